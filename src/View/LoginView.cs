using System;
using System.Windows.Forms;

namespace Sylabex.Teaching.View
{
    /// <summary>登录对话框
    /// </summary>
    public partial class LoginView : BaseForm
    {
        public LoginView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes with OK only when the data service has a SysUser row with this name and password;
        /// otherwise a message is shown and the dialog stays open.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtUserName.Text))
            {
                MessageBox.Show("请输入用户名。", "信息");
                return;
            }

            SqlConds sqlConds = new SqlConds();
            sqlConds.Add("user_name", this.txtUserName.Text);
            sqlConds.Add("user_pwd", this.txtPassword.Text);

            try
            {
                if (WebService.RetrieveBindItem("SysUser", sqlConds) != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("用户名或密码错误。", "信息");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "信息");
            }
        }
    }
}
