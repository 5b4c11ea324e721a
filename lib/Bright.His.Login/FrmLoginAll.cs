/*
 * Modal login dialog that checks an employee ID and password against the BHD03030 table through
 * the system database connection. ShowForm resets Flag and shows the dialog. The OK handler runs
 * the query with both values as parameters; on a match it stores the employee's ID and name, sets
 * Flag and closes the dialog with OK, while Cancel closes it with Flag still false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI.Controls;

namespace Bright.His.Login
{
    /// <summary>
    /// 人员登录：按工号和密码核对职工表 BHD03030（未停用的职工）。
    /// ShowForm 以对话框显示；确认成功后 Flag 为 true，pEmpID/pEmpName 为登录人员。
    /// </summary>
    public class FrmLoginAll : Form
    {
        private readonly BText txtEmpID = new BText();
        private readonly BText txtPassword = new BText();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public FrmLoginAll()
        {
            Text = "系统登录";
            Font = new Font("宋体", 10.5F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 130);
            txtEmpID.LabelText = "工    号：";
            txtEmpID.SetBounds(20, 15, 260, 23);
            txtPassword.LabelText = "密    码：";
            txtPassword.PasswordChar = '*';
            txtPassword.SetBounds(20, 48, 260, 23);
            btnOK.Text = "确定";
            btnOK.SetBounds(110, 88, 80, 28);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.SetBounds(200, 88, 80, 28);
            // Cancel only sets DialogResult, which closes the modal dialog; Flag keeps the false
            // value ShowForm set.
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtEmpID, txtPassword, btnOK, btnCancel });
            // Enter runs btnOK_Click and Esc triggers Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 是否登录成功
        /// </summary>
        public bool Flag { get; private set; }

        public string pEmpID { get; private set; }

        public string pEmpName { get; private set; }

        /// <summary>
        /// 显示登录框；OutReadDrug 为配药人登录
        /// </summary>
        public void ShowForm(string loginType)
        {
            if (loginType == "OutReadDrug") Text = "请输入配药人信息！";
            // Reset on each showing so a second login doesn't report an earlier success.
            Flag = false;
            ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ResultDataSet rs = new ResultDataSet();
            // The ID is trimmed but the password is passed as typed; both go in as @p0 and @p1. A
            // query error and an empty result lead to the same message.
            if (!DBPub.DataObj.GetRs("Select EmpID,EmpName From BHD03030 Where EmpID=@p0 And Password=@p1 And StopFlag=0",
                                     ref rs, txtEmpID.Text.Trim(), txtPassword.Text) || rs.RowCount == 0)
            {
                MessageBox.Show("工号或密码不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Clear();
                txtEmpID.Focus();
                return;
            }
            // Values come from the first row even if several rows match.
            pEmpID = rs[0, "EmpID"].ToString();
            pEmpName = rs[0, "EmpName"].ToString();
            Flag = true;
            // Setting DialogResult closes the modal form and lets ShowDialog return.
            DialogResult = DialogResult.OK;
        }
    }
}
