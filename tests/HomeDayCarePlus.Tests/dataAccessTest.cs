/*
 * Drives dataAccess directly on the test's database, which is seeded with customers Ann Smith and
 * Bob Jones. The tests cover reading rows and scalars, writing through insertData and updateData,
 * and two connections open at once. executeQuery is expected to return false on a bad statement
 * rather than throw.
 */
using System;
using Xunit;

namespace HomeDayCarePlus.Tests
{
	/* the ways the forms call dataAccess */
	public class dataAccessTest : formTest
	{
		[Fact]
		public void readsEveryRowAndTheFirstRowWithOrWithoutGetNext()
		{
			dataAccess db = new dataAccess(dbPath);
			string names = "";
			// Rows are read only after startReader, while getScalar further down works without
			// one.
			Assert.True(db.executeQuery("SELECT * FROM customer ORDER BY cust_id") && db.startReader());
			while (db.getNext())
				names += db.getColumn("first_name", "customer") + ";";
			Assert.Equal("Ann;Bob;", names);
			
			Assert.True(db.executeQuery("SELECT * FROM customer ORDER BY cust_id") && db.startReader());
			// getColumn reads the first row before any getNext, and the first getNext then stays
			// on that row, so Smith is read twice rather than Jones.
			Assert.Equal("Smith", db.getColumn("last_name", "customer"));
			db.getNext();
			Assert.Equal("Smith", db.getColumn("last_name", "customer"));
			// A column the result does not have gives null, not an exception.
			Assert.Null(db.getColumn("cust_name", "customer"));
			
			Assert.True(db.executeQuery("SELECT MAX(inv_id) FROM invoice"));
			// MAX over the empty invoice table gives DBNull, and a second call gives the same
			// value.
			Assert.Equal(DBNull.Value, db.getScalar());
			Assert.Equal(DBNull.Value, db.getScalar());
			Assert.True(db.executeQuery("SELECT COUNT(*) FROM customer"));
			Assert.Equal(2, Convert.ToInt32(db.getScalar()));
			Assert.False(db.executeQuery("SELECT * FROM nosuchtable"));
			db.closeConnection();
		}
		
		[Fact]
		public void insertsUpdatesAndDeletesWithQuotedAndBareValues()
		{
			dataAccess db = new dataAccess(dbPath);
			string[] cols = { "sch_id", "S:sch_name", "S:monday" };
			// Values for columns marked S: are expected back with their apostrophes intact, while
			// sch_id goes in bare.
			db.insertData("mealschedule", cols, new string[] { "4", "Kid's week", "3,5," });
			Assert.True(db.executeQuery("SELECT * FROM mealschedule where sch_id = 4") && db.startReader() && db.hasRows());
			Assert.Equal("Kid's week", db.getColumn("sch_name", "mealschedule"));
			
			// The same column is listed twice with the same quoted value, and still only row 4
			// changes, as the count of 1 confirms.
			db.updateData("mealschedule", new string[] { "S:sch_name", "S:sch_name" }, new string[] { "'Fall' menu", "'Fall' menu" }, "where sch_id = 4");
			Assert.Equal("'Fall' menu", sql("SELECT sch_name FROM mealschedule WHERE sch_id = 4"));
			Assert.Equal("1", sql("SELECT COUNT(*) FROM mealschedule"));
			
			Assert.True(db.executeQuery("SELECT * FROM mealschedule where sch_id = 5") && db.startReader());
			Assert.False(db.hasRows());
			Assert.True(db.executeQuery("DELETE FROM mealschedule where sch_id = 4"));
			Assert.Equal("0", sql("SELECT COUNT(*) FROM mealschedule"));
			Assert.False(db.executeQuery("DELETE FROM nosuchtable"));
			db.closeConnection();
		}
		
		[Fact]
		public void aReaderLeftOpenDoesNotBlockAnotherWriter()
		{
			// Two connections share one file: the reader's open cursor must not block the writer's
			// update and insert, and the reader still moves on to its second row.
			dataAccess reader = new dataAccess(dbPath);
			dataAccess writer = new dataAccess(dbPath);
			Assert.True(reader.executeQuery("SELECT * FROM customer") && reader.startReader() && reader.getNext());
			writer.updateData("customer", new string[] { "S:city" }, new string[] { "Ottawa" }, "where cust_id = 1");
			writer.insertData("customer", new string[] { "cust_id" }, new string[] { "3" });
			Assert.True(reader.getNext());
			Assert.Equal("Ottawa", sql("SELECT city FROM customer WHERE cust_id = 1"));
			reader.closeConnection();
			writer.closeConnection();
		}
	}
}
