/*
 * A fixed dialog with one message and a close button. The button's DialogResult of OK closes the
 * dialog and returns OK from ShowDialog, and as AcceptButton it is also pressed by Enter.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XpHubM_Ui_Base
{
    /// <summary>The event window shown after a send when the account's certification has its event on.</summary>
    public class frmEvent : Form
    {
        /// <summary>
        /// Hidden, so a caller can hand over an id without showing it; nothing in the form reads
        /// it.
        /// </summary>
        public TextBox txt_uid = new TextBox { Visible = false };

        public frmEvent()
        {
            Text = "이벤트 안내";
            ClientSize = new Size(360, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Label message = new Label
            {
                Text = "알림톡 발송 예약이 완료되었습니다.\n\n다른 세대에도 알림톡 가입을 안내해 주세요.",
                TextAlign = ContentAlignment.MiddleCenter,
                Bounds = new Rectangle(10, 10, 340, 100),
            };
            Button close = new Button { Text = "닫기", Bounds = new Rectangle(140, 118, 80, 30), DialogResult = DialogResult.OK };
            AcceptButton = close;
            Controls.AddRange(new Control[] { message, close, txt_uid });
        }
    }
}
