using System.Windows.Forms;

namespace HomeDayCarePlus
{
	/* the forms' grids. The forms save the selected row when the grid leaves a row, and show the
	   selected row's notes when it enters one: a row selected in code becomes the only selection
	   (Mono adds it to the cells already selected) and the current row, and rows cleared leave no
	   row selected (Mono leaves the current row with the cleared rows still selected) */
	public class gridView : DataGridView
	{
		protected override void SetSelectedRowCore(int rowIndex, bool selected)
		{
			if (selected && !MultiSelect)
			{
				ClearSelection();
				if (CurrentCell != null && CurrentCell.RowIndex != rowIndex)
					CurrentCell = Rows[rowIndex].Cells[CurrentCell.ColumnIndex];
			}
			base.SetSelectedRowCore(rowIndex, selected);
		}
		
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			if (rowIndex == -1)
				ClearSelection();
			return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
		}
	}
}
