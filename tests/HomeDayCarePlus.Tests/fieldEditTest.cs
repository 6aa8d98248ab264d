/*
 * Opens the Field Editor on a bare grid and passes column 0 in the second index list and column 1
 * in the fourth. It checks the number and phone handling those lists get. It also checks how OK,
 * Apply and Cancel decide what reaches the grid and what editFields returns.
 */
using System.Windows.Forms;
using Xunit;

namespace HomeDayCarePlus.Tests
{
	/* the Field Editor's number and phone rules, which no screen here asks for */
	public class fieldEditTest : formTest
	{
		[Fact]
		public void numbersAndPhonesAreCheckedAndPhonesKeepTheirDigits()
		{
			Form form = open(new Form());
			DataGridView grid = new DataGridView();
			form.Controls.Add(grid);
			grid.Columns.Add("count", "Count");
			grid.Columns.Add("phone", "Phone");
			grid.Rows.Add("1", "");
			// Row 0 is made current before each editor opens, and every assertion reads that row.
			grid.CurrentCell = grid.Rows[0].Cells[0];
			
			answer(delegate(Form editor)
			{
				fieldBox(editor, "Count").Text = "42";
				fieldBox(editor, "Phone").Text = "(555) 123-4567";
				button(editor, "OK").PerformClick();
			});
			Assert.True(fieldEdit.editFields(grid, new int[0], new int[] { 0 }, new int[0], new int[] { 1 }, new int[0], null));
			// The phone keeps only its digits, so (555) 123-4567 becomes 5551234567.
			Assert.Equal(new object[] { "42", "5551234567" }, new object[] { grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value });
			
			answer(delegate(Form editor)
			{
				fieldBox(editor, "Count").Text = "4.5";
				fieldBox(editor, "Phone").Text = "555-CALL";
				button(editor, "OK").PerformClick();
			}, press("OK"), press("Cancel"));
			Assert.False(fieldEdit.editFields(grid, new int[0], new int[] { 0 }, new int[0], new int[] { 1 }, new int[0], null));
			Assert.Equal("42", grid.Rows[0].Cells[0].Value);
			
			// Cancel changes nothing; after Apply, it keeps what Apply gave
			answer(delegate(Form editor) { fieldBox(editor, "Count").Text = "7"; button(editor, "Cancel").PerformClick(); });
			Assert.False(fieldEdit.editFields(grid, new int[0], new int[] { 0 }, new int[0], new int[] { 1 }, new int[0], null));
			answer(delegate(Form editor)
			{
				fieldBox(editor, "Count").Text = "8";
				button(editor, "Apply").PerformClick();
				fieldBox(editor, "Count").Text = "9";
				button(editor, "Cancel").PerformClick();
			});
			// Apply writes 8 at once, so the later Cancel drops only the 9 and editFields still
			// returns true.
			Assert.True(fieldEdit.editFields(grid, new int[0], new int[] { 0 }, new int[0], new int[] { 1 }, new int[0], null));
			Assert.Equal("8", grid.Rows[0].Cells[0].Value);
		}
	}
}
