/*
 * Loads SYSCONFIG key/value rows for one bench ID into a case-insensitive dictionary and exposes
 * them through static collections that are built on first access. SysConfigs reads the rows whose
 * BENCHID is empty. BentchConfigs reads this workstation's rows, taking the bench ID from the
 * HIS_BENCH_ID environment variable first, then the BenchID app setting, then empty. Both
 * collections are kept for the life of the process, so later edits to SYSCONFIG are not seen
 * through them. A missing key yields null from a collection and empty text from the string
 * wrappers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Bright.Data;

namespace ElnoTor.Global
{
    /// <summary>
    /// 一项配置：配置值与其说明
    /// </summary>
    public class ConfigItem
    {
        public string CfgValue { get; set; }
        public string CfgValueExp { get; set; }
    }

    /// <summary>
    /// 配置集合，按配置键取配置项，没有该键时为 null
    /// </summary>
    public class ConfigCollection
    {
        /// <summary>
        /// Keys are compared ignoring case, so "org_loc" and "Org_Loc" find the same item.
        /// </summary>
        private readonly Dictionary<string, ConfigItem> items = new Dictionary<string, ConfigItem>(StringComparer.OrdinalIgnoreCase);

        internal ConfigCollection(string benchID)
        {
            ResultDataSet rs = new ResultDataSet();
            // If the query fails, the collection stays empty, every lookup returns null, and
            // nothing is raised here.
            if (!DBPub.DataObj.GetRs("Select CFGKEY,CFGVALUE,CFGVALUEEXP From SYSCONFIG Where BENCHID=@p0", ref rs, benchID))
                return;
            for (int i = 0; i < rs.RowCount; i++)
            {
                // Indexer assignment rather than Add means a duplicate key, including one
                // differing only in case, keeps the last row read instead of throwing. A database
                // NULL value becomes null so that callers can tell it apart from empty text, while
                // the description goes through ToString and becomes empty.
                items[rs[i, "CFGKEY"].ToString()] = new ConfigItem
                {
                    CfgValue = rs[i, "CFGVALUE"] == DBNull.Value ? null : rs[i, "CFGVALUE"].ToString(),
                    CfgValueExp = rs[i, "CFGVALUEEXP"].ToString()
                };
            }
        }

        public ConfigItem this[string key]
        {
            get
            {
                ConfigItem item;
                // A missing key gives null rather than an exception; a null key still throws from
                // TryGetValue.
                return items.TryGetValue(key, out item) ? item : null;
            }
        }

        internal string GetValue(string key)
        {
            ConfigItem item = this[key];
            // Returns null both for a missing key and for a key whose stored value is NULL.
            return item == null ? null : item.CfgValue;
        }
    }

    /// <summary>
    /// 本工作站配置
    /// </summary>
    public class BentchConfigCollection : ConfigCollection
    {
        internal BentchConfigCollection(string benchID) : base(benchID) { }

        /// <summary>
        /// 本地科室
        /// </summary>
        public string Org_Loc
        {
            // A missing or NULL value reads as empty text, so Org_LocName then looks up department
            // ID "".
            get { return GetValue("Org_Loc") ?? ""; }
        }

        /// <summary>
        /// 本地科室名称
        /// </summary>
        public string Org_LocName
        {
            // Runs a name query on every read; nothing is cached.
            get { return Global.GetOrgName(Org_Loc); }
        }
    }

    public static partial class Global
    {
        private static ConfigCollection sysConfigs;
        private static BentchConfigCollection bentchConfigs;

        /// <summary>
        /// 系统配置（SYSCONFIG 中 BENCHID 为空的行）
        /// </summary>
        public static ConfigCollection SysConfigs
        {
            get
            {
                // An empty bench ID selects the system-wide rows.
                if (sysConfigs == null) sysConfigs = new ConfigCollection("");
                return sysConfigs;
            }
        }

        /// <summary>
        /// 本工作站配置（SYSCONFIG 中 BENCHID 为 App.config 的 BenchID 的行；环境变量 HIS_BENCH_ID 可换成另一个工作站）
        /// </summary>
        public static BentchConfigCollection BentchConfigs
        {
            get
            {
                // Precedence is environment variable, then app setting, then empty; with neither
                // set, the bench collection loads the same system-wide rows as SysConfigs.
                if (bentchConfigs == null) bentchConfigs = new BentchConfigCollection(Environment.GetEnvironmentVariable("HIS_BENCH_ID") ?? ConfigurationManager.AppSettings["BenchID"] ?? "");
                return bentchConfigs;
            }
        }

        /// <summary>
        /// 本工作站配置值，没有该配置时为空串
        /// </summary>
        public static string GetBenchConfigValue(string key)
        {
            return BentchConfigs.GetValue(key) ?? "";
        }

        /// <summary>
        /// 系统是否已正式启用（配置 SystemIsReady）
        /// </summary>
        public static bool SystemIsReady
        {
            // Only the text TRUE, in any letter case, counts. A missing key gives null, which
            // compares as false.
            get { return string.Equals(SysConfigs.GetValue("SystemIsReady"), "TRUE", StringComparison.OrdinalIgnoreCase); }
        }
    }
}
