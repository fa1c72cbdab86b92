/*
 * Shows a borderless, always-on-top dialog with a grid of three rows by five checkbox columns that
 * stands for a bit mask. The constructor unpacks an integer into ticks, the buttons and clicks
 * change them, and Done packs the ticks back into returnValue and closes the form. The cell in row
 * r and checkbox column c (1 to 5) owns bit c-1+8*r, so each row has its own byte. Pressing the
 * left button anywhere on the form drags the window.
 */
using System;
using System.Windows.Forms;

namespace DisabledSlots
{
    public partial class Table : Form
    {
        /// <summary>
        /// Packed mask of ticked cells; it stays 0 unless Done is clicked.
        /// </summary>
        public int returnValue;

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        public Table(int initValue)
        {
            InitializeComponent();
            postInitialize(initValue);
        }
        /// <summary>
        /// Walks the cells from the highest bit down, greedily subtracting each flag the remaining
        /// value reaches. The greedy test only works in this descending order. Example: 257 first
        /// ticks row 1, column 1 (flag 256), leaving 1, which later ticks row 0, column 1.
        /// </summary>
        private void postInitialize(int initValue)
        {
            foreach (DataGridViewColumn column in dataGrid.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Rows are added in this order, so row index 0, 1 or 2 picks the byte its flags use.
            dataGrid.Rows.Add("Remove");
            dataGrid.Rows.Add("Replace");
            dataGrid.Rows.Add("Place");
            for (int i = dataGrid.Rows.Count - 1; i >= 0; i--)
            {
                for (int j = dataGrid.Columns.Count - 1; j >= 1; j--)
                {
                    DataGridViewCell cell = dataGrid.Rows[i].Cells[j];
                    if (cell.ValueType == typeof(bool))
                    {
                        // Example: row 2, column 3 gives 1 << (2 + 16) = 262144.
                        int flag = 1 << (j - 1 + 8 * i);
                        if (initValue >= flag)
                        {
                            initValue -= flag;
                            cell.Value = true;
                        }
                        else
                        {
                            cell.Value = false;
                        }

                    }
                }
            }
        }

        private void disableAll_Click(object sender, EventArgs e)
        {
            setAllValue(true);
        }

        private void enableAll_Click(object sender, EventArgs e)
        {
            setAllValue(false);
        }

        private void setAllValue(bool t)
        {
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                for (int i = 1; i < dataGrid.Columns.Count; i++)
                {
                    DataGridViewCell cell = row.Cells[i];
                    if (cell.ValueType == typeof(bool))
                    {
                        cell.Value = t;
                    }
                }
            }
        }

        private void done_Click(object sender, EventArgs e)
        {
            // Each ticked cell adds a distinct power of two, so the sum equals a bitwise OR of
            // their flags.
            returnValue = 0;
            for (int i = dataGrid.Columns.Count - 1; i >= 1; i--)
            {
                for (int j = dataGrid.Rows.Count - 1; j >= 0; j--)
                {
                    DataGridViewCell cell = dataGrid.Rows[j].Cells[i];
                    // postInitialize has given every checkbox cell a value, so Value is not null
                    // here.
                    if (cell.ValueType == typeof(bool) && cell.Value.Equals(true))
                    {
                        returnValue += 1 << ((i - 1) + 8 * j);
                    }
                }
            }
            this.Close();
        }

        private void selectionChanged(object sender, EventArgs e)
        {
            // Clearing every new selection keeps cells from being highlighted.
            dataGrid.ClearSelection();
        }

        /// <summary>
        /// The grid is read-only, so ticks change only here, where the value is flipped by hand and
        /// the grid is redrawn.
        /// </summary>
        private void dataGrid_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (0 <= e.RowIndex && e.RowIndex <= 2 && 1 <= e.ColumnIndex && e.ColumnIndex <= 5)
            {
                DataGridViewCell cell = dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (cell.ValueType == typeof(bool))
                {
                    cell.Value = !(bool)cell.Value;
                    dataGrid.RefreshEdit();
                    dataGrid.Refresh();
                }
            }
            else if (e.RowIndex == -1 && e.ColumnIndex >= 1)
            {
                // Header click: if all three cells of the column are ticked, all are unticked;
                // otherwise all are ticked. Example: two ticked gives cnt 2, so all three become
                // true.
                int cnt = 0;
                for (int i = 0; i <= 2; i++)
                {
                    if (dataGrid.Rows[i].Cells[e.ColumnIndex].Value.Equals(true))
                    {
                        cnt++;
                    }
                }
                for (int i = 0; i <= 2; i++)
                {
                    DataGridViewCell cell = dataGrid.Rows[i].Cells[e.ColumnIndex];
                    setCheckBox(cell, cnt != 3);
                }
            }
            else if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // A click on a row's label cell applies the same rule to its five checkboxes.
                int cnt = 0;
                for (int i = 1; i <= 5; i++)
                {
                    if (dataGrid.Rows[e.RowIndex].Cells[i].Value.Equals(true))
                    {
                        cnt++;
                    }
                }
                for (int i = 1; i <= 5; i++)
                {
                    DataGridViewCell cell = dataGrid.Rows[e.RowIndex].Cells[i];
                    setCheckBox(cell, cnt != 5);
                }
            }
        }

        private void setCheckBox(DataGridViewCell cell, bool b)
        {
            cell.Value = b;
            dataGrid.RefreshEdit();
            dataGrid.Refresh();
        }

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing capture and sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows
                // treat the press as one on a title bar, which the borderless form lacks, so the
                // window can be dragged.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
    }
}
