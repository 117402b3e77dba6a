using dalravia;
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace galrovo
{
    /// <summary>
    /// 显示一段说明页面(HTML片段)
    /// </summary>
    public partial class DescShowForm : Form
    {
        private string url;

        public DescShowForm(string title, string url)
        {
            InitializeComponent();
            this.Text = title;
            this.url = url.StartsWith("http") ? url : BaseConfig.apiHost + url;
        }

        private void DescShowForm_Load(object sender, EventArgs e)
        {
            string content = null;
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    content = client.DownloadString(url);
                }
            }
            catch (Exception)
            {

            }
            webBrowser1.DocumentText = HtmlUtils.getHtml(content);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // 页面加载完成后缩放过宽的图片和视频
            webBrowser1.Document.InvokeScript("resizeAll");
        }
    }
}
