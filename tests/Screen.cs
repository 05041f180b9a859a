using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Tests
{
    /// <summary>A program's main window, worked as a person works it: buttons, tabs, grid cells and headers.</summary>
    public sealed class Screen
    {
        public Screen(Form form)
        {
            Form = form;
            form.Show();
            Application.DoEvents();
        }

        public Form Form { get; }

        public T Get<T>(string field) { return Ui.Field<T>(Form, field); }

        public string Text(string field) { return Get<Control>(field).Text; }

        /// <summary>Shows the tab (0: the send tab, 1: the history tab) and presses the button on it.</summary>
        public void Click(string button, int tab = 0)
        {
            Get<TabControl>("uTab1").SelectedIndex = tab;
            Application.DoEvents();
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public DataTable Rows(string grid) { return (DataTable)Get<GridControl>(grid).DataSource; }

        public DataGridView Grid(string grid) { return Ui.Find<DataGridView>(Get<GridControl>(grid)).Single(); }

        /// <summary>Types the text into the cell and leaves it by Enter, which moves on to the next row.</summary>
        public void Type(string grid, int row, string field, string text)
        {
            DataGridView view = Grid(grid);
            view.CurrentCell = view[field, row];
            view.BeginEdit(true);
            view.EditingControl.Text = text;
            view.NotifyCurrentCellDirty(true);
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
        }

        public void ClickCell(string grid, int row, string field, bool twice = false)
        {
            DataGridView view = Grid(grid);
            Mouse(view, view.GetCellDisplayRectangle(view.Columns[field].Index, row, false), twice);
        }

        public void ClickHeader(string grid, string field)
        {
            DataGridView view = Grid(grid);
            Mouse(view, view.GetCellDisplayRectangle(view.Columns[field].Index, -1, false), false);
        }

        /// <summary>Presses and releases the left button in the middle of the area (twice for a double-click), as the window system reports it.</summary>
        static void Mouse(Control control, System.Drawing.Rectangle area, bool twice)
        {
            int x = area.X + area.Width / 2, y = area.Y + area.Height / 2;
            Cursor.Position = control.PointToScreen(new System.Drawing.Point(x, y));
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int message in twice ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 })
            {
                Message m = Message.Create(control.Handle, message, (IntPtr)(message == 0x202 ? 0 : 1), (IntPtr)((y << 16) | x));
                wndProc.Invoke(control, new object[] { m });
                Application.DoEvents();
            }
        }
    }
}
