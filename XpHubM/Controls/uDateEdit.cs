using System;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;

namespace XpHubM_Controls
{
    /// <summary>A date; its value as sEdit is yyyyMMdd, and it starts at today moved by 계산값 units of 계산단위.</summary>
    public class uDateEdit : DateEdit
    {
        public enum enumRequired { F, T, 미사용 = F, 사용 = T, 필수입력 = T }
        public enum enumLevel { D, M, Y, 일 = D, 월 = M, 년 = Y }

        int calcValue;
        enumLevel calcLevel;

        protected virtual string ValueFormat { get { return "yyyyMMdd"; } }

        public enumRequired 필수입력 { get; set; }

        public enumRequired 읽기전용
        {
            get { return Properties.ReadOnly ? enumRequired.T : enumRequired.F; }
            set { Properties.ReadOnly = value == enumRequired.T; }
        }

        public int 계산값 { get { return calcValue; } set { calcValue = value; fnDefault(); } }
        public enumLevel 계산단위 { get { return calcLevel; } set { calcLevel = value; fnDefault(); } }

        void fnDefault()
        {
            DateTime today = DateTime.Today;
            EditValue = calcLevel == enumLevel.Y ? today.AddYears(calcValue) : calcLevel == enumLevel.M ? today.AddMonths(calcValue) : today.AddDays(calcValue);
        }

        /// <summary>Takes a date, or its digits (yyyyMM or yyyyMMdd, literals passed over); empty clears it.</summary>
        public object ControlValue
        {
            get { return EditValue; }
            set
            {
                if (value is DateTime) { EditValue = value; return; }
                string digits = new string(Convert.ToString(value).Where(char.IsDigit).ToArray());
                DateTime date;
                if (DateTime.TryParseExact(digits.Length == 6 ? digits + "01" : digits, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    EditValue = date;
                else
                    EditValue = null;
            }
        }

        /// <summary>The value without literals, as the masks save it; empty when there is none.</summary>
        public string sEdit
        {
            get { return EditValue == null ? "" : ((DateTime)EditValue).ToString(ValueFormat, CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>A month; its value as sEdit is yyyyMM.</summary>
    public class uMonthEdit : uDateEdit
    {
        protected override string ValueFormat { get { return "yyyyMM"; } }
    }
}
