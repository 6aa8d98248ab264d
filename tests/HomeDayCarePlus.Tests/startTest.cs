/*
 * Starts forms through Program.startForm with command-line style arguments. Billing with a
 * customer id shows only that customer's invoices and names the customer in the title, billing
 * alone shows all invoices, and meals fills the meal grid.
 */
using System.Windows.Forms;
using Xunit;

namespace HomeDayCarePlus.Tests
{
	public class startTest : formTest
	{
		[Fact]
		public void billingForACustomerAllBillingAndMealsOpenWithTheirRows()
		{
			sql("INSERT INTO invoice (inv_id, cust_id, inv_num, status) VALUES (0, 1, '00000000', 'Due'), (1, 2, '00000001', 'Due')");
			sql("INSERT INTO meal (meal_id, meal_type, name) VALUES (0, 'Lunch', 'Soup')");
			
			// Customer 1 is Ann Smith, so only invoice 00000000 appears.
			Form billing = open(Program.startForm(new string[] { "billing", "1" }));
			Assert.Equal("Customer Billing [Customer:Smith, Ann]", billing.Text);
			DataGridView invoices = field<DataGridView>(billing, "invGridView");
			Assert.Equal(new[] { "00000000" }, column(invoices, 2));
			Assert.Equal(new[] { "Smith, Ann" }, column(invoices, 4));
			
			Assert.Equal(new[] { "00000000", "00000001" }, column(field<DataGridView>(open(Program.startForm(new string[] { "billing" })), "invGridView"), 2));
			Assert.Equal(new[] { "Soup" }, column(field<DataGridView>(open(Program.startForm(new string[] { "meals" })), "mealGridView"), 3));
		}
	}
}
