/*
 * Builds a MainForm, finds its first DataGridView by a depth-first search of nested controls, and
 * checks that the grid cannot be edited and offers no new-row line.
 */
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void GridIsReadOnlyAndAddsNoRows()
    {
        using (MainForm form = new MainForm())
        {
            DataGridView grid = FindGrid(form);
            Assert.True(grid.ReadOnly);
            Assert.False(grid.AllowUserToAddRows);
        }
    }

    private static DataGridView FindGrid(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            // A child that is not a grid is searched through its own children before moving to the
            // next sibling.
            DataGridView grid = child as DataGridView ?? FindGrid(child);
            if (grid != null)
            {
                return grid;
            }
        }
        // Null means no grid exists anywhere below this parent.
        return null;
    }
}
