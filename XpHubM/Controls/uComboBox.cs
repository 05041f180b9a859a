using System;
using System.Data;
using DevExpress.XtraEditors;
using XpHubM_Global;

namespace XpHubM_Controls
{
    /// <summary>
    /// The codes of the group 그룹코드 (코드, 명칭), read from the server when the control is made; the
    /// chosen code is sEdit, empty while none is chosen.
    /// </summary>
    public class uComboBox : LookUpEdit
    {
        public enum enumRequired { F, T, 미사용 = F, 사용 = T }

        public string zRESOURCEID { get; set; } = "";
        public string 그룹코드 { get; set; } = "";
        public enumRequired 전체선택포함여부 { get; set; }
        public enumRequired 코드표시 { get; set; }
        public enumRequired 필수입력 { get; set; }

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

        public string sEdit { get { return Convert.ToString(EditValue); } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (그룹코드.Length > 0 && Properties.DataSource == null) fnLoad();
        }

        void fnLoad()
        {
            clss_comm comm = new clss_comm();
            try
            {
                DataTable para = comm._get_json2dt("'", "{'P01':'" + 그룹코드 + "'}");
                DataTable codes = new clss_api().api_url("'", "get-mdata", comm.fnPutDt2Json_M("", "CODE", "menu_00", "SEL_01", para));
                if (codes.Rows.Count == 0) return;

                // 코드표시 puts the code before the name; 전체선택포함여부 adds an empty "전체" choice first.
                codes.Columns.Add("표시", typeof(string), 코드표시 == enumRequired.T ? "코드 + ' ' + 명칭" : "명칭");
                if (전체선택포함여부 == enumRequired.T)
                {
                    DataRow all = codes.NewRow();
                    all["코드"] = "";
                    all["명칭"] = "전체";
                    codes.Rows.InsertAt(all, 0);
                }
                Properties.DisplayMember = "표시";
                Properties.ValueMember = "코드";
                Properties.DataSource = codes;
            }
            catch (Exception ex) { comm.put_log("ERR", "uComboBox", ex.Message); }
        }
    }
}
