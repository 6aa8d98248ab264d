/*
 * Edits the lines of one invoice in a grid and keeps the invoice's stored subtotal and taxes in
 * step with them. The grid is filled from invoice_lines when the form opens and after a delete.
 * Each ended cell edit, and each new line, saves its row by updating it, or inserting it when no
 * row has that line number. The totals are then summed from the grid's amounts, not from the
 * database. All queries share one dataAccess whose rows are replaced by each query, so each result
 * is read before the next query runs.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
	/* the lines of one invoice; each change writes the invoice's subtotal and taxes */
	public class calcInvoice : Form
	{
		/// <summary>
		/// Opened in the constructor and closed by Back; every method reads the rows of its own
		/// most recent query through it.
		/// </summary>
		private dataAccess myDataAccess;
		private int invID;
		
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridView lineGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn line_num;
		private System.Windows.Forms.DataGridViewTextBoxColumn desc;
		private System.Windows.Forms.DataGridViewTextBoxColumn amount;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button4;
		
		public calcInvoice(int invID)
		{
			// Must run first: the grid and buttons used below are null until it creates them.
			InitializeComponent();
			this.invID = invID;
			// Pads the id with zeros to eight digits, so invoice 42 is titled "Invoice Lines
			// [Invoice #00000042]".
			this.Text = "Invoice Lines [Invoice #" + new string('0', 8 - invID.ToString().Length) + invID + "]";
			lineGridView.CellEndEdit += new DataGridViewCellEventHandler(leaveEdit);
			// dataAccess turns the backslash into the platform's separator and creates the tables
			// from schema.sql when the file does not exist yet.
			myDataAccess = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			refreshLineGrid();
		}
		
		private void refreshLineGrid()
		{
			// Cleared first so that a refresh after a delete shows only the stored lines, not the
			// old rows as well.
			lineGridView.Rows.Clear();
			// Cells are copied by column Name (line_num, desc, amount), which match the table's
			// columns; getColumn gives null for a column it lacks, and Convert.ToString turns that
			// into "".
			if (myDataAccess.executeQuery("SELECT * FROM invoice_lines WHERE inv_id = " + invID + " ORDER BY line_num") && myDataAccess.startReader())
			{
				while (myDataAccess.getNext())
				{
					lineGridView.Rows.Add();
					for (int i = 0; i < lineGridView.Columns.Count; i++)
						lineGridView.Rows[lineGridView.Rows.Count-1].Cells[i].Value = Convert.ToString(myDataAccess.getColumn(lineGridView.Columns[i].Name, "invoice_lines"));
				}
			}
			// With no rows there is nothing to delete.
			button2.Enabled = lineGridView.Rows.Count > 0;
		}
		
		private void leaveEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Only the amount column is checked and reformatted; a description is saved as typed.
			if (e.ColumnIndex == 2)
			{
				string value = Convert.ToString(lineGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
				// An empty cell passes and is stored as zero; text such as "lots" shows the
				// message and becomes "$0.00". Currency style also reads back a value already
				// formatted, such as "$20.00".
				if (!utils.isNumeric(value, NumberStyles.Currency) && value.Length > 0)
				{
					MessageBox.Show("Invalid Value", "Invalid Value");
					value = "0";
				}
				// {0:C} uses the current culture, so "5.5" becomes "$5.50" in en-US and "£5.50" in
				// en-GB.
				lineGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("{0:C}", value.Length == 0 ? 0 : double.Parse(value, NumberStyles.Currency));
			}
			saveLineRow(e.RowIndex);
		}
		
		private void saveLineRow(int rowIdx)
		{
			string lineNum = Convert.ToString(lineGridView.Rows[rowIdx].Cells[0].Value);
			// The "S:" columns are written as quoted text, and inv_id and line_num as bare
			// numbers.
			string[] cols = {"inv_id", "line_num", "S:desc", "S:amount"};
			string[] vals = {invID.ToString(), lineNum, Convert.ToString(lineGridView.Rows[rowIdx].Cells[1].Value), Convert.ToString(lineGridView.Rows[rowIdx].Cells[2].Value)};
			string where = "where inv_id = " + invID + " and line_num = " + lineNum;
			// hasRows must be read here, before calcTotals runs its own query and replaces these
			// rows. A first save of a new line inserts it, and later edits update it.
			if (myDataAccess.executeQuery("SELECT * FROM invoice_lines " + where) && myDataAccess.startReader() && myDataAccess.hasRows())
				myDataAccess.updateData("invoice_lines", cols, vals, where);
			else
				myDataAccess.insertData("invoice_lines", cols, vals);
			calcTotals();
		}
		
		/* subtotal: the sum of the lines; taxes: the setup's tax_rate percent of it on a taxable invoice */
		private void calcTotals()
		{
			// Empty amount cells are skipped; amounts of 100, 50, 20 and 5.5 give a subtotal of
			// 175.5.
			double subTotal = 0.0, taxes = 0.0;
			for (int i = 0; i < lineGridView.Rows.Count; i++)
				if (Convert.ToString(lineGridView.Rows[i].Cells[2].Value).Length > 0)
					subTotal += double.Parse(Convert.ToString(lineGridView.Rows[i].Cells[2].Value), NumberStyles.Currency);
			
			if (myDataAccess.executeQuery("SELECT taxable FROM invoice WHERE inv_id = " + invID) && myDataAccess.startReader())
			{
				string taxable = Convert.ToString(myDataAccess.getColumn("taxable", "invoice")).ToLower();
				// "checked" or "true", in any case, marks the invoice taxable; any other value
				// leaves taxes at zero. With a tax_rate of 10, a 175.5 subtotal gives 17.55 in
				// taxes.
				if (taxable.Equals("checked") || taxable.Equals("true"))
					taxes = subTotal * Convert.ToDouble(utils.getSetupVal("tax_rate")) / 100;
			}
			string[] cols = {"S:subtotal", "S:taxes"};
			string[] vals = {string.Format("{0:C}", subTotal), string.Format("{0:C}", taxes)};
			// The where text is passed through as written, so it carries its own WHERE.
			myDataAccess.updateData("invoice", cols, vals, "WHERE inv_id = " + invID);
		}
		
		void Button1Click(object sender, EventArgs e)
		{
			int lineNum = 1;
			if (myDataAccess.executeQuery("SELECT MAX(line_num) FROM invoice_lines WHERE inv_id = " + invID) && myDataAccess.getScalar() != DBNull.Value)
				lineNum = Convert.ToInt32(myDataAccess.getScalar()) + 1;
			lineGridView.Rows.Add(lineNum.ToString(), "", string.Format("{0:C}", 0));
			lineGridView.Rows[lineGridView.Rows.Count-1].Selected = true;
			// Saved at once, so the line exists in the table before its cells are edited.
			saveLineRow(lineGridView.Rows.Count-1);
			button2.Enabled = true;
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			if (lineGridView.SelectedCells.Count == 0 || MessageBox.Show("Delete Line?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// Deletes by the line number of the selected row; the other lines keep their numbers,
			// so gaps can remain.
			if (!myDataAccess.executeQuery("DELETE FROM invoice_lines WHERE inv_id = " + invID + " and line_num = " + lineGridView.Rows[lineGridView.SelectedCells[0].RowIndex].Cells[0].Value))
				MessageBox.Show("Error Deleting Data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Reloading comes before calcTotals because the totals are summed from the grid rows.
			refreshLineGrid();
			calcTotals();
		}
		
		void Button4Click(object sender, EventArgs e)
		{
			// Ends any edit still open, which raises CellEndEdit, so its value is saved before the
			// last totals are written and the connection is closed.
			lineGridView.EndEdit();
			calcTotals();
			myDataAccess.closeConnection();
			Close();
		}
		
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.lineGridView = new HomeDayCarePlus.gridView();
			this.line_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.lineGridView)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(9, 8);
			this.label3.Name = "label3";
			this.label3.Text = "Invoice Lines";
			// 
			// lineGridView
			// 
			this.lineGridView.AllowUserToAddRows = false;
			this.lineGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.line_num,
									this.desc,
									this.amount});
			this.lineGridView.Location = new System.Drawing.Point(6, 42);
			this.lineGridView.MultiSelect = false;
			this.lineGridView.Name = "lineGridView";
			this.lineGridView.Size = new System.Drawing.Size(580, 250);
			this.lineGridView.TabIndex = 0;
			// 
			// line_num
			// 
			this.line_num.HeaderText = "Line #";
			this.line_num.Name = "line_num";
			this.line_num.ReadOnly = true;
			this.line_num.Width = 60;
			// 
			// desc
			// 
			this.desc.HeaderText = "Description";
			this.desc.Name = "desc";
			this.desc.Width = 380;
			// 
			// amount
			// 
			this.amount.HeaderText = "Amount";
			this.amount.Name = "amount";
			this.amount.Width = 90;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.button4);
			this.panel1.Location = new System.Drawing.Point(6, 298);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(580, 54);
			this.panel1.TabIndex = 1;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(295, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 47);
			this.button1.TabIndex = 0;
			this.button1.Text = "New\r\nLine";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(391, 3);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(90, 47);
			this.button2.TabIndex = 1;
			this.button2.Text = "Delete\r\nLine";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(487, 3);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(90, 47);
			this.button4.TabIndex = 2;
			this.button4.Text = "Back";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.Button4Click);
			// 
			// calcInvoice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ControlBox = false;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lineGridView);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "calcInvoice";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Invoice Lines";
			this.ClientSize = new System.Drawing.Size(592, 358); // after Text: Mono takes the title bar out of the client area when Text is set
			((System.ComponentModel.ISupportInitialize)(this.lineGridView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
