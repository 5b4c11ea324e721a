/*
 * Shows a registered person's details and the fee for one check, takes the cash received to work
 * out change, and closes as a dialog whose result tells the caller how to charge. The caller sets
 * RegisterObj, PhyType and Price before showing it. Load looks up the person by RegisterObj.PATIID
 * and fills the read-only fields, and leaving the received-amount box computes the change. Either
 * pay button closes with OK and leaves the choice in mPayType, while Return closes with Cancel.
 */
using System;
using System.Windows.Forms;
using ElnoTor.TRAN.BPE.ENT;
using ElnoTor.TRAN.BPE.CTL;

namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    public partial class FrmPrice : Library.UI.BaseForm
    {
        /// <summary>
        /// 人员信息
        /// </summary>
        private EnBPE01050 PatiInfo = new EnBPE01050();

        /// <summary>
        /// 体检类型
        /// </summary>
        public string PhyType = "";

        /// <summary>
        /// 体检价格
        /// </summary>
        public decimal Price;

        public EnBPE02020 RegisterObj { get; set;} 
        public CBPE02021s Regist_ItemObj { get; set;}
        public EnumPayType mPayType {get;set;}

        public FrmPrice()
        {
            InitializeComponent();
        }

    
        private void FrmPrice_Load(object sender, EventArgs e)
        {
            if(RegisterObj != null)
            {
                this.PatiInfo.PATIID = RegisterObj.PATIID;
                PatiInfo.SelectData();
                
            }
            this.bTextPatiName.Text = PatiInfo.PATINAME;
            this.bTextSex.Text = PatiInfo.SEXNAME;
            this.bTextAge.Text = "";
            this.bTextMerrid.Text = PatiInfo.MARRIEDNAME;
            this.bTextOccupationName.Text = PatiInfo.OCCUPATIONNAME; 
            this.bTextUnitName.Text = RegisterObj.UNITNAME;
            this.bTextUnitName.SetKey = RegisterObj.UNITID;
            // With no unit id there is no team to bill, so team billing is turned off here.
            if (string.IsNullOrEmpty(RegisterObj.UNITID))
            {
                btnTeamBill.Enabled = false;
            }
            this.bTextPhyType.Text = PhyType;
            this.bTextPrice.Text = Price.ToString();
            this.bTextTolAmount.Text = Price.ToString();
            this.bTextNumber.Text = "1";
            this.bTextRevAmount.Focus();

        }

        /// <summary>
        /// Sums PRICE times QUANTITY over every entry of Regist_ItemObj; items at 50 × 2 and 30 × 1
        /// give 130.
        /// </summary>
        private decimal GetTolAmount()
        {
            decimal tol = 0;
            for (int i = 0; i < Regist_ItemObj.Count; i++)
            {
                tol = tol + Regist_ItemObj[i].PRICE * Regist_ItemObj[i].QUANTITY;
            }
            return tol;
        }

        //团体记账
        private void btnTeamBill_Click(object sender, EventArgs e)
        {
            
            // Team billing is refused when the unit field returns no key.
            if (string.IsNullOrEmpty(bTextUnitName.ReturnKey))
            {
                Global.MsgInfo("当前单位没有登记!无法团体计费!");
                return;
            }
            if (Global.MsgInfo("是否确定当前团体计费?", Global.EnumMsgType.Ask) == DialogResult.No)
            {
                return;
            }

            // Setting DialogResult closes the modal form, so mPayType is set first for the caller
            // to read after OK.
            this.mPayType = EnumPayType.Team;
            this.DialogResult = DialogResult.OK;
        }

        private void btnPayPrice_Click(object sender, EventArgs e)
        {
           
            if (Global.MsgInfo("是否确定当前现金收费?", Global.EnumMsgType.Ask) == DialogResult.No)
            {
                return;
            }
            this.mPayType = EnumPayType.Personal;
            this.DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        private void bTextRevAmount_Leave(object sender, EventArgs e)
        {
            // The amount received must cover the amount due; if not, focus goes back to the box
            // for re-entry. For 200 received against 130 due, change shows 70.
            if (decimal.Parse(bTextRevAmount.Text) < decimal.Parse(bTextTolAmount.Text))
            {
                Global.MsgInfo("实收小于应收!请重新输入!");
                this.bTextRevAmount.Focus();
                return;
            }
            this.bTextChange.Text = (decimal.Parse(bTextRevAmount.Text) - decimal.Parse(bTextTolAmount.Text)).ToString();
        }
    }
}
