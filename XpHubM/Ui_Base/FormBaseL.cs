using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace XpHubM_Ui_Base
{
    /// <summary>The programs' base form: their messages and the grid's read mode.</summary>
    public class FormBaseL : Form
    {
        /// <summary>Shows a message with an OK button.</summary>
        public void Base_Message(string r_message)
        {
            MessageBox.Show(this, r_message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks a Yes/No question; the answer is the user's.</summary>
        public DialogResult Base_Message_DialogResult(string r_message)
        {
            return MessageBox.Show(this, r_message, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Makes every column of the view read-only (r_read) or editable, so the caller can reopen the
        /// columns it lets the user edit; r_autoWidth fits the columns to the grid's width.
        /// </summary>
        public void Base_GridReadMode(GridView r_view, bool r_read, bool r_autoWidth)
        {
            r_view.OptionsView.ColumnAutoWidth = r_autoWidth;
            foreach (GridColumn col in r_view.Columns)
            {
                col.OptionsColumn.AllowEdit = !r_read;
                col.OptionsColumn.ReadOnly = r_read;
            }
        }
    }
}
