/*
 * Drives the billing form, its field editor and its invoice lines form through their controls,
 * then checks both the grids and the stored rows with SQL. Each test seeds three invoices and
 * their lines through openBilling before opening billing. The dialogs that a click opens are
 * answered beforehand, listed in the order they appear.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HomeDayCarePlus.Tests
{
	/* Customer Billing, its Field Editor and its Invoice Lines */
	public class billingTest : formTest
	{
		/// <summary>
		/// Set by openBilling: the billing form and its invoice grid.
		/// </summary>
		private billingDB billing;
		private DataGridView invoices;
		
		private void openBilling(int custID)
		{
			// Customer 1 has invoices 0, taxable with lines of $100 and $50, and 1, not taxable
			// with one $50 line; customer 2 has invoice 2.
			sql("INSERT INTO invoice VALUES (0, 1, '00000000', '12/01/2026', '12/01/2026', '12/31/2026', 'December care', '$100.00', '$10.00', '$110.00', '$0.00', 'Due', 'True', '20261201', 'zero notes')");
			sql("INSERT INTO invoice VALUES (1, 1, '00000001', '11/01/2026', '11/01/2026', '11/30/2026', 'November care', '$50.00', '$0.00', '$0.00', '$50.00', 'Paid in Full', 'False', '20261101', 'one notes')");
			sql("INSERT INTO invoice VALUES (2, 2, '00000002', '11/01/2026', '11/01/2026', '11/30/2026', 'Bob care', '$70.00', '$0.00', '$70.00', '$0.00', 'Paid in Full', 'False', '20261101', '')");
			sql("INSERT INTO invoice_lines VALUES (0, 1, 'Full days', '$100.00'), (0, 2, 'Half days', '$50.00'), (1, 1, 'Half days', '$50.00')");
			// A customer id of -1 lists every customer's invoices.
			billing = open(new billingDB(custID));
			invoices = field<DataGridView>(billing, "invGridView");
		}
		
		[Fact]
		public void newInvoicesAndTheirNotesAreSaved()
		{
			openBilling(1);
			// The new invoices get ids 3 and 4, one past the highest id of any customer, and the
			// grid shows only customer 1's.
			click(billing, "button1");
			click(billing, "button1");
			Assert.Equal("00000003", sql("SELECT inv_num FROM invoice WHERE inv_id = 3 AND cust_id = 1 AND status = 'Due' AND amount_due = '$0.00'"));
			Assert.Equal(new[] { "00000000", "00000001", "00000003", "00000004" }, column(invoices, 2));
			Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), sql("SELECT julian FROM invoice WHERE inv_id = 4"));
			
			// Notes typed for the last new invoice are saved when another row is entered, and that
			// row's notes are then shown.
			field<TextBox>(billing, "textBox1").Text = "four notes";
			clickRow(invoices, 1);
			// Lets the selection events queued by the click run before the checks.
			Application.DoEvents();
			Assert.Equal("four notes", sql("SELECT notes FROM invoice WHERE inv_id = 4"));
			Assert.Equal("one notes", field<TextBox>(billing, "textBox1").Text);
			Assert.Equal("zero notes", sql("SELECT notes FROM invoice WHERE inv_id = 0"));
		}
		
		[Fact]
		public void statusFilterWithAndWithoutACustomer()
		{
			openBilling(1);
			field<ComboBox>(billing, "comboBox2").SelectedItem = "Paid in Full";
			Assert.Equal(new[] { "00000001" }, column(invoices, 2));
			field<ComboBox>(billing, "comboBox2").SelectedItem = "ALL";
			// Three seeded invoices, less the one belonging to customer 2.
			Assert.Equal(3 - 1, invoices.Rows.Count);
			
			billingDB allBilling = open(new billingDB(-1));
			field<ComboBox>(allBilling, "comboBox2").SelectedItem = "Paid in Full";
			DataGridView allInvoices = field<DataGridView>(allBilling, "invGridView");
			Assert.Equal(new[] { "00000001", "00000002" }, column(allInvoices, 2));
			Assert.Equal(new[] { "Smith, Ann", "Jones, Bob" }, column(allInvoices, 4));
			// Without a customer the button for a new invoice is disabled.
			Assert.False(field<Button>(allBilling, "button1").Enabled);
		}
		
		[Fact]
		public void searchSelectsTheNextMatchingInvoice()
		{
			openBilling(1);
			field<ComboBox>(billing, "comboBox1").SelectedItem = "Description";
			// Upper case still matches "November care" in row 1, so the search is not
			// case-sensitive.
			field<TextBox>(billing, "textBox2").Text = "NOVEMBER";
			click(billing, "button8");
			Application.DoEvents();
			Assert.Equal(1, invoices.SelectedCells[0].RowIndex);
			Assert.Equal("one notes", field<TextBox>(billing, "textBox1").Text);
		}
		
		[Fact]
		public void dateCellsTakeThePickedDateAndCancelKeepsThem()
		{
			openBilling(1);
			answer(pick(new DateTime(2026, 3, 4)));
			raise(invoices, "CellDoubleClick", 3, 0);
			Assert.Equal("03/04/2026", invoices.Rows[0].Cells[3].Value);
			// The picked date also rewrites julian as yyyyMMdd.
			Assert.Equal("20260304", sql("SELECT julian FROM invoice WHERE inv_id = 0 AND invoice_date = '03/04/2026'"));
			
			// Cancelling the picker leaves the date cell and its stored value unchanged.
			answer(press("Cancel"));
			raise(invoices, "CellDoubleClick", 6, 0);
			Assert.Equal("12/31/2026", sql("SELECT date_to FROM invoice WHERE inv_id = 0"));
		}
		
		[Fact]
		public void deleteRemovesTheInvoiceAndItsLines()
		{
			openBilling(1);
			// Yes confirms the delete and OK closes the message that follows; only invoice 1's
			// single line remains.
			answer(press("Yes"), press("OK"));
			click(billing, "button2");
			Assert.Equal("0", sql("SELECT COUNT(*) FROM invoice WHERE inv_id = 0"));
			Assert.Equal("1", sql("SELECT COUNT(*) FROM invoice_lines"));
			Assert.Equal(new[] { "00000001" }, column(invoices, 2));
		}
		
		[Fact]
		public void editInvoiceFormatsCurrencyAndPicksDatesAndTaxable()
		{
			openBilling(1);
			answer(
				delegate(Form editor)
				{
					// The editor stores "12.5" as "12.50" and "$3" as "3.00": two decimals and no
					// currency sign. It stores a picked date with no leading zeros.
					fieldBox(editor, "Sub Total").Text = "12.5";
					fieldBox(editor, "Taxes").Text = "$3";
					button(fieldBox(editor, "Cycle End").Parent, "Select Date").PerformClick();
				},
				pick(new DateTime(2027, 1, 15)),
				delegate(Form editor) { button(fieldBox(editor, "Taxable").Parent, "Select Value").PerformClick(); },
				pick("False"),
				press("OK"));
			click(billing, "button7");
			Assert.Equal("12.50", sql("SELECT subtotal FROM invoice WHERE inv_id = 0"));
			Assert.Equal("3.00", sql("SELECT taxes FROM invoice WHERE inv_id = 0"));
			Assert.Equal("1/15/2027", sql("SELECT date_to FROM invoice WHERE inv_id = 0"));
			Assert.Equal("False", sql("SELECT taxable FROM invoice WHERE inv_id = 0"));
			
			// a second edit starts from the taxable value that the first one set
			answer(
				delegate(Form editor) { button(fieldBox(editor, "Taxable").Parent, "Select Value").PerformClick(); },
				pick("True"),
				press("OK"),
				delegate(Form editor) { Assert.Equal("True", fieldBox(editor, "Taxable").Text); button(editor, "OK").PerformClick(); });
			// The first click sets Taxable to True; the second opens the editor again, where the
			// field already shows True.
			click(billing, "button7");
			click(billing, "button7");
			Assert.Equal("True", sql("SELECT taxable FROM invoice WHERE inv_id = 0"));
		}
		
		[Fact]
		public void editInvoiceRefusesABadAmount()
		{
			openBilling(1);
			// "ten" brings up an Error box; the editor reopens with its edits, and Cancel saves
			// none of them.
			answer(
				delegate(Form editor)
				{
					fieldBox(editor, "Description").Text = "changed";
					fieldBox(editor, "Amount Paid").Text = "ten";
					button(editor, "OK").PerformClick();
				},
				press("OK"),
				delegate(Form editor)
				{
					// the editor stays open on the edits, to mend them or cancel
					Assert.Equal("changed", fieldBox(editor, "Description").Text);
					button(editor, "Cancel").PerformClick();
				});
			click(billing, "button7");
			Assert.Equal(new[] { "Field Editor", "Error", "Field Editor" }, captions.ToArray());
			Assert.Equal("December care $0.00", sql("SELECT \"desc\" || ' ' || amount_paid FROM invoice WHERE inv_id = 0"));
		}
		
		/* Invoice Lines: the lines give the subtotal, the taxes on a taxable invoice, then the amount due */
		[Fact]
		public void invoiceLinesGiveSubtotalTaxesAndAmountDue()
		{
			openBilling(1);
			// A $5.00 payment against invoice 0 becomes its amount paid and is taken off its
			// amount due.
			sql("INSERT INTO payment (payment_id, payment_amt, invoice_id) VALUES (0, '5.00', 0)");
			Action<Form> enterLines = delegate(Form lines)
			{
				DataGridView grid = field<DataGridView>(lines, "lineGridView");
				button(lines, "New Line").PerformClick();
				edit(grid, 1, grid.Rows.Count - 1, "Snacks");
				edit(grid, 2, grid.Rows.Count - 1, "20");
				button(lines, "New Line").PerformClick();
				edit(grid, 2, grid.Rows.Count - 1, "5.5");
				button(lines, "Back").PerformClick();
			};
			answer(enterLines);
			click(billing, "button3");
			// Lines of 100, 50, 20 and 5.5 sum to 175.50, and the taxable invoice adds 17.55, so
			// 175.50 + 17.55 - 5.00 = 188.05 is due.
			Assert.Equal("$175.50", sql("SELECT subtotal FROM invoice WHERE inv_id = 0"));
			Assert.Equal("$17.55", sql("SELECT taxes FROM invoice WHERE inv_id = 0"));
			Assert.Equal("$188.05", sql("SELECT amount_due FROM invoice WHERE inv_id = 0"));
			Assert.Equal("$5.00", sql("SELECT amount_paid FROM invoice WHERE inv_id = 0"));
			Assert.Equal("Snacks", sql("SELECT \"desc\" FROM invoice_lines WHERE inv_id = 0 AND line_num = 3 AND amount = '$20.00'"));
			// The billing grid shows the new amount due once the lines form closes.
			Assert.Equal("$188.05", invoices.Rows[0].Cells[10].Value);
			
			clickRow(invoices, 1);
			answer(enterLines);
			click(billing, "button3");
			// Invoice 1 is not taxable and has no payment: 50 + 20 + 5.5 = 75.50, with no taxes,
			// all of it due.
			Assert.Equal("$75.50", sql("SELECT subtotal FROM invoice WHERE inv_id = 1"));
			Assert.Equal("$0.00", sql("SELECT taxes FROM invoice WHERE inv_id = 1"));
			Assert.Equal("$75.50", sql("SELECT amount_due FROM invoice WHERE inv_id = 1"));
			
			// in a culture whose currency is not the dollar, a new invoice's lines give its totals in that currency
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Restored in finally, so that the tests that follow keep their own culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
			try
			{
				// The new invoice is id 3, with no lines, so its first line is row 0.
				click(billing, "button1");
				answer(delegate(Form lines)
				{
					button(lines, "New Line").PerformClick();
					edit(field<DataGridView>(lines, "lineGridView"), 2, 0, "20");
					button(lines, "Back").PerformClick();
				});
				click(billing, "button3");
				Assert.Equal("£20.00 £20.00", sql("SELECT subtotal || ' ' || amount_due FROM invoice WHERE inv_id = 3"));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
		
		[Fact]
		public void invoiceLinesRefuseABadAmountAndDeleteALine()
		{
			openBilling(1);
			answer(
				delegate(Form lines)
				{
					DataGridView grid = field<DataGridView>(lines, "lineGridView");
					edit(grid, 2, 1, "lots");
				},
				press("OK"),
				delegate(Form lines)
				{
					DataGridView grid = field<DataGridView>(lines, "lineGridView");
					Assert.Equal("$0.00", grid.Rows[1].Cells[2].Value);
					grid.CurrentCell = grid.Rows[0].Cells[1];
					button(lines, "Delete Line").PerformClick();
				},
				press("Yes"),
				press("Back"));
			click(billing, "button3");
			Assert.Equal("2 $0.00", sql("SELECT group_concat(line_num || ' ' || amount) FROM invoice_lines WHERE inv_id = 0"));
			Assert.Equal("$0.00", sql("SELECT subtotal FROM invoice WHERE inv_id = 0"));
			Assert.Equal("$0.00", sql("SELECT amount_due FROM invoice WHERE inv_id = 0"));
		}
		
		[Fact]
		public void printsTheInvoiceWithItsLinesAndTotals()
		{
			openBilling(1);
			// A long description is printed whole on its line.
			sql("INSERT INTO invoice_lines VALUES (0, 3, 'Full-day care with lunch, two snacks and the afternoon nature walk', '$9.00')");
			// The question asked before printing is answered No.
			answer(press("No"));
			string text = printed(delegate { click(billing, "button9"); });
			Assert.Contains("Invoice #   : 00000000", text);
			Assert.Contains("Ann Smith", text);
			Assert.Matches(@"1 +Full days +\$100\.00", text);
			Assert.Matches(@"2 +Half days +\$50\.00", text);
			Assert.Matches(@"3 +Full-day care with lunch, two snacks and the afternoon nature walk +\$9\.00", text);
			// The printout shows the invoice's stored subtotal of $100.00, not the $159.00 its
			// lines add up to.
			Assert.Matches(@"Subtotal +: \$100\.00", text);
			Assert.Matches(@"Amount Due +: \$110\.00", text);
			Assert.Contains("Thank you", text);
		}
	}
}
