using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace XpHubM_Controls
{
    /// <summary>
    /// Ties a view's check column to the check-mark selection: a click on the column's header ticks every
    /// row, or clears every row when all are ticked already.
    /// </summary>
    public class GridCheckMarksSelection
    {
        readonly GridView view;
        readonly GridColumn column;

        public GridCheckMarksSelection(GridView r_view, GridColumn r_column)
        {
            view = r_view;
            column = r_column;
            view.MouseDown += View_MouseDown;
        }

        void View_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hit = view.CalcHitInfo(e.Location);
            if (e.Button != MouseButtons.Left || !hit.InColumn || hit.Column != column) return;

            bool tick = Rows().Any(r => !(r[column.FieldName] is bool) || !(bool)r[column.FieldName]);
            foreach (DataRow row in Rows()) row[column.FieldName] = tick;
        }

        DataRow[] Rows()
        {
            DataTable table = view.GridControl.DataSource as DataTable;
            return table == null ? new DataRow[0] : table.Rows.Cast<DataRow>().ToArray();
        }
    }
}
