/*
 * Lists invoices in an editable grid, for one customer or for all customers when the id passed in
 * is -1, and narrows the list by status. Grid edits, notes, date picks and button actions all go
 * through saveInvoiceRow, which writes the selected row back to the invoice table. It updates the
 * row when the inv_id exists and inserts it when it doesn't. Two dataAccess objects share the same
 * database file, so a customer lookup can run while the invoice reader is still open. Before the
 * invoice-lines and payment dialogs open, both connections are closed. They are recreated
 * afterwards and the grid is reloaded. The form also builds a fixed-width plain-text invoice and
 * prints or previews it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace HomeDayCarePlus
{
	/// <summary>
	/// Grid column positions are used as fixed indices throughout: 0 inv_id, 1 cust_id, 2 inv_num,
	/// 3 invoice_date, 4 cust_name, 5 date_from, 6 date_to, 7 desc, 8 subtotal, 9 taxes, 10
	/// amount_due, 11 amount_paid, 12 status, 13 taxable, 14 julian. Reordering columns in
	/// InitializeComponent breaks these.
	/// </summary>
	public class billingDB : System.Windows.Forms.Form
	{
		/// <summary>
		/// Main connection, used for every query except the per-invoice customer lookup inside
		/// refreshInvoiceGrid. It is created in BillingDBLoad, not in the constructor.
		/// </summary>
		private dataAccess myDataAccess;
		/// <summary>
		/// Second connection, needed because refreshInvoiceGrid queries the customer table while
		/// myDataAccess still has its invoice reader open.
		/// </summary>
		private dataAccess myDataAccess2;
		/// <summary>
		/// A value of -1 means all customers: there is no cust_id filter, and new invoices, invoice
		/// lines and payments are unavailable.
		/// </summary>
		private int   custID   = 0; 
		/// <summary>
		/// Holds "last, first" from the customer table. It is filled only when custID is above -1
		/// and is copied into new rows and the window title.
		/// </summary>
		private string custName = "";
		
		/// <summary>
		/// The grid handlers are attached here, after InitializeComponent builds invGridView, so
		/// they don't need to be in the designer code.
		/// </summary>
		public billingDB(int custID)
		{
			this.custID = custID;
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			invGridView.CellEndEdit	   += new System.Windows.Forms.DataGridViewCellEventHandler(leaveEdit);		
			invGridView.Enter		   += new System.EventHandler(enterFocus);	
			invGridView.RowLeave	   += new System.Windows.Forms.DataGridViewCellEventHandler(leaveInvRow);		
			invGridView.RowEnter	   += new System.Windows.Forms.DataGridViewCellEventHandler(enterInvRow);		
			invGridView.CellDoubleClick+= new System.Windows.Forms.DataGridViewCellEventHandler(handleCellDateClick);
			
			// In all-customers mode a new invoice would have no customer, so the New Invoice,
			// Invoice Lines and Payment Tracking buttons are disabled.
			if(custID == -1)
			{
				button1.Enabled = false;
				button3.Enabled = false;
				button5.Enabled = false;	
			}
		}
		
		/* loadup */
		void BillingDBLoad(object sender, EventArgs e)
		{
			// Connections open on Load, not in the constructor. Button4Click closes them, and the
			// dialog buttons close and reopen them.
			myDataAccess  = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			myDataAccess2 = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			
			// comboBox2 still has no selection at this point, so the first load has no status
			// filter. Setting comboBox2.SelectedIndex to 0 below fires
			// ComboBox2SelectedIndexChanged, which loads the grid again.
			refreshInvoiceGrid();
			// The search combo gets every column header, hidden ones included. button8_Click maps
			// the chosen header back to a column index.
			for (int count = 0; count < invGridView.Columns.Count; count++) 
			{   
				comboBox1.Items.Add(invGridView.Columns[count].HeaderText);
				comboBox1.SelectedIndex=0;
			}	
			comboBox2.SelectedIndex=0;	
			
			if (custID > -1)
			{
				// The reader's first row supplies the name. If the query or the reader fails,
				// custName stays empty and the title shows an empty customer.
				if (myDataAccess.executeQuery("SELECT * FROM customer where customer.cust_id = " + Convert.ToString(custID) ))
				{
					if (myDataAccess.startReader())
					{
						myDataAccess.getNext();
						custName = Convert.ToString(myDataAccess.getColumn("last_name","customer"))+ ", " + Convert.ToString(myDataAccess.getColumn("first_name","customer")); 
						myDataAccess.stopReader();
					}	
				}	
				this.Text = "Customer Billing [Customer:" + custName + "]";
			}
		}
		
		/// <summary>
		/// Saving when the grid gains focus stores changes typed into the notes box before any grid
		/// edit happens.
		/// </summary>
		void enterFocus(object sender, EventArgs e)
		{
			saveInvoiceRow();
		}
		
		void enterInvRow(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// refreshNotes reads SelectedCells, so the call is queued with BeginInvoke and runs
			// after the event handler returns.
			BeginInvoke(new MethodInvoker(refreshNotes)); // once the grid has selected the row
		}
		
		
		/// <summary>
		/// Leaving a row saves the selected row, including the notes box, before the next row's
		/// notes are loaded.
		/// </summary>
		void leaveInvRow(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			saveInvoiceRow();
		}	
		
		/// <summary>
		/// Column 11 (amount_paid) is normalized to "$" plus exactly two decimals before saving.
		/// For example "12.5" becomes "$12.50", "7" becomes "$7.00", an empty value becomes
		/// "$0.00", and "3.456" is cut, not rounded, to "$3.45". Text that fails the currency check
		/// resets the cell to "$0.00" without saving. Every other column just saves.
		/// </summary>
		void leaveEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 11)
			{
				string value = Convert.ToString(invGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
				value = value.Replace("$","");
				if (!utils.isNumeric(value,NumberStyles.Currency) && value.Length > 0)
				{
					System.Windows.Forms.MessageBox.Show("Invalid Value", "Invalid Value");
					invGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "$0.00";						
				}
				else
				{
					if (value.Length == 0)
						value = "0.00";
					
					// After this step the value always contains a dot, so the branch below always
					// runs.
					if (value.IndexOf(".") == -1)
						value += ".00";
					
					if (value.IndexOf(".") > -1)
					{
						// The dot's position decides the padding: nothing after it adds "00", one
						// digit adds "0", and more than two digits are cut off after the second.
						if (value.Length == value.IndexOf(".")+1)
							value += "00";
						else if (value.Length == value.IndexOf(".")+2)
							value += "0";
						else
							if(value.Length > value.IndexOf(".")+3)
								value = value.Substring(0,value.Length - (value.Length-value.IndexOf(".")-3));
					}							
						
					invGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "$" + value;	
					saveInvoiceRow();
				}								
			}	
			else
				saveInvoiceRow();
		}
		
		/* insert a new invoice row */
		private void addInvoiceRow()
		{
			// A row is added only when the grid is empty or its last row is not the new-row
			// placeholder. Either way, the save and the notes refresh at the end still run for the
			// selected row.
			if ((invGridView.Rows.Count > 0 && !(invGridView.Rows[invGridView.Rows.Count-1].IsNewRow)) || invGridView.Rows.Count == 0)
			{
				textBox1.Text = "";
				invGridView.Rows.Add();
				
				invGridView.Rows[invGridView.Rows.Count-1].Selected = true;
				invGridView.FirstDisplayedScrollingRowIndex = invGridView.Rows.Count-1;
				
				int lastInvoiceID = -1;
				// The next id is MAX(inv_id)+1, or 0 when the table is empty and MAX returns
				// DBNull. The id is taken from the table, not from the grid, so rows filtered out
				// of the grid are still counted.
				if (myDataAccess.executeQuery("SELECT MAX(inv_id) from invoice"))
				{
					if (myDataAccess.getScalar() == System.DBNull.Value)
						lastInvoiceID = 0;
					else
						lastInvoiceID = Convert.ToInt32(myDataAccess.getScalar()) + 1;
					
					try
					{
						// Any exception while filling the new row is shown in a message box. The
						// row stays in the grid and is still saved below.
						invGridView.Rows[invGridView.Rows.Count-1].Cells[0].Value 	= Convert.ToString(lastInvoiceID);
						if (custID > -1)
						{
							invGridView.Rows[invGridView.Rows.Count-1].Cells[1].Value = custID.ToString(); 
							// The invoice date is stored as MM/dd/yyyy text. updJulian later reads
							// it by character position, so this format has to stay.
							invGridView.Rows[invGridView.Rows.Count-1].Cells[3].Value = DateTime.Today.ToString("MM/dd/yyyy"); //MM/dd/yyyy
							invGridView.Rows[invGridView.Rows.Count-1].Cells[4].Value = custName;	
							// The invoice number is the id zero-padded to 8 digits, so id 42 gives
							// "00000042". An id of more than 8 digits makes the pad count
							// negative, which throws and lands in the catch below.
							invGridView.Rows[invGridView.Rows.Count-1].Cells[2].Value = new string('0',8-lastInvoiceID.ToString().Length) + lastInvoiceID.ToString();
							invGridView.Rows[invGridView.Rows.Count-1].Cells[8].Value = "$0.00";	
							invGridView.Rows[invGridView.Rows.Count-1].Cells[9].Value = "$0.00";	
							invGridView.Rows[invGridView.Rows.Count-1].Cells[10].Value = "$0.00";	
							invGridView.Rows[invGridView.Rows.Count-1].Cells[11].Value = "$0.00";																																							
						}
						else
						{
						}
						invGridView.Rows[invGridView.Rows.Count-1].Cells[12].Value = "Due";
								
						
					}
					catch (Exception ex)
					{
						// Display an error message
						System.Windows.Forms.MessageBox.Show(ex.ToString());
					}
				}
			}
			
			// The first save of a fresh row finds no matching inv_id and inserts it, with the
			// notes taken from textBox1, which was cleared above.
			saveInvoiceRow();
			refreshNotes();
		}
		
		/* refresh the data grid view with all invoices in the database */
		private void refreshInvoiceGrid()
		{
			try
			{
				// The grid is rebuilt from scratch each time, so unsaved cell edits are lost.
				// Callers that need them kept save first.
				invGridView.Rows.Clear();
				string whereClause = "";
				string cust_name = "";
				string cust_id;
				
				if (custID > -1)
					whereClause = " WHERE invoice.cust_id = " + custID.ToString();
				
				// Index 0 of comboBox2 is "ALL" and adds no status filter. Any other item is
				// matched exactly against invoice.status, joined with AND when there is already a
				// customer filter.
				if (comboBox2.SelectedIndex > 0)
					if(custID > -1)
						whereClause += " AND invoice.status = '" + comboBox2.Items[comboBox2.SelectedIndex] + "'";
					else
						whereClause = " WHERE invoice.status = '" + comboBox2.Items[comboBox2.SelectedIndex] + "'";
				
				if (myDataAccess.executeQuery("SELECT * FROM invoice" + whereClause))
				{	         
		            if (myDataAccess.startReader())
		            {
		            	while(myDataAccess.getNext())
		            	{
		            		// Each invoice row triggers its own customer query on the second
		            		// connection. If that lookup fails, cust_name keeps the previous
		            		// invoice's value.
		            		cust_id = Convert.ToString(myDataAccess.getColumn("cust_id","invoice"));
		            		if (myDataAccess2.executeQuery("SELECT * FROM customer WHERE cust_id = " + cust_id))
		            		{
	            				if (myDataAccess2.startReader())
	            				{
	            					cust_name = Convert.ToString( myDataAccess2.getColumn("last_name","customer") ) + ", " + Convert.ToString( myDataAccess2.getColumn("first_name","customer") );
	            					myDataAccess2.stopReader();
	            				}
		            		}
		            		
		            		invGridView.Rows.Add();
        				
							int count = 0;
							// Each cell is filled from the invoice column with the same name as
							// the grid column, so grid column Names must match table columns.
							// cust_name is filled the same way, then overwritten with the
							// looked-up customer name.
							for (;count < invGridView.Columns.Count; count++) 
							{   
								// taxable is stored as text. "checked" or "true", in any case,
								// gives a ticked box, and anything else gives an unticked one.
								if (invGridView.Columns[count].Name.Equals("taxable"))
								{
									string val = Convert.ToString(myDataAccess.getColumn( invGridView.Columns[count].Name, "invoice"));
									val = val.ToLower();
									if(val.Equals("checked") || val.Equals("true"))
										invGridView.Rows[invGridView.Rows.Count-1].Cells[count].Value = CheckState.Checked;
									else
										invGridView.Rows[invGridView.Rows.Count-1].Cells[count].Value = CheckState.Unchecked;
								}
								else
									invGridView.Rows[invGridView.Rows.Count-1].Cells[count].Value = Convert.ToString( myDataAccess.getColumn( invGridView.Columns[count].Name, "invoice"));						
							}	
							invGridView.Rows[invGridView.Rows.Count-1].Cells[4].Value = cust_name;	
						}
						
						// Print and Delete need a row to act on, so they are enabled only when the
						// reload produced rows.
						if(invGridView.Rows.Count > 0)
						{
							refreshNotes();
							button9.Enabled = true;
							button2.Enabled = true;
						}
						else
						{
							button9.Enabled = false;
							button2.Enabled = false;
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error Loading Data: "+ ex.ToString(),"Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/* delete invoice and all its lines */
		private void delInvoiceRow(int rowIdx)
		{ 
			// A negative index or a "No" answer does nothing. The invoice_lines delete runs only
			// when the invoice delete reports success, and its own result is not checked.
			if (rowIdx > -1)
				if( MessageBox.Show("Delete Invoice? This will delete all invoice lines.","Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (myDataAccess.executeQuery("DELETE FROM invoice where inv_id = " + invGridView.Rows[rowIdx].Cells[0].Value)) 
					{
						myDataAccess.executeQuery("DELETE FROM invoice_lines where inv_id = " + invGridView.Rows[rowIdx].Cells[0].Value);						
						refreshInvoiceGrid();
						MessageBox.Show("Invoice Deleted","Success", MessageBoxButtons.OK, MessageBoxIcon.Information);				
					}
					else
						MessageBox.Show("Error Deleting Data","Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
		}
		
		/* save an invoice to the database */ 
		private void saveInvoiceRow()
		{
			// Works on the row of the first selected cell, and saves nothing when no cell is
			// selected. Every failure is caught and shown as one generic error message.
			try
			{
				if (invGridView.SelectedCells.Count > 0)
				{ 
					// The julian cell is refreshed from the invoice date first, so the saved copy
					// matches the date being written.
					updJulian();				
					// The arrays are parallel: one "S:"-prefixed name per grid column, plus one
					// extra slot for the notes text. dataAccess.insertData and updateData consume
					// them.
					string[] columns = new string[invGridView.Columns.Count+1];
					string[] values  = new string[invGridView.Columns.Count+1];	
					int invoice_id = -1;
					
					int rowIdx = invGridView.SelectedCells[0].RowIndex;
					
					invoice_id = Convert.ToInt32(invGridView.Rows[rowIdx].Cells[0].Value);
					
					for (int count = 0; count < invGridView.Columns.Count; count++)
					{
						// cust_name is not stored in the invoice table, so its slot repeats the
						// previous pair (invoice_date in this layout) instead of being left null.
						// This requires that cust_name is never the first column.
						if (invGridView.Columns[count].Name.Equals("cust_name"))
						{
							columns[count] = columns[count-1];
							values[count]  = values[count-1];						
						}
						else
						{
							columns[count] = "S:" + invGridView.Columns[count].Name;
							values[count]  = Convert.ToString(invGridView.Rows[rowIdx].Cells[count].Value);						
						}
					}
					// After the arrays are built, a SELECT on inv_id decides whether to update or
					// insert. A fresh row is inserted on its first save and updated on later
					// saves.
					columns[invGridView.Columns.Count] = "S:notes";
					values[invGridView.Columns.Count]  = textBox1.Text;
					
					/* is the invoice in the database */
					if (myDataAccess.executeQuery("SELECT inv_id FROM invoice where inv_id = " + Convert.ToString(invoice_id)) && myDataAccess.startReader() && myDataAccess.hasRows())
						myDataAccess.updateData("invoice",columns,values, "where inv_id = " + Convert.ToString(invoice_id));
					else
						myDataAccess.insertData("invoice",columns,values);
				}	
			}
			catch (Exception)
			{
				MessageBox.Show("Error Saving Data","Error", MessageBoxButtons.OK, MessageBoxIcon.Error);				
			}
		}
		
		/* refresh the notes box based on the invoice that is selected */
		private void refreshNotes()
		{
			// Notes come from the database, not the grid, so text in the box that hasn't been
			// saved is replaced. With no selection the box is cleared and disabled.
			if (invGridView.SelectedCells.Count > 0)
			{
				int rowIdx  = invGridView.SelectedCells[0].RowIndex;
				string invID = Convert.ToString(invGridView.Rows[rowIdx].Cells[0].Value);
				textBox1.Enabled = true;
				if (myDataAccess.executeQuery("SELECT * FROM invoice WHERE invoice.inv_id=" + invID))
				{	
		            if (myDataAccess.startReader())
		            {
		            	myDataAccess.getNext();
		            	textBox1.Text = Convert.ToString(myDataAccess.getColumn("notes","invoice"));
		            	myDataAccess.stopReader();
		            }
				}			
	        }
			else
			{
				textBox1.Clear();
				textBox1.Enabled = false;
			}
				
		}
		
		/// <summary>
		/// The form has no control box, so this button is the normal way out. It saves, closes both
		/// connections and closes the form.
		/// </summary>
		void Button4Click(object sender, EventArgs e)
		{
			if (invGridView.Rows.Count > 0)
				saveInvoiceRow();
			myDataAccess.closeConnection();
			myDataAccess2.closeConnection();
			Close();
		}
		
		void Button6Click(object sender, EventArgs e)
		{
			saveInvoiceRow();
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			// An empty grid returns early. The invoice is removed through delInvoiceRow's
			// confirmation, and the grid and notes are then reloaded.
			if (invGridView.Rows.Count == 0)
				return;
			delInvoiceRow(invGridView.SelectedCells[0].RowIndex);		
			refreshInvoiceGrid();
			refreshNotes();
		}
		
		/// <summary>
		/// Changing the status filter reloads the grid from the database.
		/// </summary>
		void ComboBox2SelectedIndexChanged(object sender, EventArgs e)
		{
			refreshInvoiceGrid();
		}
		
		void Button1Click(object sender, EventArgs e)
		{
			addInvoiceRow();
		}
		
		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, this returns when the column is not 3, 5 or 6,
		/// or when the click is on the header row (index -1).
		/// </summary>
		void handleCellDateClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// only the date columns open the date picker
			if (e.ColumnIndex != 5 && e.ColumnIndex != 6 && e.ColumnIndex != 3 || e.RowIndex < 0)
				return;
				
			datePicker cal = new datePicker(false);
			DateTime chosenDateTime;
			
			// An existing date in the cell preloads the picker. Empty cells open it at its own
			// default.
			if (Convert.ToString(invGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Length > 0)
			{
				chosenDateTime = DateTime.Parse(Convert.ToString(invGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
				cal.setDateTime(chosenDateTime);	
			}	
			
			cal.ShowDialog();
			// The cell is left as it was when the picker closes without a date chosen.
			if (cal.chosenDate == false)
				return;
			
			invGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = cal.dateValue.ToString("MM/dd/yyyy");
			
			// Only the invoice date feeds the julian column. Cycle start and end dates are not
			// mirrored.
			if (e.ColumnIndex == 3 )
					invGridView.Rows[e.RowIndex].Cells[14].Value = cal.dateValue.ToString("yyyyMMdd");
				
			saveInvoiceRow();
		}
		
		/* handle updating the julian cell */
		private void updJulian()
		{
			if (invGridView.Rows.Count == 0)
				return;
			
			int rowIdx = invGridView.SelectedCells[0].RowIndex;
			//mm/dd/yyyy
			try
			{
				string val = invGridView.Rows[rowIdx].Cells[3].Value.ToString();
				string sortable = val.Substring(6,4) + val.Substring(0,2) + val.Substring(3,2);  
				invGridView.Rows[rowIdx].Cells[14].Value = sortable;
			}
			catch(Exception)
			{
			}
		}
		
		/// <summary>
		/// Saves the row and closes both connections before the modal invoice-lines dialog opens.
		/// It then reopens them, reloads, and reselects the same row index, which assumes the
		/// reload returns at least that many rows.
		/// </summary>
		void button3_Click(object sender, EventArgs e)
		{
			if (invGridView.Rows.Count == 0)
				return;
					
			saveInvoiceRow();
			myDataAccess.closeConnection();
			myDataAccess2.closeConnection();
			
			int rowIdx = invGridView.SelectedCells[0].RowIndex;
			int    inv_id = Convert.ToInt32(invGridView.Rows[rowIdx].Cells[0].Value);				
			
			calcInvoice  frm = new calcInvoice(inv_id);
			frm.ShowDialog();			
			
			paymentDB frm2 = new paymentDB(inv_id.ToString(),true);
			
			myDataAccess  = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			myDataAccess2 = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			refreshInvoiceGrid();
			invGridView.Rows[rowIdx].Selected = true;
			invGridView.FirstDisplayedScrollingRowIndex = rowIdx;
		}
		
		/// <summary>
		/// Runs a case-insensitive substring search in the column whose header matches the search
		/// combo. It starts at the row after the current selection, so repeated clicks step through
		/// matches. It stops at the last row without wrapping, and nothing changes when there is no
		/// match or no search text.
		/// </summary>
		void button8_Click(object sender, EventArgs e)
		{
			int searchColumn = -1;
			
			// search if there's any text in the box
			if (textBox2.Text.Length > 0)
			{
				// determine which column to search
				for (int count = 0; count < invGridView.Columns.Count; count++) 
				{   
					if (Convert.ToString(comboBox1.Items[comboBox1.SelectedIndex]).Equals(invGridView.Columns[count].HeaderText))
					{
						searchColumn = count;
						break;
					}
				}
				
				int startIndex;
				if (invGridView.SelectedCells.Count > 0 && invGridView.SelectedCells[0].RowIndex > -1)  
					startIndex = invGridView.SelectedCells[0].RowIndex + 1;
				else
					startIndex = 0;
				
				string compareString 	= textBox2.Text.ToLower();
				string currentString 	= "";
				
				for (int count = startIndex; count < invGridView.Rows.Count; count++) 
				{   
					currentString = Convert.ToString(invGridView.Rows[count].Cells[searchColumn].Value).ToLower();
					
					// search in target
					if (currentString.IndexOf(compareString) > -1)
					{
						// The current row is saved before the selection moves, because
						// refreshNotes then reloads the notes box from the database.
						saveInvoiceRow();
						invGridView.Rows[count].Selected = true;
						refreshNotes();
						invGridView.FirstDisplayedScrollingRowIndex = count;
						break;
					}
				}					
			}
		}
		
		/// <summary>
		/// Builds the invoice as plain text with CRLF line breaks. Daycare details come from
		/// utils.getSetupVal, the customer block comes from the customer table, the header and
		/// totals come from the selected grid row, and the line items come from invoice_lines.
		/// </summary>
		void button9_Click(object sender, EventArgs e)
		{
			if (invGridView.Rows.Count == 0)
				return;
			
			int rowIdx   = invGridView.SelectedCells[0].RowIndex;
			string inv_id = Convert.ToString(invGridView.Rows[rowIdx].Cells[0].Value);
			
			reportForm frm;
			string content = "",line="";
			
			content += "                            CUSTOMER INVOICE\r\n";
			content += "                            ----------------\r\n\r\nDaycare\r\n-------\r\n";
			content += Convert.ToString(utils.getSetupVal("name")) + "\r\n";
			content += Convert.ToString(utils.getSetupVal("address1")) + "\r\n";
			content += Convert.ToString(utils.getSetupVal("address2")) + "\r\n";
			content += Convert.ToString(utils.getSetupVal("city")) + ", " + Convert.ToString(utils.getSetupVal("provstate")) + " " + Convert.ToString(utils.getSetupVal("postalzip")) ;      


			content += "\r\n\r\nCustomer\r\n--------\r\n";
			

			// The customer is looked up by the row's cust_id cell (1), not by the form's custID,
			// so this also works in all-customers mode.
			if (myDataAccess.executeQuery("SELECT * FROM customer WHERE cust_id=" + Convert.ToString(invGridView.Rows[rowIdx].Cells[1].Value)))
			{	
		           
		            if (myDataAccess.startReader())
		            {
		            	content += Convert.ToString(myDataAccess.getColumn("first_name","customer"))+ " " + Convert.ToString(myDataAccess.getColumn("last_name","customer")) + "\r\n";
		            	content += Convert.ToString(myDataAccess.getColumn("address1","customer")) + "\r\n";
		            	content += Convert.ToString(myDataAccess.getColumn("address2","customer")) + "\r\n";
		            	content += Convert.ToString(myDataAccess.getColumn("city","customer")) + ", " + Convert.ToString(myDataAccess.getColumn("prov_state","customer")) + " " + Convert.ToString(myDataAccess.getColumn("postal_zip","customer")) + "\r\n";
		            	myDataAccess.stopReader();
		            }
			}
			
			content += "\r\n______________________________________________________________________________\r\n";
			
			
			content += "Invoice #   : " + invGridView.Rows[rowIdx].Cells[2].Value + "\r\n";
			content += "Invoice Date: " + invGridView.Rows[rowIdx].Cells[3].Value + "\r\n";
			content += "Cycle Start : " + invGridView.Rows[rowIdx].Cells[5].Value + "\r\n";
			content += "Cycle End   : " + invGridView.Rows[rowIdx].Cells[6].Value + "\r\n";
			content += "Description : " + invGridView.Rows[rowIdx].Cells[7].Value + "\r\n";
				
			content += "______________________________________________________________________________\r\n";
			content += "\r\nInvoice Summary\r\n---------------\r\n\r\n";
			
			content += "Line #   Description                                                   Amount\r\n";
			content += "------   -----------                                                   ------\r\n";
			
			
			// Line items are read from the database, not the grid, so they match what the
			// invoice-lines dialog last saved.
			if (myDataAccess.executeQuery("SELECT * FROM invoice_lines WHERE inv_id=" + inv_id ) )
			{	
		            if (myDataAccess.startReader())
		            {
						line = "";
		            	while(myDataAccess.getNext())
		            	{
							// Fixed-width layout: the line number is padded to 9 characters, and
							// the description is padded so the amount starts at column 71 with at
							// least one space. For example, line "1" with a 20-character
							// description gets 42 spaces before the amount. A line number longer
							// than 9 characters makes the first pad count negative, which throws.
							line = Convert.ToString(myDataAccess.getColumn("line_num","invoice_lines"));
							line +=new string(' ',9 - line.Length) + Convert.ToString(myDataAccess.getColumn("desc","invoice_lines"));
							line +=new string(' ',Math.Max(1, 71 - line.Length)) + Convert.ToString(myDataAccess.getColumn("amount","invoice_lines"));
							content += line + "\r\n";
		            	}
		            	myDataAccess.stopReader();
		            }
			}
			
			content += "\r\n______________________________________________________________________________\r\n\r\n";
			
			// Totals are indented by 52 spaces and come from the grid cells: 8 subtotal, 9 taxes,
			// 11 amount paid and 10 amount due.
			content += new string(' ',52) + "Subtotal    \t: " + invGridView.Rows[rowIdx].Cells[8].Value  + "\r\n";
			content += new string(' ',52) + "Taxes\t\t: " + invGridView.Rows[rowIdx].Cells[9].Value  + "\r\n";
			content += new string(' ',52) + "Amount Paid\t: " + invGridView.Rows[rowIdx].Cells[11].Value  + "\r\n";
			content += new string(' ',52) + "--------------------\r\n\r\n";
			content += new string(' ',52) + "Amount Due\t: " + invGridView.Rows[rowIdx].Cells[10].Value 
				+ "\r\n\r\n" + Convert.ToString(utils.getSetupVal("inv_notes"));
				
			frm = new reportForm(null, null);
			frm.setTextContents(content, 10);
			
			// The same text content is either previewed or printed directly, depending on the
			// answer.
			if (MessageBox.Show("Would you like a preview?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==  DialogResult.Yes)
				frm.printFormPreview();
			else
				frm.printForm();
				
		}		
		
		/// <summary>
		/// The index arrays tell fieldEdit.editFields which grid columns are dates (3, 5, 6),
		/// currency (8–11) and booleans (13). The row is saved only when editFields returns true.
		/// </summary>
		void Button7Click(object sender, EventArgs e)
		{
			if (invGridView.Rows.Count == 0)
				return;
			
			int[] dateIdx = {3,5,6};
			int[] numberIdx ={};
			int[] currencyIdx ={8,9,10,11};
			int[] phoneIdx ={};	
			int[] boolIdx ={13};	
			
			if (fieldEdit.editFields(invGridView, dateIdx, numberIdx, currencyIdx, 
				                     phoneIdx,boolIdx, null))
				saveInvoiceRow();
			
		}
		
		void Panel1Paint(object sender, PaintEventArgs e)
		{
	
		}
		
		
		
		/// <summary>
		/// Uses the same pattern as button3_Click. It saves, closes both connections around the
		/// modal payment dialog, then reconnects, reloads and reselects the row index.
		/// </summary>
		void Button5Click(object sender, EventArgs e)
		{		
			if (invGridView.Rows.Count == 0)
				return;
						
			saveInvoiceRow();
			myDataAccess.closeConnection();
			myDataAccess2.closeConnection();
			
			int rowIdx = invGridView.SelectedCells[0].RowIndex;
			string    inv_id = Convert.ToString(invGridView.Rows[rowIdx].Cells[0].Value);
			
			paymentDB   frm = new paymentDB(inv_id,false);
			frm.ShowDialog();
			
			myDataAccess  = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			myDataAccess2 = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			refreshInvoiceGrid();
			invGridView.Rows[rowIdx].Selected = true;
			invGridView.FirstDisplayedScrollingRowIndex = rowIdx;
		}
		
		/// <summary>
		/// Disposes the designer components container when disposing. The dataAccess connections
		/// are closed by the Back button instead.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout. The AddRange order of the grid columns sets the indices used
		/// throughout the class. The grid has AllowUserToAddRows off, so rows appear only through
		/// addInvoiceRow or a reload. The status column lists the same values as comboBox2 apart
		/// from "ALL".
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(billingDB));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.button1 = new System.Windows.Forms.Button();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button8 = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button9 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button5 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.invGridView = new HomeDayCarePlus.gridView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.inv_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cust_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.inv_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.invoice_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cust_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.date_from = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.date_to = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.subtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.taxes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.amount_due = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.amount_paid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.status = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.taxable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.julian = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.invGridView)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.Location = new System.Drawing.Point(283, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 47);
			this.button1.TabIndex = 0;
			this.button1.Text = "New\r\nInvoice";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Items.AddRange(new object[] {
									"ALL",
									"Due",
									"Paid in Full",
									"Past Due",
									"InActive"});
			this.comboBox2.Location = new System.Drawing.Point(687, 348);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(175, 21);
			this.comboBox2.TabIndex = 31;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2SelectedIndexChanged);
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(346, 352);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(175, 21);
			this.comboBox1.TabIndex = 30;
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(527, 352);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(67, 20);
			this.button8.TabIndex = 29;
			this.button8.Text = "Search";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(101, 352);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(239, 20);
			this.textBox2.TabIndex = 28;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 356);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 27;
			this.label1.Text = "Search:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(2, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 13);
			this.label2.TabIndex = 16;
			this.label2.Text = "Invoice Notes:";
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Location = new System.Drawing.Point(90, 6);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(763, 84);
			this.textBox1.TabIndex = 15;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(9, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(227, 31);
			this.label3.TabIndex = 26;
			this.label3.Text = "Customer Billing";
			// 
			// button9
			// 
			this.button9.Image = ((System.Drawing.Image)(resources.GetObject("button9.Image")));
			this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button9.Location = new System.Drawing.Point(187, 3);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(90, 47);
			this.button9.TabIndex = 7;
			this.button9.Text = "Print";
			this.button9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel1.Controls.Add(this.button5);
			this.panel1.Controls.Add(this.button7);
			this.panel1.Controls.Add(this.button9);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.button4);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.button3);
			this.panel1.Location = new System.Drawing.Point(6, 471);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(856, 54);
			this.panel1.TabIndex = 24;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel1Paint);
			// 
			// button5
			// 
			this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
			this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button5.Location = new System.Drawing.Point(571, 4);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(90, 47);
			this.button5.TabIndex = 9;
			this.button5.Text = "Payment\r\nTracking";
			this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.Button5Click);
			// 
			// button7
			// 
			this.button7.Image = ((System.Drawing.Image)(resources.GetObject("button7.Image")));
			this.button7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button7.Location = new System.Drawing.Point(379, 4);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(90, 47);
			this.button7.TabIndex = 8;
			this.button7.Text = "Edit\r\nInvoice";
			this.button7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.Button7Click);
			// 
			// button4
			// 
			this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
			this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button4.Location = new System.Drawing.Point(763, 3);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(90, 47);
			this.button4.TabIndex = 3;
			this.button4.Text = "Back";
			this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.Button4Click);
			// 
			// button2
			// 
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button2.Location = new System.Drawing.Point(475, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(90, 47);
			this.button2.TabIndex = 1;
			this.button2.Text = "Delete \r\nInvoice";
			this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button3
			// 
			this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button3.Location = new System.Drawing.Point(667, 4);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(90, 47);
			this.button3.TabIndex = 2;
			this.button3.Text = "Invoice\r\nLines";
			this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// invGridView
			// 
			this.invGridView.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.invGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.invGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.invGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.invGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.inv_id,
									this.cust_id,
									this.inv_num,
									this.invoice_date,
									this.cust_name,
									this.date_from,
									this.date_to,
									this.desc,
									this.subtotal,
									this.taxes,
									this.amount_due,
									this.amount_paid,
									this.status,
									this.taxable,
									this.julian});
			this.invGridView.Location = new System.Drawing.Point(6, 42);
			this.invGridView.MultiSelect = false;
			this.invGridView.Name = "invGridView";
			this.invGridView.Size = new System.Drawing.Size(856, 300);
			this.invGridView.TabIndex = 25;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.textBox1);
			this.panel2.Location = new System.Drawing.Point(6, 375);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(856, 93);
			this.panel2.TabIndex = 32;
			// 
			// inv_id
			// 
			this.inv_id.HeaderText = "Invoice ID";
			this.inv_id.Name = "inv_id";
			this.inv_id.ReadOnly = true;
			this.inv_id.Visible = false;
			this.inv_id.Width = 81;
			// 
			// cust_id
			// 
			this.cust_id.HeaderText = "Cust ID#";
			this.cust_id.Name = "cust_id";
			this.cust_id.ReadOnly = true;
			this.cust_id.Visible = false;
			this.cust_id.Width = 74;
			// 
			// inv_num
			// 
			this.inv_num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.inv_num.HeaderText = "Invoice #";
			this.inv_num.Name = "inv_num";
			this.inv_num.ReadOnly = true;
			this.inv_num.Width = 85;
			// 
			// invoice_date
			// 
			this.invoice_date.HeaderText = "Invoice Date";
			this.invoice_date.Name = "invoice_date";
			this.invoice_date.ReadOnly = true;
			this.invoice_date.Width = 93;
			// 
			// cust_name
			// 
			this.cust_name.HeaderText = "Customer";
			this.cust_name.Name = "cust_name";
			this.cust_name.ReadOnly = true;
			this.cust_name.Width = 76;
			// 
			// date_from
			// 
			this.date_from.HeaderText = "Cycle Start";
			this.date_from.Name = "date_from";
			this.date_from.ReadOnly = true;
			this.date_from.Width = 83;
			// 
			// date_to
			// 
			this.date_to.HeaderText = "Cycle End";
			this.date_to.Name = "date_to";
			this.date_to.ReadOnly = true;
			this.date_to.Width = 80;
			// 
			// desc
			// 
			this.desc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.desc.HeaderText = "Description";
			this.desc.Name = "desc";
			this.desc.Width = 85;
			// 
			// subtotal
			// 
			this.subtotal.HeaderText = "Sub Total";
			this.subtotal.Name = "subtotal";
			this.subtotal.ReadOnly = true;
			this.subtotal.Width = 78;
			// 
			// taxes
			// 
			this.taxes.HeaderText = "Taxes";
			this.taxes.Name = "taxes";
			this.taxes.ReadOnly = true;
			this.taxes.Width = 61;
			// 
			// amount_due
			// 
			this.amount_due.HeaderText = "Amount Due";
			this.amount_due.Name = "amount_due";
			this.amount_due.ReadOnly = true;
			this.amount_due.Width = 91;
			// 
			// amount_paid
			// 
			this.amount_paid.HeaderText = "Amount Paid";
			this.amount_paid.Name = "amount_paid";
			this.amount_paid.ReadOnly = true;
			this.amount_paid.Width = 92;
			// 
			// status
			// 
			this.status.HeaderText = "Status";
			this.status.Items.AddRange(new object[] {
									"Due",
									"Paid in Full",
									"Past Due",
									"InActive"});
			this.status.Name = "status";
			this.status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.status.Width = 62;
			// 
			// taxable
			// 
			this.taxable.HeaderText = "Taxable";
			this.taxable.Name = "taxable";
			this.taxable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.taxable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.taxable.Width = 70;
			// 
			// julian
			// 
			this.julian.HeaderText = "Julian";
			this.julian.Name = "julian";
			this.julian.ReadOnly = true;
			this.julian.Visible = false;
			this.julian.Width = 59;
			// 
			// billingDB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ControlBox = false;
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.invGridView);
			this.Controls.Add(this.panel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "billingDB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Customer Billing";
			this.ClientSize = new System.Drawing.Size(868, 528);
			this.Load += new System.EventHandler(this.BillingDBLoad);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.invGridView)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Hidden column holding the invoice date as yyyyMMdd text, kept by updJulian and
		/// handleCellDateClick.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn julian;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button7;
		/// <summary>
		/// Declared as DataGridView but created as HomeDayCarePlus.gridView in InitializeComponent.
		/// The code here uses only DataGridView members on it.
		/// </summary>
		private System.Windows.Forms.DataGridView invGridView;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Notes editor for the selected invoice. saveInvoiceRow writes it to the notes column as
		/// the extra last field.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Search text read by button8_Click.
		/// </summary>
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button button8;
		/// <summary>
		/// Lists the grid column headers and selects which column button8_Click searches.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;
		/// <summary>
		/// Status filter. Index 0 ("ALL") means no filter, and any change reloads the grid.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.DataGridViewTextBoxColumn inv_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn cust_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn inv_num;
		private System.Windows.Forms.DataGridViewTextBoxColumn invoice_date;
		private System.Windows.Forms.DataGridViewTextBoxColumn cust_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn date_from;
		private System.Windows.Forms.DataGridViewTextBoxColumn date_to;
		private System.Windows.Forms.DataGridViewTextBoxColumn desc;
		private System.Windows.Forms.DataGridViewTextBoxColumn subtotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn taxes;
		private System.Windows.Forms.DataGridViewTextBoxColumn amount_due;
		private System.Windows.Forms.DataGridViewTextBoxColumn amount_paid;
		private System.Windows.Forms.DataGridViewComboBoxColumn status;
		private System.Windows.Forms.DataGridViewCheckBoxColumn taxable;
		/// <summary>
		/// Stays null unless the designer adds components; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
