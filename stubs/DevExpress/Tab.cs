// Stand-in for the tab control of the grid and editor library (DevExpress.XtraTab), which is not served:
// a Windows Forms TabControl whose header appearance is kept as values.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            // Only PageClient is applied, and only when its BackColor, ForeColor or Font is set;
            // Header and HeaderActive change nothing here, unlike DevExpress, which paints page
            // headers with them.
            Appearance.PageClient.Changed += delegate { Appearance.PageClient.ApplyTo(this); };
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabOrientation HeaderOrientation { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
