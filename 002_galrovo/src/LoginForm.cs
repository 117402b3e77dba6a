using dalravia;
using dratenix;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace galrovo
{
    /// <summary>
    /// VIP登录：登录并验证会员有效后保存帐号，返回DialogResult.Yes
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string username = txtUsername.Text.Trim();
            string password = txtPassword.Text;
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                MessageBox.Show("请输入用户名和密码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            JObject user = UserService.login(username, password);
            if (user == null)
            {
                MessageBox.Show("登录失败，请检查用户名和密码", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string msg = UserService.checkUser(user["id"].ToString(), username);
            if (msg != null)
            {
                MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            GameUtils.user = user;
            InIHelper.WriteConfig(Application.StartupPath + "\\solravia.ini", "user", "username", username);
            InIHelper.WriteConfig(Application.StartupPath + "\\solravia.ini", "user", "password", password);
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
    }
}
