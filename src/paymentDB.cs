/*
 * Shows the payments of one invoice in a grid, writes each row back to the payment table as the
 * user edits or moves between rows, and keeps the invoice's amount_paid and amount_due fields in
 * step. The constructor loads the rows with refreshPaymentGrid, and grid events pass through
 * savePaymentRow. savePaymentRow updates or inserts the selected row and then calls recalcInvoice,
 * which totals the amount column and rewrites the invoice. refreshNotes loads the selected
 * payment's notes into the notes box, and savePaymentRow writes that box's text back with the row.
 * Methods reach cells by fixed positions: 0 id, 1 payment date, 2 week ending, 3 payee, 4 amount,
 * 5 method, 6 julian.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace HomeDayCarePlus {
	public partial class paymentDB : System.Windows.Forms.Form {
		
		/// <summary>
		/// Database connection opened on the file under the startup folder; every query on this
		/// form goes through it.
		/// </summary>
		private HomeDayCarePlus.dataAccess myDataAccess;
		
		private HomeDayCarePlus.dataAccess myDataAccess2;
		
		/// <summary>
		/// Invoice key joined into the SQL WHERE clauses, saved as invoice_id on every payment row,
		/// and printed zero-padded on the receipt.
		/// </summary>
		private string invID;
		
		/// <summary>
		/// Hidden column 6 holds the payment date as yyyyMMdd. Each column's Name doubles as a
		/// payment-table field name: refreshPaymentGrid reads by it and savePaymentRow writes "S:"
		/// plus it.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn julian;
		
		private System.Windows.Forms.DataGridViewComboBoxColumn payment_method;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn payment_amt;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn payee_name;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn payment_week_ending;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn payment_date;
		
		private System.Windows.Forms.DataGridViewTextBoxColumn payment_id;
		
		private System.Windows.Forms.DataGridView payGridView;
		
		private System.Windows.Forms.Panel panel2;
		
		private System.Windows.Forms.Label label2;
		
		private System.Windows.Forms.TextBox textBox1;
		
		private System.Windows.Forms.Label label3;
		
		private System.Windows.Forms.Label label1;
		
		private System.Windows.Forms.TextBox textBox2;
		
		private System.Windows.Forms.Button button8;
		
		private System.Windows.Forms.ComboBox comboBox1;
		
		private System.Windows.Forms.Button button2;
		
		private System.Windows.Forms.Button button4;
		
		private System.Windows.Forms.Button button1;
		
		private System.Windows.Forms.Button button9;
		
		private System.Windows.Forms.Button button7;
		
		private System.Windows.Forms.Panel panel1;
		
		public paymentDB(string invID, bool recalc) {
			this.InitializeComponent();
			this.invID = invID;
			payGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(leaveEdit);
			payGridView.Enter += new System.EventHandler(enterFocus);
			payGridView.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(leavePayRow);
			payGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(enterPayRow);
			payGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(handleCellDateClick);
			myDataAccess = new HomeDayCarePlus.dataAccess(Application.StartupPath + "\\"+dataAccess.dbName);
			myDataAccess2 = new HomeDayCarePlus.dataAccess(Application.StartupPath + "\\" + dataAccess.dbName);
			
			this.refreshPaymentGrid();
			if(recalc) this.recalcInvoice();
		}
		
		/// <summary>
		/// A double-click on column 1 or 2 opens the date picker, preset to the cell's date if
		/// there is one. A chosen date is written as MM/dd/yyyy; a new payment date also refreshes
		/// the julian column before the row is saved.
		/// </summary>
		private void handleCellDateClick(object sender, DataGridViewCellEventArgs e) {
			if((e.ColumnIndex == 1 || e.ColumnIndex == 2) && e.RowIndex > -1) {
				datePicker pickDate = new datePicker(false);
				if(Convert.ToString(payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Length > 0) {
					DateTime myDate = DateTime.Parse(Convert.ToString(payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
					pickDate.setDateTime(myDate);
				}
				pickDate.ShowDialog();
				
				if(pickDate.chosenDate) {
					payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = pickDate.dateValue.ToString("MM/dd/yyyy");
					if(e.ColumnIndex == 1)
						payGridView.Rows[e.RowIndex].Cells[6].Value = pickDate.dateValue.ToString("yyyyMMdd");
					savePaymentRow();
				}
			}
		}
		
		/// <summary>
		/// Builds yyyyMMdd from the MM/dd/yyyy text in column 1 by taking characters 6–9, then 0–1,
		/// then 3–4. A null or short value throws, and the catch swallows it, so column 6 keeps its
		/// old value.
		/// </summary>
		private void updJulian() {
			if(payGridView.Rows.Count == 0) return;
			int rowIdx = payGridView.SelectedCells[0].RowIndex;
			try {
				string dateStr = payGridView.Rows[rowIdx].Cells[1].Value.ToString();
				string julDay = dateStr.Substring(6,4) +  dateStr.Substring(0,2) + dateStr.Substring(3,2);
				payGridView.Rows[rowIdx].Cells[6].Value = julDay;
			}
			catch(Exception) {}
		}
		
		private void enterFocus(object sender, EventArgs e) {
			savePaymentRow();
		}
		
		private void enterPayRow(object sender, DataGridViewCellEventArgs e) {
			BeginInvoke(new MethodInvoker(refreshNotes)); // once the grid has selected the row
		}
		
		private void leavePayRow(object sender, DataGridViewCellEventArgs e) {
			savePaymentRow();
		}
		
		/// <summary>
		/// Normalises the amount column to two decimals before saving, after stripping "$".
		/// Examples: "12" and "12." become "12.00", "12.5" becomes "12.50", and "12.345" is cut to
		/// "12.34", which truncates rather than rounds. An empty cell becomes "0.00". Non-numeric
		/// text is reset to "0.00" and is not saved here. Edits in any other column save the row as
		/// is.
		/// </summary>
		private void leaveEdit(object sender, DataGridViewCellEventArgs e) {
			if(e.ColumnIndex == 4) {
				string myVal = Convert.ToString(payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
				myVal = myVal.Replace("$", "");
				if(!utils.isNumeric(myVal, NumberStyles.Currency) && myVal.Length > 0) {
					MessageBox.Show("Invalid Value", "Invalid Value");
					payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.00";
					return;
				}
				else {
					if(myVal.Length == 0) myVal = "0.00";
					if(myVal.IndexOf(".") == -1) myVal = myVal + ".00";
					if(myVal.IndexOf(".") > -1) {
						if(myVal.Length == myVal.IndexOf(".") + 1) myVal = myVal + "00";
						else if(myVal.Length == myVal.IndexOf(".") + 2) myVal = myVal + "0";
						else if(myVal.Length > myVal.IndexOf(".") + 3) myVal = myVal.Substring(0 , myVal.Length - (myVal.Length - (myVal.IndexOf(".")+3)));
					}
					payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = myVal;
					savePaymentRow();
				}
			}
			else savePaymentRow();
		}
		
		/// <summary>
		/// The invoice totals are rewritten before the connections close, because recalcInvoice
		/// still needs myDataAccess open.
		/// </summary>
		private void Button4Click(object sender, System.EventArgs e) {
			this.recalcInvoice();
			myDataAccess.closeConnection();
			myDataAccess2.closeConnection();
			this.Close();
		}
		
		/// <summary>
		/// Fills the search list with every column header, including the hidden ID and Julian
		/// columns. Button8Click maps the chosen header back to a column by its text.
		/// </summary>
		private void PaymentDBLoad(object sender, System.EventArgs e) {
			for(int i=0;i<payGridView.Columns.Count;i++) {
				comboBox1.Items.Add(payGridView.Columns[i].HeaderText);
				comboBox1.SelectedIndex = 0;
				
			}
		}
		
		/// <summary>
		/// Clears the grid and reloads this invoice's payments, filling each cell from the field
		/// named like its column. Print and Delete are enabled only when at least one row loaded.
		/// If the query fails, the buttons keep their previous state.
		/// </summary>
		private void refreshPaymentGrid() {
			try {
				payGridView.Rows.Clear();
				if(myDataAccess.executeQuery("SELECT * FROM payment WHERE payment.invoice_id = " + invID) && myDataAccess.startReader()) {
					while(myDataAccess.getNext()) {
						payGridView.Rows.Add();
						for(int i=0;i<payGridView.Columns.Count;i++) {
							payGridView.Rows[payGridView.Rows.Count-1].Cells[i].Value = Convert.ToString(myDataAccess.getColumn(payGridView.Columns[i].Name, "payment"));
						}
					}
					if(payGridView.Rows.Count > 0) {
						refreshNotes();
						button9.Enabled = true;
						button2.Enabled = true;
					} else {
						button9.Enabled = false;
						button2.Enabled = false;
					}
				}
			}
			catch(Exception ex) {
				MessageBox.Show("Error Loading Data: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		private void recalcInvoice() {
			double totalPayments = 0.0, payAmt = 0.0, invBalance = 0.0;
			int i;
			string subTotal, taxes;
			
			for(i=0;i<payGridView.Rows.Count;i++) {
				if(Convert.ToString(payGridView.Rows[i].Cells[4].Value).Length == 0) continue;
				payAmt = Convert.ToDouble(Convert.ToString(payGridView.Rows[i].Cells[4].Value));
				totalPayments = totalPayments + payAmt;
			}
			
			if(myDataAccess.executeQuery("SELECT * FROM invoice WHERE inv_id = " + invID) && myDataAccess.startReader()) {
				subTotal = Convert.ToString(myDataAccess.getColumn("subtotal", "invoice")).Trim('$');
				taxes = Convert.ToString(myDataAccess.getColumn("taxes", "invoice")).Trim('$');
				invBalance = double.Parse(subTotal, NumberStyles.Currency) + double.Parse(taxes, NumberStyles.Currency);
				myDataAccess.stopReader();
			}
			
			invBalance = invBalance - totalPayments;
			
			string[] valCols = new string[2] {"S:amount_paid", "S:amount_due"};
			string[] vals = new string[2] {string.Format("{0:C}", totalPayments), string.Format("{0:C}", invBalance)};
			
			try {
				myDataAccess.updateData("invoice", valCols, vals, "WHERE inv_id = " + invID);
			}
			catch(Exception ex) {
				MessageBox.Show("Error updating invoice" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Reads the notes of the selected row's payment_id. With nothing selected, the box is
		/// cleared and disabled.
		/// </summary>
		private void refreshNotes() {
			if(payGridView.SelectedCells.Count > 0) {
				int rowIdx = payGridView.SelectedCells[0].RowIndex;
				
				string pid = Convert.ToString(payGridView.Rows[rowIdx].Cells[0].Value);
				textBox1.Enabled = true;
				if(myDataAccess.executeQuery("SELECT * FROM payment WHERE payment.payment_id=" + pid) && myDataAccess.startReader()) {
					myDataAccess.getNext();
					textBox1.Text = Convert.ToString(myDataAccess.getColumn("notes", "payment"));
					myDataAccess.stopReader();
				}
			} else {
				textBox1.Clear();
				textBox1.Enabled = false;
			}
		}
		
		private void Button1Click(object sender, System.EventArgs e) {
			addPaymentRow();
		}
		
		/// <summary>
		/// The new row gets payment_id one above the table's current MAX, for example 41 gives 42,
		/// or 0 when the table is empty. Both date cells are set to today. savePaymentRow then
		/// finds no row with that id and inserts it, and refreshNotes loads its notes.
		/// </summary>
		private void addPaymentRow()
		{
			if((payGridView.Rows.Count > 0 && !payGridView.Rows[payGridView.Rows.Count-1].IsNewRow)
			   || payGridView.Rows.Count == 0) {
				
				// The notes box is cleared before the row is added, so the new payment's notes
				// start empty when it is first saved.
				textBox1.Text = "";
				payGridView.Rows.Add();
				payGridView.Rows[payGridView.Rows.Count-1].Selected = true;
				payGridView.FirstDisplayedScrollingRowIndex = payGridView.Rows.Count-1;
				int nextPid = -1;
				
				if(myDataAccess.executeQuery("SELECT MAX(payment_id) from payment")) {
					if(myDataAccess.getScalar() == DBNull.Value) nextPid = 0;
					else nextPid = Convert.ToInt32(myDataAccess.getScalar())+1;
					try {
						payGridView.Rows[payGridView.Rows.Count-1].Cells[0].Value = Convert.ToString(nextPid);
						payGridView.Rows[payGridView.Rows.Count-1].Cells[1].Value = DateTime.Today.ToString("MM/dd/yyyy");
						payGridView.Rows[payGridView.Rows.Count-1].Cells[2].Value = DateTime.Today.ToString("MM/dd/yyyy");
					} catch(Exception ex) {
						MessageBox.Show(ex.ToString());
					}
				}
			}
			savePaymentRow();
			refreshNotes();
		}
		
		/// <summary>
		/// The field and value arrays hold one slot per grid column plus two more, for notes and
		/// invoice_id. With seven columns that makes nine. The row is updated when a payment with
		/// its id already exists and inserted otherwise. recalcInvoice runs even when nothing is
		/// selected.
		/// </summary>
		private void savePaymentRow() {
			try {
				if(payGridView.SelectedCells.Count > 0) {
					this.updJulian();
					string[] cols = new string[payGridView.Columns.Count+2];
					string[] vals = new string[payGridView.Columns.Count+2];
					int tmpPid = -1;
					int rowIdx = payGridView.SelectedCells[0].RowIndex;
					tmpPid = Convert.ToInt32(payGridView.Rows[rowIdx].Cells[0].Value);
					for(int i=0;i<payGridView.Columns.Count;i++) {
						cols[i] = "S:"+payGridView.Columns[i].Name;
						vals[i] = Convert.ToString(payGridView.Rows[rowIdx].Cells[i].Value);
					}
					cols[payGridView.Columns.Count] = "S:notes";
					vals[payGridView.Columns.Count] = textBox1.Text;
					cols[payGridView.Columns.Count + 1] = "S:invoice_id";
					vals[payGridView.Columns.Count + 1] = invID;
					if(myDataAccess.executeQuery("SELECT * FROM payment where payment_id = "+Convert.ToString(tmpPid)) && myDataAccess.startReader() && myDataAccess.hasRows())
						myDataAccess.updateData("payment", cols, vals, "where payment_id = "+Convert.ToString(tmpPid));
					else
						myDataAccess.insertData("payment", cols, vals);
				}
				this.recalcInvoice();
			} catch(Exception ex) {
				MessageBox.Show("Error Saving Data " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Searches down from the row after the current selection for a case-insensitive substring
		/// match in the chosen column. There is no wrap-around, so a match above the selection is
		/// not found. An empty search text does nothing.
		/// </summary>
		private void Button8Click(object sender, System.EventArgs e) {
			int colTarget = -1;
			if(textBox2.Text.Length > 0) {
				for(int j=0;j<payGridView.Columns.Count;j++) {
					if(Convert.ToString(comboBox1.Items[comboBox1.SelectedIndex]).Equals(payGridView.Columns[j].HeaderText)) {
						colTarget = j;
						break;
					}
				}
				int startIdx;
				if(payGridView.SelectedCells.Count > 0 && payGridView.SelectedCells[0].RowIndex > -1)
					startIdx = payGridView.SelectedCells[0].RowIndex + 1;
				else
					startIdx = 0;
				string tmpStr = textBox2.Text.ToLower();
				string tmpVal = "";
				for(int i=startIdx;i<payGridView.Rows.Count;i++) {
					tmpVal = Convert.ToString(payGridView.Rows[i].Cells[colTarget].Value).ToLower();
					if(tmpVal.IndexOf(tmpStr) > -1) {
						// The current row is saved before the selection moves, so its notes are
						// written before refreshNotes loads the matched row's notes into the box.
						this.savePaymentRow();
						payGridView.Rows[i].Selected = true;
						this.refreshNotes();
						payGridView.FirstDisplayedScrollingRowIndex = i;
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// delPaymentRow refreshes the grid only when the delete succeeds. This method refreshes it
		/// again and recalculates afterwards, so the invoice totals count only the remaining rows.
		/// </summary>
		private void Button2Click(object sender, System.EventArgs e) {
			if(payGridView.Rows.Count == 0) return;
			this.delPaymentRow(payGridView.SelectedCells[0].RowIndex);
			this.refreshPaymentGrid();
			this.refreshNotes();
			this.recalcInvoice();
		}
		
		/// <summary>
		/// A row index of -1 or a "No" answer leaves the data unchanged.
		/// </summary>
		private void delPaymentRow(int rowIdx) {
			if(rowIdx > -1 && MessageBox.Show("Delete Payment?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
				if(myDataAccess.executeQuery("DELETE FROM payment where payment_id = "+payGridView.Rows[rowIdx].Cells[0].Value)) {
					refreshPaymentGrid();
					MessageBox.Show("Payment Deleted", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else {
					MessageBox.Show("Error Deleting Data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		
		/// <summary>
		/// Passes columns 1 and 2 in the first array and column 4 in the third. The selected row is
		/// saved only when editFields returns true.
		/// </summary>
		private void Button7Click(object sender, System.EventArgs e) {
			if(payGridView.Rows.Count == 0) return;
			if(fieldEdit.editFields(payGridView, new int[2] {1,2}, new int[0] {}, new int[1] {4}, new int[0] {}, new int[0] {}, null)) savePaymentRow();
		}
		
		/// <summary>
		/// Unlike handleCellDateClick, writes the culture's short date format instead of
		/// MM/dd/yyyy, and neither updates column 6 nor saves the row.
		/// </summary>
		private void pickDate(object sender, DataGridViewCellEventArgs e) {
			if(e.ColumnIndex != 1 && e.ColumnIndex != 2) return;
			datePicker pickDate = new datePicker(false);
			if(Convert.ToString(payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Length > 0) {
				DateTime myDate = DateTime.Parse(Convert.ToString(payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
				pickDate.setDateTime(myDate);
			}
			pickDate.ShowDialog();
			
			if(pickDate.chosenDate)
				payGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = pickDate.dateValue.ToShortDateString();
		}
		
		/// <summary>
		/// Builds a plain-text receipt for the selected payment from the setup values, the customer
		/// record and the row's cells. It then prints the receipt, with a preview if the user asks
		/// for one.
		/// </summary>
		private void Button9Click(object sender, EventArgs e) {
			if(payGridView.Rows.Count == 0) return;
			int rowIdx = payGridView.SelectedCells[0].RowIndex;
			string amountDue = "$0.00";
			string invBillingCycle = DateTime.Today.ToShortDateString();
			string invCustID = "";
			if(myDataAccess.executeQuery("SELECT * FROM invoice WHERE inv_id = " + invID) && myDataAccess.startReader()) {
				amountDue = Convert.ToString(myDataAccess.getColumn("amount_due", "invoice")).Trim('$');
				invBillingCycle = Convert.ToString(myDataAccess.getColumn("date_from", "invoice"));
				invCustID = Convert.ToString(myDataAccess.getColumn("cust_id", "invoice"));
				myDataAccess.stopReader();
			}
			DateTime payWkEnd = Convert.ToDateTime(payGridView.Rows[rowIdx].Cells[2].Value);
			// Without the invoice's date_from the number of weeks cannot be worked out, so nothing
			// is printed.
			if(invBillingCycle == null || invBillingCycle.Length == 0) {
				MessageBox.Show("Invoice does not have a billing cycle set, please go back to the invoice and set this before you can print a payment.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				TimeSpan diff = payWkEnd - Convert.ToDateTime(invBillingCycle);
				// Whole weeks between date_from and the row's week-ending date. Integer division
				// truncates, so 20 days gives 2, and the count is negative when the week ending
				// falls before date_from.
				int numWks = diff.Days / 7;
				string prnRec = "";
				prnRec = prnRec + "           \t\t     CUSTOMER RECEIPT OF PAYMENT\r\n          \t\t     ---------------------------\r\n\r\n";
				prnRec = prnRec + "Daycare\r\n-------\r\n";
				prnRec = prnRec + Convert.ToString(utils.getSetupVal("name")) + "\r\n";
				prnRec = prnRec + Convert.ToString(utils.getSetupVal("address1")) + "\r\n";
				prnRec = prnRec + Convert.ToString(utils.getSetupVal("address2")) + "\r\n";
				prnRec = prnRec + Convert.ToString(utils.getSetupVal("city")) + ", " + Convert.ToString(utils.getSetupVal("provstate")) + " " + Convert.ToString(utils.getSetupVal("postalzip")) + "\r\n\r\n";
				prnRec = prnRec + "Customer\r\n--------\r\n";
				
				if(myDataAccess.executeQuery("SELECT * FROM customer WHERE cust_id=" + invCustID) && myDataAccess.startReader()) {
					
					prnRec = prnRec + Convert.ToString(myDataAccess.getColumn("first_name", "customer")) + " " + Convert.ToString(myDataAccess.getColumn("last_name", "customer")) + "\r\n";
					prnRec = prnRec + Convert.ToString(myDataAccess.getColumn("address1", "customer")) + "\r\n";
					prnRec = prnRec + Convert.ToString(myDataAccess.getColumn("address2", "customer")) + "\r\n";
					prnRec = prnRec + Convert.ToString(myDataAccess.getColumn("city", "customer")) + ", " + Convert.ToString(myDataAccess.getColumn("prov_state", "customer")) + " " + Convert.ToString(myDataAccess.getColumn("postal_zip", "customer")) + "\r\n";
					myDataAccess.stopReader();
				}
				
				prnRec = prnRec + "\r\n______________________________________________________________________________\r\n";
				// Left-pads the invoice number with zeros to eight characters, so "123" prints as
				// "00000123". An invID longer than eight characters gives a negative count, and
				// the String constructor throws.
				prnRec = prnRec + "Invoice #      : " + new String('0', 8 - invID.Length) + invID +"\r\n";
				prnRec = prnRec + "Payment Date   : " + payGridView.Rows[rowIdx].Cells[1].Value + "\r\n";
				prnRec = prnRec + "Week Ending    : " + payGridView.Rows[rowIdx].Cells[2].Value + "\r\n";
				prnRec = prnRec + "# Weeks        : " + numWks + "\r\n";
				prnRec = prnRec + "Payed By       : " + payGridView.Rows[rowIdx].Cells[3].Value + "\r\n";
				prnRec = prnRec + "Payment Method : " + payGridView.Rows[rowIdx].Cells[5].Value + "\r\n";
				
				double payAmt = Convert.ToDouble(payGridView.Rows[rowIdx].Cells[4].Value);
				prnRec = prnRec + "\r\n______________________________________________________________________________\r\n\r\n";
				prnRec = prnRec + "Amount Paid  : " + string.Format("{0:C}", payAmt) + "\r\n";
				prnRec = prnRec + "\r\n\r\n" + Convert.ToString(utils.getSetupVal("inv_notes"));
				reportForm myReport = new reportForm(null, null);
				myReport.setTextContents(prnRec, 10);
				if(MessageBox.Show("Would you like a preview?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) myReport.printFormPreview();
				else myReport.printForm();
			}
		}
	}
}
