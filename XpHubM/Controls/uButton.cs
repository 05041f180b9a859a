using DevExpress.XtraEditors;

namespace XpHubM_Controls
{
    public class uButton : SimpleButton
    {
        /// <summary>F/T; 미사용 and 일반 name F.</summary>
        public enum enumRequired { F, T, 미사용 = F, 일반 = F }

        public string zRESOURCEID { get; set; } = "";

        /// <summary>T: the button cannot be pressed.</summary>
        public enumRequired 읽기전용
        {
            get { return Enabled ? enumRequired.F : enumRequired.T; }
            set { Enabled = value == enumRequired.F; }
        }
    }
}
