/*
 * Thin subclasses that add only a resource id or, for uPictureBox, a ControlValue that is merely
 * stored and does not change the shown image.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace XpHubM_Controls
{
    public class uLabel : LabelControl
    {
        public string zRESOURCEID { get; set; } = "";
    }

    public class uPanel : PanelControl { }

    public class uGroup : GroupControl
    {
        public string zRESOURCEID { get; set; } = "";
    }

    public class uTab : XtraTabControl { }

    public class uTabPage : XtraTabPage
    {
        public string zRESOURCEID { get; set; } = "";
    }

    public class uPictureBox : PictureBox
    {
        public object ControlValue { get; set; }
    }
}
