using System;
using System.Collections.Generic;
using System.Data;
using BH.WinForm;
using Bright.Data;
using ElnoTor.Data.Connection;
using SysGlobal = ElnoTor.Global.Global;

namespace ElnoTor.BurdenPort
{
    /// <summary>
    /// 结算：每种业务按 DataPrepare（检查、补全）→ Calc（算金额）→ Commit（写结算与发票）的顺序处理同一个
    /// Global.strDaten，取消为 Commit…_Cancel，PrintBill 打印票据。各步在调用者开启的事务中写库，不自行提交；
    /// 失败时返回 false，原因在 DBPub.PubErr 与 DBPub.DataObj.ErrDes。门诊挂号（业务 10）见 CMainBurden.OutVisit.cs，门诊收费（业务 11）见 CMainBurden.OutSettle.cs，
    /// 其他业务按同样方式另写一个分部文件，并在 PrintBill 中加一个业务类型。
    /// </summary>
    public partial class CMainBurden
    {
        #region 公共步骤
        /// <summary>
        /// 由病人身份填写付款类型；检查各收费项目（存在、未停用、有价格、数量大于 0），去掉没有项目编码的行
        /// </summary>
        private static bool PrepareItems(ref Global.strDaten dt)
        {
            ClsData db = DBPub.DataObj;
            object payType = db.GetSingleValue("Select Ctr0 From BHD01010 Where CodeTypeID='000007' And CodeID=@p0", dt.patiInfo.PatiTypeID);
            if (payType == null || payType == DBNull.Value) return Err("病人身份不正确！");
            dt.patiInfo.PayTypeID = payType.ToString();

            List<Global.strItemInfo> items = new List<Global.strItemInfo>();
            foreach (Global.strItemInfo item in dt.itemInfo ?? new Global.strItemInfo[0])
            {
                if (string.IsNullOrEmpty(item.ItemID)) continue;
                object stop = db.GetSingleValue("Select A.StopFlag From BHD04010 A Inner Join BHD04012 B On B.ItemID=A.ItemID Where A.ItemID=@p0", item.ItemID);
                if (stop == null || stop == DBNull.Value) return Err("收费项目 " + item.ItemID + " 不存在或没有价格！");
                if (Convert.ToInt32(stop) != 0) return Err("收费项目 " + item.ItemID + " 已经停用！");
                if (item.Quanty <= 0) return Err("收费项目 " + item.ItemID + " 的数量不正确！");
                items.Add(item);
            }
            if (items.Count == 0) return Err("没有收费项目！");
            dt.itemInfo = items.ToArray();
            return true;
        }

        /// <summary>
        /// 各项目：单价，金额＝单价×数量，病人应付＝自付单价×数量（都保留两位小数）；合计填入 SettleInfo
        /// </summary>
        private static void CalcItems(ref Global.strDaten dt)
        {
            dt.SettleInfo.TotAmount = 0;
            dt.SettleInfo.RcvAmount = 0;
            for (int i = 0; i < dt.itemInfo.Length; i++)
            {
                dt.itemInfo[i].Price = Global.getTotAmount(dt.itemInfo[i].ItemID);
                dt.itemInfo[i].TotAmount = Round(dt.itemInfo[i].Price * dt.itemInfo[i].Quanty);
                dt.itemInfo[i].RcvAmount = Round(Global.getRcvAmount(dt.patiInfo.PayTypeID, dt.itemInfo[i].ItemID) * dt.itemInfo[i].Quanty);
                dt.SettleInfo.TotAmount += dt.itemInfo[i].TotAmount;
                dt.SettleInfo.RcvAmount += dt.itemInfo[i].RcvAmount;
            }
        }

        private static decimal Round(decimal amount)
        {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        private static bool Err(string msg)
        {
            DBPub.SetErr(msg);
            DBPub.DataObj.ErrDes = msg;
            return false;
        }
        #endregion

        #region 打印票据
        /// <summary>
        /// 打印结算 settleID 的票据：medicoTypeID 为业务类型（"10" 门诊挂号，"11" 门诊收费）；roleValue 为 0 时打印该结算的全部票据，
        /// 否则只打印序号为 roleValue 的那张。没有票据或不支持该业务类型时返回 false
        /// </summary>
        public bool PrintBill(string settleID, string medicoTypeID, int roleValue)
        {
            switch (medicoTypeID)
            {
                case "10":
                    return PrintOutVisitBill(settleID, roleValue);
                case "11":
                    return PrintOutSettleBill(settleID, roleValue);
            }
            return Err("不能打印业务类型为 " + medicoTypeID + " 的票据！");
        }

        /// <summary>
        /// 按模板 template（Template 目录下）打印 header 的每一行为一张票据：header 各列填入同名编号的单元格，
        /// detail 填入明细行
        /// </summary>
        private static bool PrintGrid(string template, string name, ResultDataSet header, ResultDataSet detail)
        {
            if (header.RowCount == 0) return Err("没有可以打印的票据！");
            for (int row = 0; row < header.RowCount; row++)
            {
                using (BHGrid grid = new BHGrid())
                {
                    grid.Name = name;
                    grid.LoadFromFile(SysGlobal.AppTemplatePath + "\\" + template);
                    foreach (DataColumn col in header.Table.Columns)
                        grid.FillCellByID(col.ColumnName, header[row, col.ColumnName]);
                    grid.FillDataCol(detail);
                    if (!grid.Print()) return Err("票据打印失败！");
                }
            }
            return true;
        }
        #endregion
    }
}
