/*
 * Exercises the meal screen, opened on four seeded meals and two meal plans, through its grids,
 * note boxes, filter, search, Field Editor, child list and printing, and reads the results back
 * with SQL. A plan stores each weekday as a comma-terminated list of meal ids, so '0,1,' means
 * Soup and Oatmeal. Setting tabControl2 to its second page turns the same buttons to plan work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HomeDayCarePlus.Tests
{
	/* the Meals tab and the Meal Plans tab */
	public class mealTest : formTest
	{
		private mealDB meals;
		private DataGridView mealGrid;
		private DataGridView planGrid;
		
		/// <summary>
		/// Meal ids 0 to 3 go in that order, so grid rows 0 to 3 hold Soup, Oatmeal, Apple and
		/// Toast. Week A uses meal 1 on Monday and Wednesday, and Week B uses meal 2 on Tuesday.
		/// </summary>
		private void openMeals()
		{
			sql("INSERT INTO meal VALUES (0, 'Lunch', '12:00:00', 'Soup', 'Tomato soup', 'n0', 'p0', 'c0', 'a0')");
			sql("INSERT INTO meal VALUES (1, 'Breakfast', '08:00:00', 'Oatmeal', 'With apples', 'n1', 'p1', 'c1', 'nuts')");
			sql("INSERT INTO meal VALUES (2, 'Snack', '15:00:00', 'Apple', 'Sliced', '', '', '', '')");
			sql("INSERT INTO meal VALUES (3, 'Snack', '10:00:00', 'Toast', '', '', '', '', '')");
			sql("INSERT INTO mealschedule VALUES (0, 'Week A', '0,1,', '', '1,', '', '', '', '')");
			sql("INSERT INTO mealschedule VALUES (1, 'Week B', '', '2,', '', '', '', '', '')");
			meals = open(new mealDB(-1));
			mealGrid = field<DataGridView>(meals, "mealGridView");
			planGrid = field<DataGridView>(meals, "schGridView");
		}
		
		/// <summary>
		/// The four note boxes, in the order of the notes, prep_notes, cooking_notes and
		/// allergy_notes columns, as the n0, p0, c0, a0 check shows.
		/// </summary>
		private string[] notes()
		{
			return new string[] { field<TextBox>(meals, "textBox1").Text, field<TextBox>(meals, "textBox3").Text, field<TextBox>(meals, "textBox4").Text, field<TextBox>(meals, "textBox5").Text };
		}
		
		/* the meal names listed below the plans for a weekday */
		private List<string> dayList(string day)
		{
			// The panel alternates a day's label with that day's grid, so the grid is the control
			// right after its label, and its column 1 holds the meal name. Returns null when no
			// label matches.
			Control.ControlCollection days = field<FlowLayoutPanel>(meals, "flowLayoutPanel1").Controls;
			for (int i = 0; i < days.Count; i++)
				if (days[i].Text == day)
					return column((DataGridView)days[i + 1], 1);
			return null;
		}
		
		[Fact]
		public void newMealWithItsTypeNameTimeAndNotes()
		{
			openMeals();
			// The new meal lands at row 4, after the four seeded rows, and is saved as meal_id 4.
			click(meals, "button1");
			edit(mealGrid, 1, 4, "Dinner");
			edit(mealGrid, 3, 4, "Stew");
			answer(pick(DateTime.Today.AddHours(17.5)));
			// Double-clicking the time cell opens the date picker, and 17.5 hours comes back as
			// 17:30:00.
			raise(mealGrid, "CellDoubleClick", 2, 4);
			Assert.Equal("17:30:00", mealGrid.Rows[4].Cells[2].Value);
			
			field<TextBox>(meals, "textBox1").Text = "notes";
			field<TextBox>(meals, "textBox3").Text = "prep";
			field<TextBox>(meals, "textBox4").Text = "cook";
			field<TextBox>(meals, "textBox5").Text = "eggs";
			// Leaving row 4 saves the typed notes to meal 4 and loads row 0's notes. Returning to
			// row 4 brings the saved notes back.
			clickRow(mealGrid, 0);
			Application.DoEvents();
			Assert.Equal(new[] { "n0", "p0", "c0", "a0" }, notes());
			Assert.Equal("Dinner 17:30:00 Stew notes prep cook eggs", sql("SELECT meal_type || ' ' || meal_time || ' ' || name || ' ' || notes || ' ' || prep_notes || ' ' || cooking_notes || ' ' || allergy_notes FROM meal WHERE meal_id = 4"));
			clickRow(mealGrid, 4);
			Application.DoEvents();
			Assert.Equal(new[] { "notes", "prep", "cook", "eggs" }, notes());
		}
		
		[Fact]
		public void typeFilterAndSearch()
		{
			openMeals();
			field<ComboBox>(meals, "comboBox2").SelectedItem = "Snack";
			Assert.Equal(new[] { "Apple", "Toast" }, column(mealGrid, 3));
			field<ComboBox>(meals, "comboBox2").SelectedItem = "ALL";
			Assert.Equal(4, mealGrid.Rows.Count);
			
			field<ComboBox>(meals, "comboBox1").SelectedItem = "Name";
			field<TextBox>(meals, "textBox2").Text = "OAT";
			// The search ignores case: OAT finds Oatmeal at row 1, selects it and loads its notes.
			click(meals, "button8");
			Application.DoEvents();
			Assert.Equal(1, mealGrid.SelectedCells[0].RowIndex);
			Assert.Equal(new[] { "n1", "p1", "c1", "nuts" }, notes());
		}
		
		[Fact]
		public void deleteIsRefusedWhileAPlanUsesTheMeal()
		{
			openMeals();
			clickRow(mealGrid, 1);
			answer(press("OK"));
			// Week A uses Oatmeal, so the delete shows an Error dialog and the row stays.
			click(meals, "button2");
			Assert.Equal("1", sql("SELECT COUNT(*) FROM meal WHERE meal_id = 1"));
			
			// a plan that uses meal 13 does not hold meal 3
			sql("INSERT INTO meal (meal_id, name) VALUES (13, 'Crackers')");
			sql("UPDATE mealschedule SET friday = '13,' WHERE sch_id = 1");
			// Row 3 is Toast, meal 3. Friday's '13,' contains '3,' as text, yet the delete goes
			// ahead through a Yes and a Success dialog.
			clickRow(mealGrid, 3);
			answer(press("Yes"), press("OK"));
			click(meals, "button2");
			Assert.Equal(new[] { "Error", "Question", "Success" }, captions.ToArray());
			Assert.Equal("0", sql("SELECT COUNT(*) FROM meal WHERE meal_id = 3"));
			// The grid is reloaded from the database, so Crackers, inserted by SQL, now shows and
			// Toast is gone.
			Assert.Equal(new[] { "Soup", "Oatmeal", "Apple", "Crackers" }, column(mealGrid, 3));
		}
		
		[Fact]
		public void editMealThroughTheFieldEditor()
		{
			openMeals();
			answer(delegate(Form editor) { fieldBox(editor, "Name").Text = "Pea soup"; button(editor, "OK").PerformClick(); });
			// No row was clicked, so the editor works on row 0, which is meal 0.
			click(meals, "button7");
			Assert.Equal("Pea soup", sql("SELECT name FROM meal WHERE meal_id = 0"));
		}
		
		[Fact]
		public void mealPlansGetTheirDaysMealsPicked()
		{
			openMeals();
			field<TabControl>(meals, "tabControl2").SelectedIndex = 1;
			Assert.Equal("New\r\nSchedule", field<Button>(meals, "button1").Text);
			// On the plans page button4 is disabled, and the day lists follow the current plan,
			// Week A.
			Assert.False(field<Button>(meals, "button4").Enabled);
			Assert.Equal(new[] { "Soup", "Oatmeal" }, dayList("Monday"));
			
			click(meals, "button1");
			edit(planGrid, 1, 2, "Week C");
			answer(pick("0:Soup", "3:Toast"));
			// Cell 2 of the new plan's row is its Monday, and the picked items 0:Soup and 3:Toast
			// are stored as '0,3,'.
			raise(planGrid, "CellDoubleClick", 2, 2);
			Assert.Equal("Week C 0,3,", sql("SELECT sch_name || ' ' || monday FROM mealschedule WHERE sch_id = 2"));
			// Column 2 shows * for a plan with meals on Monday and nothing otherwise.
			Assert.Equal(new[] { "*", "", "*" }, column(planGrid, 2));
			clickRow(planGrid, 2);
			Application.DoEvents();
			Assert.Equal(new[] { "Soup", "Toast" }, dayList("Monday"));
			
			// the picker shows the day's meals picked, and keeps them
			answer(delegate(Form picker)
			{
				ListBox list = field<ListBox>(picker, "listBox1");
				Assert.Equal(new[] { "0:Soup", "3:Toast" }, list.SelectedItems.Cast<string>());
				button(picker, "OK").PerformClick();
			});
			raise(planGrid, "CellDoubleClick", 2, 2);
			Assert.Equal("0,3,", sql("SELECT monday FROM mealschedule WHERE sch_id = 2"));
			
			// Cancel keeps the day's meals, OK with none picked empties the day
			answer(press("Cancel"));
			raise(planGrid, "CellDoubleClick", 2, 2);
			Assert.Equal("0,3,", sql("SELECT monday FROM mealschedule WHERE sch_id = 2"));
			// pick with no items clears the selection, so OK stores an empty day.
			answer(pick());
			raise(planGrid, "CellDoubleClick", 2, 2);
			Assert.Equal("", sql("SELECT monday FROM mealschedule WHERE sch_id = 2"));
			
			clickRow(planGrid, 1);
			Application.DoEvents();
			Assert.Equal(new[] { "Apple" }, dayList("Tuesday"));
			
			answer(delegate(Form editor) { fieldBox(editor, "Name").Text = "Week B2"; button(editor, "OK").PerformClick(); });
			click(meals, "button7");
			Assert.Equal("Week B2", sql("SELECT sch_name FROM mealschedule WHERE sch_id = 1"));
			
			answer(press("Yes"), press("OK"));
			// Deletes Week B, the row clicked last, which leaves plans 0 and 2.
			click(meals, "button2");
			Assert.Equal("0,2", sql("SELECT group_concat(sch_id) FROM mealschedule"));
			
			field<TabControl>(meals, "tabControl2").SelectedIndex = 0;
			Assert.Equal("New\r\nMeal", field<Button>(meals, "button1").Text);
		}
		
		[Fact]
		public void theMealPickerOpensWhollyOnTheScreen()
		{
			// built as a meal plan's day builds it, over the meal screen: Mono centers it on the active form, here given as its owner
			openMeals();
			pickForm picker = new pickForm("Select Meal", "Please select a meal", new[] { "0:Soup", "3:Toast" });
			picker.setWidth(100);
			picker.setHeight(50);
			answer(delegate(Form dialog)
			{
				Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(dialog.Bounds), dialog.Bounds + " is not on the screen");
				button(dialog, "OK").PerformClick();
			});
			picker.ShowDialog(meals);
		}
		
		[Fact]
		public void printsTheSelectedMealOrAllMeals()
		{
			openMeals();
			clickRow(mealGrid, 1);
			// The first dialog chooses what to print, and the second is answered No.
			answer(pick("Selected Meal"), press("No"));
			string text = printed(delegate { click(meals, "button9"); });
			Assert.Contains("Oatmeal", text);
			Assert.DoesNotContain("Soup", text);
			Assert.Matches(@"Allergy Notes\s+-+\s+nuts", text);
			
			click(meals, "button1"); // a new meal, its cells still empty
			answer(pick("All Meals"), press("No"));
			text = printed(delegate { click(meals, "button9"); });
			Assert.Matches(@"Name: +Soup", text);
			Assert.Matches(@"Time: +08:00:00", text);
			Assert.Contains("Toast", text);
			// pdftotext separates pages with a form feed, and Toast, the fourth meal, is expected
			// after one.
			Assert.True(text.IndexOf('\f') < text.IndexOf("Toast"), "the four meals take more than a page");
		}
		
		[Fact]
		public void printsTheMealPlansWithTheirDaysMeals()
		{
			openMeals();
			field<TabControl>(meals, "tabControl2").SelectedIndex = 1;
			answer(pick("All Meal Schedules"), press("No"));
			string text = printed(delegate { click(meals, "button9"); });
			Assert.Contains("Meal Schedule: Week A", text);
			// Each day lists its meals as time(type) : name, in the order of the stored ids.
			Assert.Matches(@"Monday\s+-+\s+12:00:00\(Lunch\) +: Soup\s+08:00:00\(Breakfast\) +: Oatmeal", text);
			Assert.Matches(@"Meal Schedule: Week B\s+-+\s+Tuesday\s+-+\s+15:00:00\(Snack\) +: Apple", text);
		}
		
		[Fact]
		public void childrenOfTheSelectedMeal()
		{
			openMeals();
			sql("INSERT INTO child VALUES (0, 1, 'Tim', 'Smith', 0, 0), (1, 1, 'Sue', 'Smith', 1, 0), (2, 2, 'Max', 'Jones', 0, 1)");
			answer(delegate(Form children)
			{
				// Tim and Max have 0 as their fifth value, the id of meal 0 at the current row,
				// while Sue has 1.
				Assert.Equal(new[] { "Tim", "Max" }, column(field<DataGridView>(children, "childGridView"), 2));
				button(children, "Back").PerformClick();
			});
			click(meals, "button4");
			// After the child list closes with Back, the meal grid still saves edits.
			edit(mealGrid, 3, 0, "Veggie soup");
			Assert.Equal("Veggie soup", sql("SELECT name FROM meal WHERE meal_id = 0"));
		}
	}
}
