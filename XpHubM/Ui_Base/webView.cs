using System.Windows.Forms;

namespace XpHubM_Ui_Base
{
    /// <summary>A window that shows the page its View is sent to (a send's notice page).</summary>
    public class webView : Form
    {
        public WebBrowser View { get; } = new WebBrowser { Dock = DockStyle.Fill };

        public webView()
        {
            Text = "알림톡 열람";
            ClientSize = new System.Drawing.Size(480, 720);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(View);
        }
    }
}
