/*
 * Handles an outpatient doctor's actions on this form: taking a patient for a visit, pasting a
 * history order onto the current patient, enabling the skin-test help box and disposing
 * components. TakePati reads the serial number from the text box, loads the diagnosis object, then
 * either continues the current patient or takes a new one after confirmations. Taking a patient
 * stamps the visit record with server time, status "07", the operator and the current org, then
 * saves it. Pasting runs permission and status checks, fetches the main and item rows of the
 * selected history order, imports them, checks rules, syncs and saves, then refreshes the grid and
 * fees. PatiOutInfo, TranDiagObj, TransMainObj and the tab control are form state shared across
 * these steps.
 */
using Bright.Data;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using System;
using System.Windows.Forms;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutPatiSvrAdvise : BaseForm
    {
        #region 接诊病人
        /// <summary>
        /// 接诊病人
        /// </summary>
        private void TakePati()
        {
            // Clearing before assigning the serial number keeps fields from a previously taken
            // patient out of this save.
            this.PatiOutInfo.Clear();
            this.PatiOutInfo.SERIALNUMBER = this.bTextSerialnumber.Text;
            if (string.IsNullOrEmpty(this.PatiOutInfo.SERIALNUMBER))
            {
                Global.MsgInfo("请选择需要接诊的患者！", Global.EnumMsgType.INFO);
                return;
            }

            this.TranDiagObj.Clear();
            this.TranDiagObj.SerialNumber = this.PatiOutInfo.SERIALNUMBER;
            // Runs before either branch, so the diagnosis data is reloaded even if the user later
            // cancels a confirmation.
            this.TranDiagObj.SelectData(); //先获取常规诊断模式

            // The tab pages are re-attached before loading or saving, so they stay visible even
            // when the save below fails.
            if (this.RadBtnContinuePati.Checked) //接诊候诊病人
            {
                this.tabPageDiag.Parent = this.tabCtrlPatiCare;
                this.tabPageAdvice.Parent = this.tabCtrlPatiCare;
                this.tabPagePatiHistory.Parent = this.tabCtrlPatiCare;

                // If the record cannot be loaded, no status update or message happens, but the tab
                // selection below still runs.
                if (this.PatiOutInfo.SelectData())
                {
                    if (this.PatiOutInfo.OUTSTATUSID.Equals("09"))  //病人已经结束门诊就诊
                    {
                        if (Global.MsgInfo("当前患者已经就诊结束，是否继续接诊？", Global.EnumMsgType.Confirmation) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // Server time is used rather than the local clock; these four assignments are
                    // repeated in the new-patient branch.
                    this.PatiOutInfo.VISITDATE1 = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                    this.PatiOutInfo.OUTSTATUSID = "07";
                    this.PatiOutInfo.DOCTOREMPID = Global.gOperID;
                    this.PatiOutInfo.DIAGORGID = this.CurrOrgID;
                    if (!this.PatiOutInfo.Save())
                    {
                        Global.MsgInfo(this.PatiOutInfo.ErrDes, Global.EnumMsgType.INFO);
                        return;
                    }
                }

                // With no diagnosis name, Ctr mode opens index 1 and NoCtr or Notify open index 2;
                // an unlisted mode leaves the selection unchanged. An existing diagnosis name
                // always opens index 2.
                if (this.bTxtDiagName.Text.Length == 0)
                {
                    switch (this.DiagCheckModel)
                    {
                        case CtrModel.Ctr:
                            this.tabCtrlPatiCare.SelectedIndex = 1;
                            break;
                        case CtrModel.NoCtr:
                            this.tabCtrlPatiCare.SelectedIndex = 2;
                            break;
                        case CtrModel.Notify:
                            this.tabCtrlPatiCare.SelectedIndex = 2;
                            break;
                    }
                }
                else
                {
                    this.tabCtrlPatiCare.SelectedIndex = 2;
                }
                return;

            }
            else  //接诊新患者
            {
                // The status check uses CheckType.other; the failure text comes from DBPub.PubErr.
                if (!CheckPatiStatus(this.PatiOutInfo.SERIALNUMBER, CheckType.other))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.INFO);
                    return;
                }
                // The prompt is built from the name and age text boxes; answering No ends the
                // method with no message.
                if (Global.MsgInfo("当前患者： " + this.bTxtPatiName.Text + "  年龄 ： " + this.bTxtAge.Text + "\r\n是否接诊此患者？", Global.EnumMsgType.Confirmation) == DialogResult.Yes)
                {
                    // If the record cannot be loaded, the method ends with no message.
                    if (this.PatiOutInfo.SelectData())
                    {
                        if (this.PatiOutInfo.OUTSTATUSID.Equals("07"))  //病人已经就诊
                        {
                            // When the same operator already holds the patient, the form switches
                            // to continue mode without saving.
                            if (this.PatiOutInfo.DOCTOREMPID.Equals(Global.gOperID))
                            {
                                Global.MsgInfo("该患者已经被你接诊！请不要重复接诊！", Global.EnumMsgType.INFO);
                                this.bNavigatorRegOrPati.Clear();
                                this.RadBtnContinuePati.Checked = true;
                                return;
                            }
                            else
                            {
                                if (Global.MsgInfo("该患者已经被 " + this.PatiOutInfo.DoctorEmpName + "  医生接诊，是否继续接诊该患者？",
                                    Global.EnumMsgType.Confirmation) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }

                        // The "09" prompt is reached only after any "07" confirmation has passed.
                        if (this.PatiOutInfo.OUTSTATUSID.Equals("09"))  //病人已经结束门诊就诊
                        {
                            if (Global.MsgInfo("当前患者已经就诊结束，是否继续接诊？", Global.EnumMsgType.Confirmation) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        this.PatiOutInfo.VISITDATE1 = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                        this.PatiOutInfo.OUTSTATUSID = "07";
                        this.PatiOutInfo.DOCTOREMPID = Global.gOperID;
                        this.PatiOutInfo.DIAGORGID = this.CurrOrgID;
                        if (!this.PatiOutInfo.Save())
                        {
                            Global.MsgInfo(this.PatiOutInfo.ErrDes, Global.EnumMsgType.INFO);
                            return;
                        }
                        else
                        {
                            try
                            {
                                // Any exception from the removal is swallowed, so a serial number
                                // not in WatiPati does not stop the tab setup.
                                this.WatiPati.Remove(this.PatiOutInfo.SERIALNUMBER);
                            }
                            catch
                            {

                            }
                            this.tabPageDiag.Parent = this.tabCtrlPatiCare;
                            this.tabPageAdvice.Parent = this.tabCtrlPatiCare;
                            this.tabPagePatiHistory.Parent = this.tabCtrlPatiCare;
                            this.tabCtrlPatiCare.SelectedIndex = 1;
                            // Switching the radio to continue mode makes the next TakePati call
                            // take the continue branch.
                            this.RadBtnContinuePati.Checked = true;
                        }
                    }
                }
            }

        }
        #endregion

        #region 复制病人医嘱
        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSOrdHistryParst_Click(object sender, EventArgs e)
        {
            // ds1 receives the main order rows and ds2 the item rows through the ref calls below.
            ResultDataSet ds1 = new ResultDataSet();
            ResultDataSet ds2 = new ResultDataSet();

            string strHisOrderID = "";

            // The doctor permission check runs before the patient status check; both report
            // through DBPub.PubErr.
            if (!this.TransMainObj.cDocCtl.CheckDocCanOrder(Global.gOperID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.INFO);
                return;
            }
            if (!CheckPatiStatus(this.PatiOutInfo.SERIALNUMBER, CheckType.checkOrder))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.INFO);
                return;
            }
            // This runs before the selection check, so a click with no selected row still leaves
            // the transaction object cleared.
            ClearTransObj();

            if (this.bDataGridHistoryOrder.SelectedRows.Count > 0)
            {
                // Only the first selected row is used; appending "" turns a null cell value into
                // an empty string, which the next check rejects.
                strHisOrderID = this.bDataGridHistoryOrder.SelectedRows[0].Cells["HistoryOrdID"].Value + "";
            }
            if (string.IsNullOrEmpty(strHisOrderID))
            {
                Global.MsgInfo("请先复制需要粘贴的医嘱！", Global.EnumMsgType.WARNING);
                return;
            }

            this.TransMainObj.PasteMainOrder(strHisOrderID, ref ds1);
            this.TransMainObj.PasteItemOrder(strHisOrderID, ref ds2);
            // Both queries must return rows; an order with main rows but no item rows is treated
            // as nothing to paste.
            if (ds1.RowCount == 0 || ds2.RowCount == 0)
            {
                Global.MsgInfo("请先复制需要粘贴的医嘱！", Global.EnumMsgType.WARNING);
                return;
            }

            // The result of the main import is not checked; only a failed item import stops the
            // paste.
            this.ImportNewMainClass(ds1);
            if (!this.ImportNewItemClass(ds2))
            {
                Global.MsgInfo("复制医嘱失败！" + DBPub.PubErr.Message, Global.EnumMsgType.INFO);
                return;
            }

            // The rule check uses the ORDTYPEID left on TransMainObj by the import.
            if (!CheckOrdRule(this.TransMainObj.ORDTYPEID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.INFO);
                return;
            }

            // Syncing happens before SaveOrder so the save works on the imported data.
            this.SynchData();

            if (this.SaveOrder())
            {
                // The grid and fee display are refreshed only after a successful save.
                this.FillOrderBOToDataGrid("");
                this.UpdateFeeUI();
                Global.MsgInfo("复制医嘱成功！", Global.EnumMsgType.Information);
            }
            else
            {
                Global.MsgInfo("复制医嘱失败！" + DBPub.PubErr.Message, Global.EnumMsgType.INFO);
                return;
            }
        }
        #endregion

        #region 是否注射皮试checkBox
        private void ChkSkinTest_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkSkinTest.Checked)
            {
                this.btxtSkinHelp.Enabled = true;
            }
            else
            {
                // Unchecking clears the text, so an old skin-test entry does not remain in the
                // disabled box.
                this.btxtSkinHelp.Clear();
                this.btxtSkinHelp.Enabled = false;
            }
        }
        #endregion  

        /// <summary>
        /// Components are disposed only when disposing is true; the base Dispose is called in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
