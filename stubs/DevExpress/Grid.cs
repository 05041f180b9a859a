// Stand-in for the grid library (DevExpress.XtraGrid and its Views and Columns namespaces), which is not
// served: a GridControl that shows its bound DataTable in a Windows Forms DataGridView, through a
// GridView whose columns are matched to the table by FieldName. Cells the code leaves editable can be
// edited; the view raises the events the forms handle and reports rows and cells back to the code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                EnableHeadersVisualStyles = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        public BaseView MainView
        {
            get { return mainView; }
            // Assigning the view binds nothing by itself: only a later DataSource assignment shows
            // rows, and columns added afterwards appear only when DataSource is set again, whereas
            // DevExpress shows the data whichever is set first and adds columns as they come.
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (mainView as GridView)?.Bind(); }
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlNavigator
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        readonly GridColumn owner;
        bool allowEdit = true, readOnly;

        internal OptionsColumn(GridColumn owner) { this.owner = owner; }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.Sync(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; owner.Sync(); } }
    }

    public class GridColumn : Component
    {
        string caption = "";
        bool visible;
        int width = 75;

        public GridColumn() { OptionsColumn = new OptionsColumn(this); }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value; Sync(); } }
        public bool Visible { get { return visible; } set { visible = value; Sync(); } }
        /// <summary>
        /// VisibleIndex here only orders the columns at binding and never hides one; only Visible
        /// does, unlike DevExpress, where a VisibleIndex of -1 hides the column and Visible and
        /// VisibleIndex change together.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get { return width; } set { width = value; Sync(); } }
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; }
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        /// <summary>The column's first summary, made when there is none.</summary>
        public GridSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, "", ""));
                return Summary[0];
            }
        }

        internal DataGridViewColumn GridColumnShown { get; set; }

        /// <summary>Brings the shown column in line with this column's settings.</summary>
        internal void Sync()
        {
            DataGridViewColumn shown = GridColumnShown;
            if (shown == null) return;
            shown.HeaderText = caption;
            shown.Visible = visible;
            shown.Width = Math.Max(width, MinWidth);
            shown.ReadOnly = OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
            shown.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)AppearanceCell.TextOptions.ToContentAlignment();
            if (!AppearanceCell.ForeColor.IsEmpty) shown.DefaultCellStyle.ForeColor = AppearanceCell.ForeColor;
            if (AppearanceHeader.Font != null) shown.HeaderCell.Style.Font = AppearanceHeader.Font;
            if (!AppearanceHeader.BackColor.IsEmpty) shown.HeaderCell.Style.BackColor = Color.FromArgb(255, AppearanceHeader.BackColor);
            if (!AppearanceHeader.ForeColor.IsEmpty) shown.HeaderCell.Style.ForeColor = AppearanceHeader.ForeColor;
        }

        /// <summary>The caption, as the grid's own column does.</summary>
        public override string ToString() { return caption; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        /// <summary>The column bound to the field, else the column of that name; null when neither.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        public new GridColumn this[int index] { get { return base[index]; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowForFocusedCell, ShowForFocusedRow }

    /// <summary>
    /// Carries only the column; DevExpress's arguments also give the RowHandle and the new Value,
    /// so a handler here has to read those from the view itself.
    /// </summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(GridColumn column) { Column = column; }

        public GridColumn Column { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set { if (gridControl != value) { gridControl = value; OnGridControlChanged(); } }
        }

        protected virtual void OnGridControlChanged() { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    /// <summary>
    /// Carries only the column; DevExpress's arguments also give the row handle, the cell value and
    /// the mouse button.
    /// </summary>
    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(GridColumn column) { Column = column; }

        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>
    /// Only column-header hits are found here (see CalcHitInfo); DevExpress's hit info also reports
    /// rows, cells and the other parts of the view.
    /// </summary>
    public class GridHitInfo
    {
        public bool InColumn { get; internal set; }
        public GridColumn Column { get; internal set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        /// <summary>
        /// ShowFooter and ShowGroupPanel are kept but never drawn here, so neither the column
        /// summaries' footer nor the group panel appears, unlike DevExpress, which shows each when
        /// it is set.
        /// </summary>
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>A check box that a click leaves as it is: a click on it is the view's RowCellClick, whose handlers set it.</summary>
    class ClickedCheckCell : DataGridViewCheckBoxCell
    {
        protected override void OnContentClick(DataGridViewCellEventArgs e) { }
    }

    /// <summary>
    /// The rows of the grid's DataTable under the designer's columns. A row handle is the row's place in
    /// the grid as shown.
    /// </summary>
    public class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int IndicatorWidth { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; } = "";

        public event RowCellClickEventHandler RowCellClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;

        DataGridView Grid { get { return GridControl?.Grid; } }
        bool changing;
        int edited = -1;

        protected override void OnGridControlChanged()
        {
            DataGridView grid = Grid;
            // A click is reported after the grid's own handling of it.
            grid.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                RowCellClickEventArgs args = new RowCellClickEventArgs(ColumnAt(e.ColumnIndex));
                grid.BeginInvoke((Action)(() => RowCellClick?.Invoke(this, args)));
            };
            // Raised once, when the cell first turns dirty, not on each change of the editor's
            // value as DevExpress does, and with no new value in its arguments.
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // A handler that ends the row's edit makes the grid report the cell again: once is enough.
                if (!grid.IsCurrentCellDirty || changing) return;
                changing = true;
                try { CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(ColumnAt(grid.CurrentCell.ColumnIndex))); }
                finally { changing = false; }
            };
            // Only a value the user edits is reported, once: not the bound table's own changes, which
            // the handlers make themselves.
            grid.CellValueChanged += (s, e) => { if (grid.IsCurrentCellInEditMode && e.RowIndex >= 0) edited = e.ColumnIndex; };
            // Reported once the grid has put the value in the row and before it moves on, as the grid library does.
            grid.CellEndEdit += (s, e) =>
            {
                int column = edited;
                edited = -1;
                if (column >= 0) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(ColumnAt(column)));
            };
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, EventArgs.Empty);
            grid.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            grid.RowPostPaint += (s, e) =>
            {
                if (!grid.RowHeadersVisible) return;
                RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
                CustomDrawRowIndicator?.Invoke(this, args);
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, grid.Font,
                    new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height), grid.ForeColor);
            };
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        GridColumn ColumnAt(int index) { return (GridColumn)Grid.Columns[index].Tag; }

        /// <summary>Shows the grid's DataSource under this view's columns, in VisibleIndex order.</summary>
        internal void Bind()
        {
            DataGridView grid = Grid;
            // Only a DataTable is shown; a DataView, a list or a BindingSource leaves the grid
            // empty here, whereas DevExpress binds any IList or IListSource.
            DataTable table = GridControl.DataSource as DataTable;
            grid.DataSource = null;
            grid.Columns.Clear();
            foreach (GridColumn column in Columns) column.GridColumnShown = null;
            if (table == null) return;

            foreach (GridColumn column in Columns.OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                if (!table.Columns.Contains(column.FieldName)) continue;
                bool check = table.Columns[column.FieldName].DataType == typeof(bool) || column.ColumnEdit is RepositoryItemCheckEdit;
                DataGridViewColumn shown = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { CellTemplate = new ClickedCheckCell() } : new DataGridViewTextBoxColumn();
                shown.Name = column.FieldName;
                shown.DataPropertyName = column.FieldName;
                shown.Tag = column;
                // A click on a check column's header is the check-mark selection's, not a sort.
                shown.SortMode = check ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                if (column.DisplayFormat.FormatString.Length > 0) shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                grid.Columns.Add(shown);
                column.GridColumnShown = shown;
                column.Sync();
            }

            grid.RowHeadersVisible = OptionsView.ShowIndicator && IndicatorWidth != 0;
            if (IndicatorWidth > 0) grid.RowHeadersWidth = IndicatorWidth;
            if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
            if (ColumnPanelRowHeight > 0)
            {
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.ColumnHeadersHeight = ColumnPanelRowHeight;
            }
            grid.ColumnHeadersDefaultCellStyle.Alignment = (DataGridViewContentAlignment)Appearance.HeaderPanel.TextOptions.ToContentAlignment();
            if (OptionsView.EnableAppearanceEvenRow && !Appearance.EvenRow.BackColor.IsEmpty)
                grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.DataSource = table;
        }

        DataRowView RowView(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return null;
            return grid.Rows[rowHandle].DataBoundItem as DataRowView;
        }

        /// <summary>
        /// Read-only here; in DevExpress, setting it moves the focus to that row.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell == null ? -1 : Grid.CurrentCell.RowIndex; }
        }

        /// <summary>The focused cell's column; setting it moves the focus there, which ends a pending edit.</summary>
        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell == null ? null : ColumnAt(Grid.CurrentCell.ColumnIndex); }
            set
            {
                DataGridView grid = Grid;
                if (grid == null || value?.GridColumnShown == null || !value.GridColumnShown.Visible || grid.Rows.Count == 0) return;
                int row = grid.CurrentCell == null ? 0 : grid.CurrentCell.RowIndex;
                grid.CurrentCell = grid[value.GridColumnShown.Index, row];
            }
        }

        public DataRow GetFocusedDataRow() { return RowView(FocusedRowHandle)?.Row; }

        public object GetRowCellValue(int rowHandle, string fieldName) { return RowView(rowHandle)?.Row[fieldName]; }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            DataRow row = GetFocusedDataRow();
            if (row == null) return;
            Grid.CancelEdit();
            row[fieldName] = value;
            Grid.InvalidateRow(FocusedRowHandle);
        }

        /// <summary>Ends the edit of the focused row, so its values stand in the DataTable.</summary>
        public void UpdateCurrentRow()
        {
            Grid.EndEdit();
            RowView(FocusedRowHandle)?.EndEdit();
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = Grid.HitTest(point.X, point.Y);
            bool inColumn = hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0;
            return new GridHitInfo { InColumn = inColumn, Column = inColumn ? ColumnAt(hit.ColumnIndex) : null };
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    // The forms name this namespace in a using directive and use none of its editors.
    internal static class NamespaceHolder { }
}
