using System.Windows.Forms;

namespace galrovo.ctrl
{
    /// <summary>
    /// 激活码输入框，及切换到VIP登录的入口
    /// </summary>
    public partial class ActiveCodeSwitchCtrl : UserControl
    {
        public ActiveCodeSwitchCtrl()
        {
            InitializeComponent();
        }
    }
}
