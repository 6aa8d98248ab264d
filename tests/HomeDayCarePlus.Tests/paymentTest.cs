/*
 * Opens Payment Tracking for invoice 7, billed $110.00 with nothing paid. The tests check that
 * adding, editing, zeroing and deleting payments rewrite the invoice's amount_paid and amount_due.
 * They also check search and receipt printing. The payment seeded for invoice 8 does not show.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace HomeDayCarePlus.Tests
{
	/* Payment Tracking of one invoice: the invoice's amount paid and amount due follow its payments */
	public class paymentTest : formTest
	{
		private paymentDB payments;
		private DataGridView grid;
		
		private void openPayments()
		{
			sql("INSERT INTO invoice (inv_id, cust_id, inv_num, date_from, subtotal, taxes, amount_due, amount_paid) VALUES (7, 2, '00000007', '12/01/2026', '$100.00', '$10.00', '$110.00', '$0.00')");
			sql("INSERT INTO payment VALUES (0, '12/15/2026', '12/15/2026', 'Bob Jones', '40.00', 'Cash', '20261215', 'first', 7)");
			sql("INSERT INTO payment VALUES (1, '12/01/2026', '12/01/2026', 'Other', '99.00', 'Cash', '20261201', '', 8)");
			payments = open(new paymentDB("7", false));
			grid = field<DataGridView>(payments, "payGridView");
		}
		
		private string invoiceTotals()
		{
			return sql("SELECT amount_paid || ' ' || amount_due FROM invoice WHERE inv_id = 7");
		}
		
		[Fact]
		public void newEditedAndDeletedPaymentsMoveTheInvoiceTotals()
		{
			openPayments();
			Assert.Equal(new[] { "Bob Jones" }, column(grid, 3));
			// The new payment takes id 2, after the two seeded ids, and today's date.
			click(payments, "button1");
			Assert.Equal(DateTime.Today.ToString("MM/dd/yyyy"), sql("SELECT payment_date FROM payment WHERE payment_id = 2 AND invoice_id = 7"));
			edit(grid, 4, 1, "25.5");
			Assert.Equal("25.50", grid.Rows[1].Cells[4].Value);
			// Paid is 40.00 + 25.50 = 65.50, and due is 110.00 - 65.50 = 44.50.
			Assert.Equal("$65.50 $44.50", invoiceTotals());
			
			field<TextBox>(payments, "textBox1").Text = "second";
			// Leaving row 1 saves the typed notes to payment 2 and loads payment 0's notes.
			clickRow(grid, 0);
			Application.DoEvents();
			Assert.Equal("second", sql("SELECT notes FROM payment WHERE payment_id = 2"));
			Assert.Equal("first", field<TextBox>(payments, "textBox1").Text);
			
			answer(press("Yes"), press("OK"));
			click(payments, "button2");
			Assert.Equal("0", sql("SELECT COUNT(*) FROM payment WHERE payment_id = 0"));
			// Removing the 40.00 payment leaves 25.50 paid and 84.50 due, and button4 changes
			// neither.
			Assert.Equal("$25.50 $84.50", invoiceTotals());
			click(payments, "button4");
			Assert.Equal("$25.50 $84.50", invoiceTotals());
		}
		
		[Fact]
		public void aBadAmountBecomesZeroAndLaterSavesStillFollow()
		{
			openPayments();
			answer(press("OK"));
			edit(grid, 4, 0, "forty");
			// A non-number is refused with an Invalid Value dialog and stored as 0.00, so nothing
			// counts as paid.
			Assert.Equal("0.00", grid.Rows[0].Cells[4].Value);
			edit(grid, 3, 0, "Bob J.");
			Assert.Equal(new[] { "Invalid Value" }, captions.ToArray());
			Assert.Equal("Bob J. 0.00", sql("SELECT payee_name || ' ' || payment_amt FROM payment WHERE payment_id = 0"));
			Assert.Equal("$0.00 $110.00", invoiceTotals());
		}
		
		[Fact]
		public void editPaymentAndSearch()
		{
			openPayments();
			click(payments, "button1");
			answer(
				delegate(Form editor)
				{
					fieldBox(editor, "Amount Paid ($)").Text = "12.5";
					fieldBox(editor, "Payee Name").Text = "Ann";
					// The Select Date button beside Week Ending opens a date picker. Once the
					// picker closes, the editor is again the open dialog and takes the final OK.
					button(fieldBox(editor, "Week Ending").Parent, "Select Date").PerformClick();
				},
				pick(new DateTime(2026, 12, 29)),
				press("OK"));
			click(payments, "button7");
			Assert.Equal("Ann 12.50 12/29/2026", sql("SELECT payee_name || ' ' || payment_amt || ' ' || payment_week_ending FROM payment WHERE payment_id = 2"));
			// Paid is 40.00 + 12.50 = 52.50, and due is 110.00 - 52.50 = 57.50.
			Assert.Equal("$52.50 $57.50", invoiceTotals());
			
			clickRow(grid, 0);
			field<ComboBox>(payments, "comboBox1").SelectedItem = "Payee Name";
			field<TextBox>(payments, "textBox2").Text = "ann";
			click(payments, "button8");
			// The search ignores case and moves from row 0 to Ann at row 1.
			Assert.Equal(1, grid.SelectedCells[0].RowIndex);
		}
		
		[Fact]
		public void printsTheReceiptForTheInvoicesCustomer()
		{
			openPayments();
			answer(press("No"));
			string text = printed(delegate { click(payments, "button9"); });
			Assert.Contains("CUSTOMER RECEIPT OF PAYMENT", text);
			Assert.Contains("Bob Jones", text);
			Assert.Contains("3 Oak Rd", text);
			Assert.Contains("Invoice #      : 00000007", text);
			// The invoice's date_from and the payment's dates are fourteen days apart, and 2 weeks
			// are expected.
			Assert.Contains("# Weeks        : 2", text);
			Assert.Matches(@"Amount Paid +: \$40\.00", text);
		}
		
		[Fact]
		public void aReceiptNeedsTheInvoicesBillingCycle()
		{
			openPayments();
			sql("UPDATE invoice SET date_from = '' WHERE inv_id = 7");
			answer(press("OK"));
			click(payments, "button9");
			// Without date_from only a Warning appears, and no print prompt follows it.
			Assert.Equal(new[] { "Warning" }, captions.ToArray());
		}
	}
}
