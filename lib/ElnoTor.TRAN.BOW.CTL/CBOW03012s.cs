/*
 * Three detail collections for a surgery application, all built the same way. The caller sets
 * ApplyID, then the base SelectData reads that application's rows through SelectSQL. KeyOf joins
 * the application ID with the detail's code, so a null ApplyID matches no rows.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 一张手术申请单的手术人员（BOW03012），键为 申请单号_角色
    /// </summary>
    public class CBOW03012s : BaseEntities<EnBOW03012>
    {
        public string ApplyID { get; set; }

        protected override string KeyOf(EnBOW03012 item)
        {
            // The key includes the role, so two people entered under the same role on one
            // application share a key; for example, application X and role 2 give "X_2".
            return item.APPLYID + "_" + item.OPEMPROLEID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { ApplyID };
            return "Select * From BOW03012 Where ApplyID=@p0 Order By OpEmpRoleID";
        }
    }

    /// <summary>
    /// 一张手术申请单的附加手术（BOW03013），键为 申请单号_手术编码
    /// </summary>
    public class CBOW03013s : BaseEntities<EnBOW03013>
    {
        public string ApplyID { get; set; }

        protected override string KeyOf(EnBOW03013 item)
        {
            // Two rows for the same operation on one application share a key.
            return item.APPLYID + "_" + item.OPID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { ApplyID };
            // There is no Order By here, so row order depends on the database.
            return "Select * From BOW03013 Where ApplyID=@p0";
        }
    }

    /// <summary>
    /// 一张手术申请单的麻醉（BOW03014），键为 申请单号_麻醉方法
    /// </summary>
    public class CBOW03014s : BaseEntities<EnBOW03014>
    {
        public string ApplyID { get; set; }

        protected override string KeyOf(EnBOW03014 item)
        {
            // Two rows for the same anaesthesia method on one application share a key.
            return item.APPLYID + "_" + item.AISTHID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { ApplyID };
            return "Select * From BOW03014 Where ApplyID=@p0";
        }
    }
}
