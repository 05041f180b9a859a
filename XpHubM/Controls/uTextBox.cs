/*
 * Text and memo editors that add required and read-only flags, length and range settings, and the
 * ControlValue/sEdit pair the forms use to set and read values. 읽기전용 and 최대길이 pass straight
 * through to Properties, while 필수입력, 소수점이하자리수 and the minimum and maximum strings are only stored
 * here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace XpHubM_Controls
{
    public class uTextBox : TextEdit
    {
        /// <summary>A: any text (미사용 names A); N: digits only.</summary>
        public enum enumGBN { A, N, 미사용 = A }
        public enum enumRequired { F, T, 미사용 = F, 필수입력 = T }

        public uTextBox()
        {
            // The filter reads CharacterOrNumeric on every key press, so changing it later takes
            // effect at once; in N mode control characters such as Backspace still get through.
            TextBox.KeyPress += (s, e) =>
            {
                if (CharacterOrNumeric == enumGBN.N && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
            };
        }

        public enumGBN CharacterOrNumeric { get; set; }
        public int 소수점이하자리수 { get; set; }
        public string 최대문자값 { get; set; } = "";
        public string 최소문자값 { get; set; } = "";
        public enumRequired 필수입력 { get; set; }

        public enumRequired 읽기전용
        {
            get { return Properties.ReadOnly ? enumRequired.T : enumRequired.F; }
            set { Properties.ReadOnly = value == enumRequired.T; }
        }

        public short 최대길이
        {
            get { return (short)Properties.MaxLength; }
            set { Properties.MaxLength = value; }
        }

        /// <summary>Takes a value of any kind as the text.</summary>
        public object ControlValue
        {
            get { return EditValue; }
            // Null becomes an empty text, and a number is written with the current culture, so
            // 12.5 may show as "12.5" or as "12,5".
            set { EditValue = value == null ? "" : Convert.ToString(value); }
        }

        /// <summary>The text, trimmed.</summary>
        public string sEdit { get { return Text.Trim(); } }
    }

    public class uMemoEdit : MemoEdit
    {
        public enum enumRequired { F, T, 미사용 = F, 읽기전용 = T }

        public enumRequired 필수입력 { get; set; }
        public int 최대길이 { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }

        public enumRequired 읽기전용
        {
            get { return Properties.ReadOnly ? enumRequired.T : enumRequired.F; }
            set { Properties.ReadOnly = value == enumRequired.T; }
        }

        public object ControlValue
        {
            get { return EditValue; }
            set { EditValue = value; }
        }
    }
}
