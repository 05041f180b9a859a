/*
 * Grid, view and column types that only carry the programs' settings as properties (multi-select
 * mode, starting row count, code group, alignment, colour and the required and read-only flags);
 * no code in these classes acts on them, so whatever reads them decides their effect.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace XpHubM_Controls
{
    public class uGrid : GridControl
    {
        /// <summary>F/T; 필수입력 names F and 읽기전용 T.</summary>
        public enum enumRequired { F, T, 필수입력 = F, 읽기전용 = T }

        public enumRequired 멀티선택모드 { get; set; }

        public int 초기라인수 { get; set; }
    }

    public class uGridView : GridView { }

    public class uGridColumn : GridColumn
    {
        public enum enumRequired { F, T, 미사용 = F, 선택입력 = F }
        public enum enumAlignment { C, L, R, 가운데 = C, 좌측 = L, 우측 = R }
        public enum enumColor { W, R, 없음 = W }

        public string zRESOURCEID { get; set; } = "";
        public string 그룹코드 { get; set; } = "";
        public bool 읽기전용 { get; set; }
        public enumRequired 전체선택포함여부 { get; set; }
        public enumRequired 필수입력 { get; set; }

        public enumAlignment 정렬 { get; set; }
        public enumColor 색상 { get; set; }
    }
}
