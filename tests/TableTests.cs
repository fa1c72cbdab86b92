/*
 * Drives the Table form in process under xUnit. Each test opens a form on an integer mask and acts
 * on it through its buttons, reflected grid mouse events or a raw mouse press. It then reads back
 * which check cells are ticked. The helpers find the one DataGridView by type and each button by
 * its caption, so each of these must be unique on the form. The expected pairs pin down the
 * layout: three rows of five check columns, with column 0 holding row labels.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DisabledSlots
{
    public class TableTests
    {
        private static Table Open(int initValue)
        {
            Table table = new Table(initValue);
            // Showing the form creates its controls, so the grid rows exist before a test reads or
            // clicks them.
            table.Show();
            return table;
        }

        private static DataGridView Grid(Table table)
        {
            return table.Controls.OfType<DataGridView>().Single();
        }

        private static void Press(Table table, string text)
        {
            table.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        // Row, column of every ticked cell, in reading order.
        private static List<string> Ticked(Table table)
        {
            DataGridView grid = Grid(table);
            List<string> ticked = new List<string>();
            for (int row = 0; row < grid.Rows.Count; row++)
            {
                for (int column = 1; column < grid.Columns.Count; column++)
                {
                    // Column 0 is skipped above because it holds labels. Here only a boxed true
                    // counts as ticked, and every check cell must hold a non-null value or Equals
                    // throws.
                    if (grid.Rows[row].Cells[column].Value.Equals(true))
                    {
                        ticked.Add(row + "," + column);
                    }
                }
            }
            return ticked;
        }

        private static DataGridViewCellMouseEventArgs CellEvent(int column, int row)
        {
            // The click sits 5,5 inside the cell as a single left press; tests vary only the
            // column and row.
            return new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        // Raised through the grid, so the Designer's CellMouseClick wiring takes part.
        private static void ClickCell(Table table, int column, int row)
        {
            // OnCellMouseClick is protected, so reflection calls it to raise CellMouseClick to
            // whatever the form subscribed.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Grid(table), new object[] { CellEvent(column, row) });
        }

        // Mono's grid raises no click for a header; .NET Framework's calls the handler with RowIndex -1.
        private static void ClickHeader(Table table, int column)
        {
            // The private handler is invoked directly with row -1, standing in for a header click.
            typeof(Table).GetMethod("dataGrid_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(table, new object[] { Grid(table), CellEvent(column, -1) });
        }

        [Fact]
        public void OpeningDecodesTheMaskIntoTicks()
        {
            using (Table table = Open(513))
            {
                // 513 is bits 0 and 9. Bit 9 lands at row 1, column 2, which fits eight bits per
                // row with column equal to bit mod 8 plus 1.
                Assert.Equal(new[] { "0,1", "1,2" }, Ticked(table));
            }
            using (Table table = Open((1 << 4) | (1 << 10) | (1 << 12) | (1 << 16)))
            {
                // Bit 12 gives row 1, column 5, and bit 16 wraps to row 2, column 1.
                Assert.Equal(new[] { "0,5", "1,3", "1,5", "2,1" }, Ticked(table));
            }
        }

        [Fact]
        public void DoneEncodesTheTicksAndClosesTheDialog()
        {
            // All five bits fall on used cells, so Done must rebuild exactly this mask.
            int mask = (1 << 3) | (1 << 8) | (1 << 11) | (1 << 17) | (1 << 20);
            using (Table table = Open(mask))
            {
                Press(table, "Done");
                Assert.Equal(mask, table.returnValue);
                Assert.True(table.IsDisposed);
            }
            using (Table table = Open(mask))
            {
                // Closing without Done leaves returnValue at 0 whatever the starting mask.
                table.Close();
                Assert.Equal(0, table.returnValue);
            }
        }

        [Fact]
        public void ACellClickTogglesTheSlot()
        {
            using (Table table = Open(513))
            {
                ClickCell(table, 4, 2);
                Assert.Equal(new[] { "0,1", "1,2", "2,4" }, Ticked(table));
                ClickCell(table, 4, 2);
                Assert.Equal(new[] { "0,1", "1,2" }, Ticked(table));
            }
        }

        [Fact]
        public void ARowLabelTicksTheRowThenClearsIt()
        {
            using (Table table = Open(513))
            {
                ClickCell(table, 0, 0);
                // The first label click ticks the whole row, including the already ticked 0,1.
                Assert.Equal(new[] { "0,1", "0,2", "0,3", "0,4", "0,5", "1,2" }, Ticked(table));
                ClickCell(table, 0, 0);
                // The second click clears the whole row, so 0,1 from the mask is lost too.
                Assert.Equal(new[] { "1,2" }, Ticked(table));
            }
        }

        [Fact]
        public void AColumnHeaderTicksTheColumnThenClearsIt()
        {
            using (Table table = Open(513))
            {
                ClickHeader(table, 2);
                Assert.Equal(new[] { "0,1", "0,2", "1,2", "2,2" }, Ticked(table));
                ClickHeader(table, 2);
                // Clearing the column also drops the 1,2 that came from the mask.
                Assert.Equal(new[] { "0,1" }, Ticked(table));
                ClickHeader(table, 0);
                // The label column has no checks, so its header changes nothing.
                Assert.Equal(new[] { "0,1" }, Ticked(table));
            }
        }

        [Fact]
        public void DisableAllTicksEveryCellAndEnableAllClearsThem()
        {
            using (Table table = Open(513))
            {
                Press(table, "Disable All");
                // 15 is three rows of five check columns.
                Assert.Equal(15, Ticked(table).Count);
                Press(table, "Enable All");
                Assert.Empty(Ticked(table));
            }
        }

        [Fact]
        public void ALeftPressToDragLeavesTheDialogOpen()
        {
            using (Table table = Open(513))
            {
                // The mouse press is raised on the form itself through reflection on Control.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                Assert.True(table.Visible);
            }
        }
    }
}
