using System;
using Bright.Data;

namespace ElnoTor.Control.Doctor
{
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 开医嘱医生的权限：在岗的医生才能开医嘱；毒麻药要有毒麻药处方权，抗菌药物与手术按分级（职工表 BHD03030 的 PoisonRight、AntiLevel、OperLevel
    /// 对项目表 BHD04010 的 PoisonFlag、AntiLevel、OperLevel）。不通过时设置 DBPub 错误
    /// </summary>
    public class CDoctorCtl
    {
        private readonly string empID;

        public CDoctorCtl(string empID)
        {
            this.empID = empID;
        }

        /// <summary>
        /// 职工 empID 是在岗的医生（职工类型 01、未停用），可以开立、修改、删除医嘱
        /// </summary>
        public bool CheckDocCanOrder(string empID)
        {
            if (Value("Select Count(*) From BHD03030 Where EmpID=@p0 And EmpTypeID='01' And StopFlag=0", empID) != "0") return true;
            DBPub.SetErr("您不是在岗的医生，不能开立医嘱！");
            return false;
        }

        /// <summary>
        /// 职工 empID 在岗（未停用）
        /// </summary>
        public bool CheckDocIsPosiFlag(string empID)
        {
            if (Value("Select Count(*) From BHD03030 Where EmpID=@p0 And StopFlag=0", empID) != "0") return true;
            DBPub.SetErr("您已经停用，不能开立医嘱！");
            return false;
        }

        /// <summary>
        /// 毒麻药（项目 PoisonFlag 为 1）只有有毒麻药处方权的医生能开
        /// </summary>
        public bool CheckPoisonCtl(string itemID, string itemName, Global.EnumVisitLoc visitLoc)
        {
            if (Value("Select PoisonFlag From BHD04010 Where ItemID=@p0", itemID) != "1") return true;
            if (Value("Select PoisonRight From BHD03030 Where EmpID=@p0", empID) == "1") return true;
            DBPub.SetErr(itemName + " 是毒麻药品，您没有毒麻药处方权！");
            return false;
        }

        /// <summary>
        /// 抗菌药物的级别不能高于医生的抗菌药物处方级别
        /// </summary>
        public bool CheckPharmCtl(string itemID, string itemName, Global.EnumVisitLoc visitLoc)
        {
            if (Level("Select AntiLevel From BHD04010 Where ItemID=@p0", itemID) <= Level("Select AntiLevel From BHD03030 Where EmpID=@p0", empID)) return true;
            DBPub.SetErr(itemName + " 是" + Level("Select AntiLevel From BHD04010 Where ItemID=@p0", itemID) + "级抗菌药物，超出了您的处方权限！");
            return false;
        }

        /// <summary>
        /// 手术的级别不能高于医生的手术级别
        /// </summary>
        public bool CheckOperCtr(string itemID, string itemName, Global.EnumVisitLoc visitLoc)
        {
            if (Level("Select OperLevel From BHD04010 Where ItemID=@p0", itemID) <= Level("Select OperLevel From BHD03030 Where EmpID=@p0", empID)) return true;
            DBPub.SetErr(itemName + " 是" + Level("Select OperLevel From BHD04010 Where ItemID=@p0", itemID) + "级手术，超出了您的手术权限！");
            return false;
        }

        private static string Value(string sql, string id)
        {
            object value = DBPub.DataObj.GetSingleValue(sql, id);
            return Convert.ToString(value);
        }

        private static int Level(string sql, string id)
        {
            int level;
            return int.TryParse(Value(sql, id), out level) ? level : 0;
        }
    }
}
