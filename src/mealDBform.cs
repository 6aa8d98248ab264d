/*
 * Shows and edits meals and weekly meal schedules stored in a database, on two tabs that share one
 * button bar. The Meals tab lists meal rows, with four note boxes for the selected meal. Its
 * handlers write the selected row back to the meal table when a row is left, an edit ends or the
 * grid gains focus. The Schedules tab lists schedules with one marker column per weekday and
 * rebuilds a panel of per-day grids for the selected schedule. Each day's meals are stored as a
 * comma-separated list of meal ids. Both connections are opened in the Load handler, so nothing
 * touches the database before it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
    public partial class mealDB : Form
    {
        /// <summary>
        /// -1 means full editing of all meals. Any value above -1 limits the meal grid to that one
        /// meal id, makes saveMealRow return without writing, and disables the New, Delete and
        /// Children buttons.
        /// </summary>
        private int mealID;
        /// <summary>
        /// Main connection, used for nearly every query. Each method runs one query, reads it and
        /// calls stopReader before the next query, because the same object serves every query in
        /// turn.
        /// </summary>
        private dataAccess myDataAccess;
        /// <summary>
        /// Second connection, used only for meal lookups inside loops in refreshSchDays and
        /// printSchs. While those lookups run, myDataAccess is still holding the current
        /// mealschedule row open.
        /// </summary>
        private dataAccess myDataAccess2;

        /// <summary>
        /// Builds the controls, applies read-only mode when a meal id above -1 is given, and wires
        /// the grid and tab events. No data is loaded here, because the connections are only
        /// created in mealDB_Load.
        /// </summary>
        public mealDB(int mealID)
        {
            InitializeComponent();
            this.mealID = mealID;
            // Only the Notes box is made read-only. The other three note boxes stay editable on
            // screen, but saveMealRow ignores them in this mode.
            if (this.mealID > -1)
            {
                button1.Enabled = false;
                button2.Enabled = false;
                button4.Enabled = false;
                mealGridView.ReadOnly = true;
                textBox1.ReadOnly = true;
            }
            // RowLeave, CellEndEdit and Enter all call saveMealRow, so the selected row is written
            // whenever an edit ends, the grid gains focus or the user moves to another row.
            // RowEnter then reloads the note boxes for the new row.
            mealGridView.CellEndEdit += new DataGridViewCellEventHandler(leaveEditMeal);
            mealGridView.Enter += new EventHandler(enterFocus);
            mealGridView.RowLeave += new DataGridViewCellEventHandler(leaveMealRow);
            mealGridView.RowEnter += new DataGridViewCellEventHandler(enterMealRow);
            // A double-click is handled only in the Time column, where it opens a time picker.
            mealGridView.CellDoubleClick += new DataGridViewCellEventHandler(handleCellClickTime);


            // Same save and refresh pattern as the meal grid. A double-click on a day column opens
            // the meal picker for that day.
            schGridView.CellEndEdit += new DataGridViewCellEventHandler(leaveEditSch);
            schGridView.Enter += new EventHandler(enterSchFocus);
            schGridView.RowLeave += new DataGridViewCellEventHandler(leaveSchRow);
            schGridView.RowEnter += new DataGridViewCellEventHandler(enterSchRow);
            schGridView.CellDoubleClick += new DataGridViewCellEventHandler(handleCellClickSchMeal);
            // Switching tabs relabels the shared New/Edit/Delete buttons, so each button click
            // must check which tab is selected.
            tabControl2.SelectedIndexChanged += new EventHandler(tabChange);


        }

        /// <summary>
        /// Opens both connections on the database file in the application's startup folder. It then
        /// fills the search-field list and loads both grids.
        /// </summary>
        private void mealDB_Load(object sender, EventArgs e)
        {
            myDataAccess = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
            myDataAccess2 = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
            // Every meal grid column is listed, including the hidden Meal ID column. button8_Click
            // later finds the searched column by matching this header text.
            for (int i = 0; i < mealGridView.Columns.Count; ++i)
            {
                comboBox1.Items.Add(mealGridView.Columns[i].HeaderText);
                comboBox1.SelectedIndex = 0;
            }
            comboBox1.SelectedIndex = 0;
            // Moving from no selection to index 0 raises comboBox2_SelectedIndexChanged, which
            // also calls refreshMealGrid, before the explicit call below.
            comboBox2.SelectedIndex = 0;
            refreshMealGrid();
            refreshSchGrid();
        }

        /// <summary>
        /// Rebuilds the meal grid from the meal table, applying the single-meal filter and the
        /// meal-type filter. For example, with mealID 5 and "Lunch" picked, the filter becomes "
        /// WHERE meal.meal_id = 5 AND meal.meal_type = 'Lunch'". With mealID -1 and index 0
        /// ("ALL"), there is no filter.
        /// </summary>
        private void refreshMealGrid()
        {
            try
            {
                String queryFilter = "";
                if (mealID > -1)
                    queryFilter = " WHERE meal.meal_id = " + mealID.ToString();
                if ((comboBox2.SelectedIndex > 0) && (!comboBox2.SelectedText.Equals("ALL")))
                {
                    // In single-meal mode the WHERE clause already exists, so the type test is
                    // appended with AND instead of replacing it.
                    if (mealID > -1)
                        queryFilter += " AND meal.meal_type = '" + comboBox2.Items[comboBox2.SelectedIndex] + "'";
                    else
                        queryFilter = " WHERE meal.meal_type = '" + comboBox2.Items[comboBox2.SelectedIndex] + "'";
                }

                // Each grid column's Name doubles as the meal table column name when reading, so
                // renaming a grid column breaks loading and saving.
                mealGridView.Rows.Clear();
                if (myDataAccess.executeQuery("SELECT * FROM meal" + queryFilter) &&
                    myDataAccess.startReader())
                {
                    while (myDataAccess.getNext())
                    {
                        mealGridView.Rows.Add();
                        for (int i = 0; i < mealGridView.Columns.Count; ++i)
                        {
                            
                            mealGridView.Rows[mealGridView.Rows.Count - 1].Cells[i].Value = Convert.ToString(myDataAccess.getColumn(mealGridView.Columns[i].Name, "meal"));
                        }

                    }

                    // The note boxes are filled only when rows exist. Print and Delete follow the
                    // row count, but Delete is touched only in full mode, so it stays disabled in
                    // read-only mode.
                    if (mealGridView.Rows.Count > 0)
                    {
                        refreshComments();
                        button9.Enabled = true;
                        if (mealID == -1)
                            button2.Enabled = true;
                    }
                    else
                    {
                        button9.Enabled = false;
                        if (mealID == -1)
                            button2.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Loading Data: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// Loads the four note boxes from the meal row whose id is in column 0 of the first
        /// selected cell's row. It runs the same SELECT once per box, each time stopping the reader
        /// before the next query. With no selection, the boxes are cleared and disabled.
        /// </summary>
        private void refreshComments()
        {
            if (mealGridView.SelectedCells.Count > 0)
            {
                int rowIdx = mealGridView.SelectedCells[0].RowIndex;
                // Column 0 is the hidden meal_id column; its text goes straight into the WHERE
                // clause.
                string selMealID = Convert.ToString(mealGridView.Rows[rowIdx].Cells[0].Value);
                textBox1.Enabled = true;
                textBox3.Enabled = true;
                textBox4.Enabled = true;
                textBox5.Enabled = true;
                if (myDataAccess.executeQuery("SELECT * FROM meal WHERE meal.meal_id=" + selMealID) &&
                myDataAccess.startReader())
                {
                    // Moves to the single row matching the id before reading its notes column.
                    myDataAccess.getNext();
                    textBox1.Text = Convert.ToString(myDataAccess.getColumn("notes","meal"));
                    myDataAccess.stopReader();
                }
                if (myDataAccess.executeQuery("SELECT * FROM meal WHERE meal.meal_id=" + selMealID) &&
                myDataAccess.startReader())
                {
                    myDataAccess.getNext();
                    textBox3.Text = Convert.ToString(myDataAccess.getColumn("prep_notes", "meal"));
                    myDataAccess.stopReader();
                }
                if (myDataAccess.executeQuery("SELECT * FROM meal WHERE meal.meal_id=" + selMealID) &&
                myDataAccess.startReader())
                {
                    myDataAccess.getNext();
                    textBox4.Text = Convert.ToString(myDataAccess.getColumn("cooking_notes", "meal"));
                    myDataAccess.stopReader();
                }
                if (myDataAccess.executeQuery("SELECT * FROM meal WHERE meal.meal_id=" + selMealID) &&
                myDataAccess.startReader())
                {
                    myDataAccess.getNext();
                    textBox5.Text = Convert.ToString(myDataAccess.getColumn("allergy_notes", "meal"));
                    myDataAccess.stopReader();
                }
            }
            else
            {
                textBox1.Clear();
                textBox1.Enabled = false;
                textBox3.Clear();
                textBox3.Enabled = false;
                textBox4.Clear();
                textBox4.Enabled = false;
                textBox5.Clear();
                textBox5.Enabled = false;
                
            }
        }

        /// <summary>
        /// Appends a blank meal row, gives it the next free id, inserts it through saveMealRow and
        /// clears the note boxes. The id is MAX(meal_id) + 1, so a highest id of 7 gives 8, and an
        /// empty table (NULL maximum) gives 0.
        /// </summary>
        private void addMealRow()
        {
            if (((mealGridView.Rows.Count > 0) && (!mealGridView.Rows[mealGridView.Rows.Count - 1].IsNewRow)) ||
                mealGridView.Rows.Count == 0)
            {
                mealGridView.Rows.Add();
                // The new row is selected so that saveMealRow and refreshComments work on it
                // rather than on the previous row.
                mealGridView.Rows[mealGridView.Rows.Count - 1].Selected = true;
                textBox1.Text = "";
                textBox3.Text = "";
                textBox4.Text = "";
                textBox5.Text = "";
                mealGridView.FirstDisplayedScrollingRowIndex = mealGridView.Rows.Count - 1;
                int nextMealID = -1;
                if (myDataAccess.executeQuery("SELECT MAX(meal_id) from meal"))
                {
                    // MAX over an empty table comes back as DBNull, which the code treats as
                    // "start at 0".
                    if (myDataAccess.getScalar() == DBNull.Value)
                        nextMealID = 0;
                    else
                        nextMealID = Convert.ToInt32(myDataAccess.getScalar()) + 1;
                    try
                    {
                        mealGridView.Rows[mealGridView.Rows.Count - 1].Cells[0].Value = Convert.ToString(nextMealID);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            // These run even when no row was added, in which case they save and reload whatever
            // row is selected.
            saveMealRow();
            refreshComments();
        }

        /// <summary>
        /// Writes the selected meal row and the four note boxes back to the meal table. It updates
        /// the row if its id exists, otherwise inserts it. It does nothing in single-meal mode or
        /// when nothing is selected.
        /// </summary>
        private void saveMealRow()
        {

            if (mealID > -1)
                return;

            try
            {
                if (mealGridView.SelectedCells.Count > 0)
                {
                    // One slot per grid column plus four for the notes. With the five columns
                    // here, slots 0-4 hold meal_id through desc, and slots 5-8 hold notes,
                    // prep_notes, cooking_notes and allergy_notes.
                    string[] keyNames = new string[mealGridView.Columns.Count + 4];
                    string[] keyValues = new string[mealGridView.Columns.Count + 4];
                    int selMealID = -1;
                    int curRow = mealGridView.SelectedCells[0].RowIndex;
                    selMealID = Convert.ToInt32(mealGridView.Rows[curRow].Cells[0].Value);
                    for (int i = 0; i < mealGridView.Columns.Count; ++i)
                    {
                        // Grid column names are used as field names, each carrying the same "S:"
                        // prefix as the note fields below.
                        keyNames[i] = "S:" + mealGridView.Columns[i].Name;
                        keyValues[i] = Convert.ToString(mealGridView.Rows[curRow].Cells[i].Value);
                    }

                    keyNames[mealGridView.Columns.Count] = "S:notes";
                    keyValues[mealGridView.Columns.Count] = textBox1.Text;

                    keyNames[mealGridView.Columns.Count + 1] = "S:prep_notes";
                    keyValues[mealGridView.Columns.Count + 1] = textBox3.Text;

                    keyNames[mealGridView.Columns.Count + 2] = "S:cooking_notes";
                    keyValues[mealGridView.Columns.Count + 2] = textBox4.Text;

                    keyNames[mealGridView.Columns.Count + 3] = "S:allergy_notes";
                    keyValues[mealGridView.Columns.Count + 3] = textBox5.Text;

                    // The existence check decides between update and insert. A row added by
                    // addMealRow is inserted on its first save and updated on every later one.
                    if ((myDataAccess.executeQuery("SELECT meal_id FROM meal where meal_id = " +
                        Convert.ToString(selMealID)) && myDataAccess.startReader()) &&
                        myDataAccess.hasRows())
                        myDataAccess.updateData("meal", keyNames, keyValues, "where meal_id = " + Convert.ToString(selMealID));
                    else
                        myDataAccess.insertData("meal", keyNames, keyValues);
                }

            }
            catch (Exception)
            {
                // Any failure, including a non-numeric id in column 0, ends here with a generic
                // message; the exception text is not shown.
                MessageBox.Show("Error Saving Data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } 
        }

        /// <summary>
        /// Deletes the given meal row after confirmation, unless any schedule day still lists the
        /// meal's id. It reloads the grid on success.
        /// </summary>
        private void delMealRow(int rowIdx)
        {
            if (mealGridView.Rows.Count == 0)
                return;
            string findStr = Convert.ToString(mealGridView.Rows[rowIdx].Cells[0].Value);
            // Day lists are stored with a comma after every id, for example "3,12,". Prefixing a
            // comma gives ",3,12,", so LIKE '%,12,%' matches id 12 as a whole entry and not inside
            // 2 or 112.
            if (myDataAccess.executeQuery("SELECT * FROM mealschedule WHERE ','||monday LIKE '%," + findStr
                + ",%'OR ','||tuesday LIKE '%," + findStr
                + ",%'OR ','||wednesday LIKE'%," + findStr
                + ",%'OR ','||thursday LIKE'%," + findStr
                + ",%'OR ','||friday LIKE'%," + findStr
                + ",%'OR ','||saturday LIKE'%," + findStr
                + ",%'OR ','||sunday LIKE'%," + findStr
                + ",%'") && myDataAccess.startReader() && myDataAccess.hasRows())
            {
                MessageBox.Show("You cannot delete this meal, you are using it in a meal schedule", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (rowIdx > -1 && MessageBox.Show("Delete Meal?", "Question",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The cell value is concatenated directly as the id in the DELETE statement.
                if (myDataAccess.executeQuery("DELETE FROM meal where meal_id = " +
                    mealGridView.Rows[rowIdx].Cells[0].Value))
                {
                    refreshMealGrid();
                    MessageBox.Show("Meal Deleted", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("Error Deleting Data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void enterMealRow(System.Object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter fires before the selection moves, so running refreshComments straight away
            // would read the old row.
            BeginInvoke(new MethodInvoker(refreshComments)); // once the grid has selected the row
        }

        private void leaveMealRow(System.Object sender, DataGridViewCellEventArgs e)
        {
            // During RowLeave the selection still points at the row being left, so that row's
            // values and notes are the ones saved.
            saveMealRow();
        }

        private void leaveEdit(System.Object sender, DataGridViewCellEventArgs e)
        {
            saveMealRow();
        }

        private void enterFocus(System.Object sender, EventArgs e)
        {
            saveMealRow();
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Back button: saves the selected row of each non-empty grid, closes both connections and
        /// closes the form.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (mealGridView.Rows.Count > 0)
                saveMealRow();
            if (schGridView.Rows.Count > 0)
                saveSchRow();
            myDataAccess.closeConnection();
            myDataAccess2.closeConnection();
            this.Close();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            refreshMealGrid();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (mealGridView.Rows.Count == 0)
                return;
            saveMealRow();     
        }

        /// <summary>
        /// Delete acts on whichever tab is showing and uses the first selected cell's row. Both
        /// grids are then reloaded, along with their detail areas.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                if (mealGridView.Rows.Count == 0)
                    return;
                delMealRow(mealGridView.SelectedCells[0].RowIndex);
                refreshMealGrid();
                refreshComments();
            }
            else
            {
                if (schGridView.Rows.Count == 0)
                    return;
                delSchRow(schGridView.SelectedCells[0].RowIndex);
                refreshSchGrid();
                refreshSchDays();
            }
        }

        /// <summary>
        /// New acts on whichever tab is showing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
                addMealRow();
            else
                addSchRow();
        }

        //printing
        private void printMeals()
        {
            // Prints either the selected meal or every row in the grid as plain text. For each
            // meal it lists every visible column, then the four note sections from the database.
            // Nothing happens if the grid is empty or the picker returns no choice.
            if (mealGridView.Rows.Count == 0)
                return;

            string[] selOptions = {"Selected Meal", "All Meals"};
            pickForm printMealPicker = new pickForm("Print Select", "What would you like to print?", selOptions);
            printMealPicker.ShowDialog();
            if (printMealPicker.rtnPickStr == null)
                return;

            if (printMealPicker.rtnPickStr.Equals("All Meals"))
            {
                string printWord = "";
                string buffer = "";
                string notes = "", prepNotes = "", cookingNotes="", allergyNotes = "";

                // The form title is underlined with dashes of the same length, for example 18
                // dashes under "Meal Plan Database".
                printWord = this.Text + "\r\n" + new string('-',this.Text.Length) + "\r\n\r\n";
                for (int row = 0; row < mealGridView.Rows.Count; ++row)
                {
                    notes = "";
                    prepNotes = "";
                    cookingNotes = "";
                    allergyNotes = "";
                    for (int col = 0; col < mealGridView.Columns.Count; ++col)
                    {
                        // Column 0 is the hidden id column, so the notes are fetched once per meal
                        // at the start of its column loop, even though that column is not printed.
                        if (col == 0)
                        {
                            if (myDataAccess.executeQuery("SELECT * FROM meal WHERE meal.meal_id=" +
                                mealGridView.Rows[row].Cells[0].Value.ToString()) && myDataAccess.startReader())
                            {
                                notes = Convert.ToString(myDataAccess.getColumn("notes", "meal"));
                                prepNotes = Convert.ToString(myDataAccess.getColumn("prep_notes", "meal"));
                                cookingNotes = Convert.ToString(myDataAccess.getColumn("cooking_notes", "meal"));
                                allergyNotes = Convert.ToString(myDataAccess.getColumn("allergy_notes", "meal"));
                                myDataAccess.stopReader();
                            }
                        }

                        // Hidden columns, such as Meal ID, are skipped in the printed field list.
                        if (mealGridView.Columns[col].Visible)
                        {
                            buffer = mealGridView.Columns[col].HeaderText + ":";
                            // Pads "Header:" to 20 characters so that values line up. "Meal Type:"
                            // is 10 characters, so 10 spaces follow it. A header of 20 or more
                            // characters would give new string a count of zero or less.
                            buffer = buffer + new string(' ', 20 - buffer.Length) + Convert.ToString(mealGridView.Rows[row].Cells[col].Value);
                            printWord = printWord + buffer + "\r\n";
                        }
                    }
                    printWord = printWord + "\r\n\r\nNotes\r\n-----\r\n" + notes;
                    printWord = printWord + "\r\n\r\nPrep Notes\r\n----------\r\n" + prepNotes;
                    printWord = printWord + "\r\n\r\nCooking Notes\r\n-------------\r\n" + cookingNotes;
                    printWord = printWord + "\r\n\r\nAllergy Notes\r\n-------------\r\n" + allergyNotes;

                    printWord += "\r\n------------------------------------------------------\r\n";
                }
                // Both print choices end the same way: the text goes to a reportForm, which shows
                // a preview if the user answers Yes and otherwise prints directly.
                reportForm printForm = new reportForm(null, null);

                printForm.setTextContents(printWord, 14);
                if (MessageBox.Show("Would you like a preview?", "Question",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    printForm.printFormPreview();
                else
                    printForm.printForm();
            }
            else if (printMealPicker.rtnPickStr.Equals("Selected Meal"))
            {
                string printWord = "";
                string buffer = "";
                string notes = "", prepNotes = "", cookingNotes = "", allergyNotes = "";

                printWord = this.Text + "\r\n" + new string('-', this.Text.Length) + "\r\n\r\n";
                // The selected meal is the row of the first selected cell; the text is built
                // exactly as in the all-meals branch.
                int row = mealGridView.SelectedCells[0].RowIndex;
                for (int col = 0; col < mealGridView.Columns.Count; ++col)
                {
                    if (col == 0)
                    {
                        if (myDataAccess.executeQuery("SELECT * FROM meal WHERE meal.meal_id=" +
                            mealGridView.Rows[row].Cells[0].Value.ToString()) && myDataAccess.startReader())
                        {
                            notes = Convert.ToString(myDataAccess.getColumn("notes", "meal"));
                            prepNotes = Convert.ToString(myDataAccess.getColumn("prep_notes", "meal"));
                            cookingNotes = Convert.ToString(myDataAccess.getColumn("cooking_notes", "meal"));
                            allergyNotes = Convert.ToString(myDataAccess.getColumn("allergy_notes", "meal"));
                            myDataAccess.stopReader();
                        }
                    }

                    if (mealGridView.Columns[col].Visible)
                    {
                        buffer = mealGridView.Columns[col].HeaderText + ":";
                        buffer = buffer + new string(' ', 20 - buffer.Length) + Convert.ToString(mealGridView.Rows[row].Cells[col].Value);
                        printWord = printWord + buffer + "\r\n";
                    }
                }
                printWord = printWord + "\r\n\r\nNotes\r\n-----\r\n" + notes;
                printWord = printWord + "\r\n\r\nPrep Notes\r\n----------\r\n" + prepNotes;
                printWord = printWord + "\r\n\r\nCooking Notes\r\n-------------\r\n" + cookingNotes;
                printWord = printWord + "\r\n\r\nAllergy Notes\r\n-------------\r\n" + allergyNotes;

                printWord += "\r\n------------------------------------------------------\r\n";
                
                reportForm printForm = new reportForm(null, null);

                printForm.setTextContents(printWord, 14);
                if (MessageBox.Show("Would you like a preview?", "Question",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    printForm.printFormPreview();
                else
                    printForm.printForm();
            }
        }

        /// <summary>
        /// Print acts on whichever tab is showing.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
                printMeals();
            else
                printSchs();
        }

        /// <summary>
        /// Finds the next row, below the current one, whose chosen column contains the search text,
        /// ignoring case. It does not wrap to the top. For example, with row 2 selected and "soup"
        /// searched in Name, rows 3 onward are checked, and the first hit is selected, scrolled to
        /// and has its notes loaded.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            int fieldCol = -1;
            if (textBox2.Text.Length > 0)
            {
                for (int i = 0; i < mealGridView.Columns.Count; ++i)
                {
                    // Maps the field chosen in comboBox1 back to a column index by header text,
                    // since comboBox1 was filled from those headers.
                    if (Convert.ToString(comboBox1.Items[comboBox1.SelectedIndex]).Equals(mealGridView.Columns[i].HeaderText))
                    {
                        fieldCol = i;
                        break;
                    }
                }
                int curRow;
                // The search starts one row after the selection, so repeating the same search
                // moves on to the next match.
                if (mealGridView.SelectedCells[0].RowIndex > -1)
                    curRow = mealGridView.SelectedCells[0].RowIndex + 1;
                else
                    curRow = 0;
                String findStr = textBox2.Text.ToLower();
                String buffer = "";
                for (int row = curRow; row < mealGridView.Rows.Count; ++row)
                {
                    buffer = Convert.ToString(mealGridView.Rows[row].Cells[fieldCol].Value).ToLower();
                    if (buffer.IndexOf(findStr) > -1)
                    {
                        // Saves the row being left before the selection moves, as the row-leave
                        // handler would.
                        saveMealRow();
                        mealGridView.Rows[row].Selected = true;
                        refreshComments();
                        mealGridView.FirstDisplayedScrollingRowIndex = row;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a time picker when the read-only Time column (index 2) is double-clicked. It
        /// stores the chosen time of day in that cell and saves the row.
        /// </summary>
        private void handleCellClickTime(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 2 || e.RowIndex < 0)
                return;

            datePicker pickDate = new datePicker(true);
            // An existing value is parsed to preset the picker. An empty cell leaves the picker at
            // its own default.
            if (Convert.ToString(mealGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Length > 0)
            {
                DateTime displayTime = DateTime.Parse(Convert.ToString(mealGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                pickDate.setDateTime(displayTime);
            }
            pickDate.ShowDialog();
            if (!pickDate.chosenDate)
                return;
            // TimeSpan.ToString gives "hh:mm:ss", for example "12:30:00", and DateTime.Parse can
            // read that form back on the next double-click.
            mealGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = pickDate.dateValue.TimeOfDay.ToString();
            saveMealRow();

        }

        /// <summary>
        /// Changing the meal-type filter reloads the meal grid with the new WHERE clause.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshMealGrid();
        }

        /// <summary>
        /// Opens the child form as a dialog, passing the selected meal's id as its third argument.
        /// myDataAccess is closed before the dialog and reopened after it, while myDataAccess2
        /// stays open throughout.
        /// </summary>
        private void Button4Click(object sender, EventArgs e)
        {
            if (mealGridView.Rows.Count == 0)
                return;

            
            
            int rowIdx = -1;
            int selMealID = 0;
            if (mealGridView.Rows.Count > 0)
            {
                rowIdx = mealGridView.SelectedCells[0].RowIndex;
                selMealID = Convert.ToInt32(mealGridView.Rows[rowIdx].Cells[0].Value);
            }
            else
                selMealID = -1;


            myDataAccess.closeConnection();
            childDatabase childForm = new childDatabase(-1,-1,selMealID,-1);
            
            childForm.ShowDialog();
            myDataAccess = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
            
        }


        /// <summary>
        /// Runs the shared field editor over the meal grid with no special-format columns, and
        /// saves the row only if editFields returns true.
        /// </summary>
        private void editMeal()
        {
            int[] dateIdx = {};
            int[] numberIdx = {};
            int[] currencyIdx = {};
            int[] phoneIdx = { };
            int[] boolIdx = { };
            if (fieldEdit.editFields(mealGridView, dateIdx,numberIdx,currencyIdx,
                phoneIdx,boolIdx,null))
                saveMealRow();
        }




        /// <summary>
        /// Edit button: first saves the selected row of both grids, then edits on whichever tab is
        /// showing.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (schGridView.Rows.Count > 0)
                saveSchRow();
            if (mealGridView.Rows.Count > 0)
                saveMealRow();
            if (tabControl2.SelectedIndex == 0)
            {
                if (mealGridView.Rows.Count == 0)
                    return;
                editMeal();

            }
            else
            {
                if (schGridView.Rows.Count == 0)
                    return;
                editSch();
            }
        }

        /// <summary>
        /// Relabels the shared buttons for the active tab. Children is enabled only on the Meals
        /// tab, and this happens in read-only mode as well.
        /// </summary>
        private void tabChange(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                button1.Text = "New\r\nMeal";
                button7.Text = "Edit\r\nMeal";
                button2.Text = "Delete\r\nMeal";
                button4.Enabled = true;
            }
            else
            {
                button1.Text = "New\r\nSchedule";
                button7.Text = "Edit\r\nSchedule";
                button2.Text = "Delete\r\nSchedule";
                button4.Enabled = false;
            }
        }
        //sch stuff
        private void editSch()
        {
            int[] dateIdx = { };
            int[] numberIdx = { };
            int[] currencyIdx = { };
            int[] phoneIdx = {  };
            int[] boolIdx = { };
            if (fieldEdit.editFields(schGridView, dateIdx, numberIdx, currencyIdx,
                phoneIdx, boolIdx, null))
                saveSchRow();
        }

        /// <summary>
        /// Reloads the schedule grid. It copies sch_id and sch_name as text and shows each day
        /// column as "*" when that day's stored id list is non-empty, or blank otherwise. For
        /// example, monday "4,9," shows "*", and an empty monday shows "". The first row is then
        /// selected and its day panels are built.
        /// </summary>
        private void refreshSchGrid()
        {
            try
            {
                String queryFilter = "";


                schGridView.Rows.Clear();
                if (myDataAccess.executeQuery("SELECT * FROM mealschedule" + queryFilter) &&
                    myDataAccess.startReader())
                {
                    while (myDataAccess.getNext())
                    {
                        schGridView.Rows.Add();
                        for (int i = 0; i < schGridView.Columns.Count; ++i)
                        {
                            if (i > 1)
                            {
                                // Day columns are read by grid column name, so the grid's day
                                // column names must match the mealschedule field names.
                                string bufferCol = Convert.ToString(myDataAccess.getColumn(schGridView.Columns[i].Name, "mealschedule"));
                                if (bufferCol.Length > 0)
                                    schGridView.Rows[schGridView.Rows.Count - 1].Cells[i].Value = "*";
                                else 
                                    schGridView.Rows[schGridView.Rows.Count - 1].Cells[i].Value = "";
                            }
                            else
                                schGridView.Rows[schGridView.Rows.Count - 1].Cells[i].Value =
                                Convert.ToString(myDataAccess.getColumn(schGridView.Columns[i].Name, "mealschedule"));
                        }

                    }

                    if (schGridView.Rows.Count > 0)
                    {
                        schGridView.Rows[0].Selected = true;
                        refreshSchDays();
                        button9.Enabled = true;
                        if (mealID == -1)
                            button2.Enabled = true;
                    }
                    else
                    {
                        button9.Enabled = false;
                        if (mealID == -1)
                            button2.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Loading Data: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// Rebuilds the day panel for the selected schedule. For each weekday it adds a label and a
        /// two-column grid (Time, Meal Name), listing the meals whose ids are stored in that day's
        /// field. Nothing is rebuilt when there is no row or selection.
        /// </summary>
        private void refreshSchDays()
        {
            if ((schGridView.Rows.Count == 0) || (schGridView.SelectedCells.Count == 0))
                return;
            string[] dayName = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            Label[] dayLabel = new Label[dayName.Length];
            DataGridView[] dayGrid = new DataGridView[dayName.Length];
            int curRow = schGridView.SelectedCells[0].RowIndex;
            String mealSchID = Convert.ToString(schGridView.Rows[curRow].Cells[0].Value);
            // Old labels and grids are removed first, so repeated calls do not stack panels.
            flowLayoutPanel1.Controls.Clear();
            if (myDataAccess.executeQuery("SELECT * FROM mealschedule where sch_id = " + mealSchID) &&
                myDataAccess.startReader())
            {
                for (int i = 0; i < dayName.Length; ++i)
                {

                    dayLabel[i] = new Label();
                    dayLabel[i].Width = 90;
                    dayLabel[i].Height = 22;
                    dayLabel[i].Font = new Font(dayLabel[i].Font.FontFamily, 7.0f);
                    dayLabel[i].Text = dayName[i];
                    flowLayoutPanel1.Controls.Add(dayLabel[i]);

                    dayGrid[i] = new DataGridView();
                    dayGrid[i].Font = new Font(dayGrid[i].Font.FontFamily, 7.0f);
                    dayGrid[i].AllowUserToAddRows = false;
                    dayGrid[i].Width = 330;
                    dayGrid[i].Height = 90;
                    DataGridViewTextBoxColumn dayCol = new DataGridViewTextBoxColumn();
                    dayCol.HeaderText = "Time";
                    dayCol.ReadOnly = true;
                    dayGrid[i].Columns.Add(dayCol);
                    dayCol = new DataGridViewTextBoxColumn();
                    dayCol.HeaderText = "Meal Name";
                    dayCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dayCol.ReadOnly = true;
                    dayCol.Width = 180;
                    dayGrid[i].Columns.Add(dayCol);


                    flowLayoutPanel1.Controls.Add(dayGrid[i]);

                    // The field name is the lower-cased day name, so mealschedule needs fields
                    // named monday through sunday.
                    String getCol = Convert.ToString(myDataAccess.getColumn(dayName[i].ToLower(), "mealschedule"));
                    if (!getCol.Equals(DBNull.Value) && getCol != null && getCol.Length > 0)
                    {
                        // A trailing comma leaves an empty last piece, which is skipped. For
                        // example, "4,9," splits into "4", "9" and "", giving two rows.
                        String[] idArr = getCol.Split(',');
                        foreach (String str in idArr)
                        {
                            if (str.Length == 0)
                                continue;
                            // The row is added before the lookup, so an id with no matching meal
                            // shows as a blank row.
                            dayGrid[i].Rows.Add();
                            int cnt = dayGrid[i].Rows.Count;
                            // Uses the second connection, because myDataAccess is still reading
                            // the schedule row for the remaining days.
                            if (myDataAccess2.executeQuery("SELECT * FROM meal WHERE meal_id = " + str) &&
                                myDataAccess2.startReader())
                            {
                                dayGrid[i].Rows[cnt-1].Cells[0].Value = Convert.ToString(myDataAccess2.getColumn("meal_time","meal"));
                                dayGrid[i].Rows[cnt-1].Cells[1].Value = Convert.ToString(myDataAccess2.getColumn("name", "meal"));
                                myDataAccess2.stopReader();
                            }
                        }
                    }
                }
                myDataAccess.stopReader();
            }
        }

        /// <summary>
        /// Appends a schedule row with id MAX(sch_id) + 1, or 0 when the table is empty, and
        /// inserts it with a blank name. It then rebuilds the day panel. Unlike addMealRow, the
        /// save happens only when a row was actually added.
        /// </summary>
        private void addSchRow()
        {
            if (((schGridView.Rows.Count > 0) && (!schGridView.Rows[schGridView.Rows.Count - 1].IsNewRow)) ||
                schGridView.Rows.Count == 0)
            {
                schGridView.Rows.Add();
                schGridView.Rows[schGridView.Rows.Count - 1].Selected = true;
                schGridView.FirstDisplayedScrollingRowIndex = schGridView.Rows.Count - 1;
                int nextSchID = -1;
                if (myDataAccess.executeQuery("SELECT MAX(sch_id) from mealschedule"))
                {
                    if (myDataAccess.getScalar() == DBNull.Value)
                        nextSchID = 0;
                    else
                        nextSchID = Convert.ToInt32(myDataAccess.getScalar()) + 1;
                    try
                    {
                        schGridView.Rows[schGridView.Rows.Count - 1].Cells[0].Value = Convert.ToString(nextSchID);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
                saveSchRow();
                refreshSchDays();
            }
        }

        /// <summary>
        /// Writes only the id and name of the selected schedule row, updating or inserting by
        /// sch_id. Day lists are written separately by handleCellClickSchMeal. There is no
        /// single-meal check here, so this also runs in read-only mode.
        /// </summary>
        private void saveSchRow()
        {
            try
            {
                if (schGridView.SelectedCells.Count > 0)
                {
                    int curRow = schGridView.SelectedCells[0].RowIndex;
                    int mealSchID = -1;
                    mealSchID = Convert.ToInt32(schGridView.Rows[curRow].Cells[0].Value);

                    // sch_id is passed without the "S:" prefix, while every text field in this
                    // form carries it.
                    string[] keyNames = { "sch_id", "S:sch_name" };
                    string[] keyValues = { mealSchID.ToString(), Convert.ToString(schGridView.Rows[curRow].Cells[1].Value) };
                    if ((myDataAccess.executeQuery("SELECT * FROM mealschedule where sch_id = " + Convert.ToString(mealSchID)) &&
                        myDataAccess.startReader()) && myDataAccess.hasRows())
                        myDataAccess.updateData("mealschedule", keyNames, keyValues, "where sch_id = " + Convert.ToString(mealSchID));
                    else
                    {
                        myDataAccess.insertData("mealschedule", keyNames, keyValues);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error Saving Data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            } 
        }

        /// <summary>
        /// Deletes a schedule after confirmation and reloads the grid. The day panel is cleared
        /// first, so no stale panel remains even if the user answers No.
        /// </summary>
        private void delSchRow(int rowIdx)
        {
            flowLayoutPanel1.Controls.Clear();
            if (rowIdx > -1 && MessageBox.Show("Delete Schedule?", "Question",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (myDataAccess.executeQuery("DELETE FROM mealschedule where sch_id = " +
                    schGridView.Rows[rowIdx].Cells[0].Value))
                {
                    refreshSchGrid();
                    MessageBox.Show("Schedule Deleted", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("Error Deleting Data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void enterSchRow(System.Object sender, DataGridViewCellEventArgs e)
        {
            // Deferred like enterMealRow, so the day panel is built for the newly selected
            // schedule.
            BeginInvoke(new MethodInvoker(refreshSchDays)); // once the grid has selected the row
        }

        /// <summary>
        /// Rebuilds the panel and saves while the selection still points at the row being left.
        /// </summary>
        private void leaveSchRow(System.Object sender, DataGridViewCellEventArgs e)
        {
            refreshSchDays();
            saveSchRow();
        }

        private void leaveSchEdit(System.Object sender, DataGridViewCellEventArgs e)
        {
            saveSchRow();
        }

        private void enterSchFocus(System.Object sender, EventArgs e)
        {
            saveSchRow();
        }

        /// <summary>
        /// Lets the user choose which meals a schedule has on the double-clicked day (columns 2 and
        /// up). It shows every meal as "id:name" in a multi-select picker with the current picks
        /// preselected, then stores the choice as an id list with a trailing comma. For example,
        /// picking "4:Oatmeal" and "9:Soup" stores "4,9,".
        /// </summary>
        private void handleCellClickSchMeal(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 2 || e.RowIndex < 0)
                return;

            string dayStr = null;

            // The schedule id is taken from the clicked row, not from the selection, so the update
            // below targets the clicked schedule.
            string sch_id = Convert.ToString(schGridView.Rows[e.RowIndex].Cells[0].Value);
            if (!myDataAccess.executeQuery("SELECT * FROM meal"))
            {
                return;
            }

            if (myDataAccess.executeQuery("SELECT * FROM mealschedule where sch_id = " + sch_id) &&
               myDataAccess.startReader())
            {
                // The day is read using the clicked grid column's lower-cased name, which must be
                // the mealschedule field for that day.
                dayStr = Convert.ToString(myDataAccess.getColumn(schGridView.Columns[e.ColumnIndex].Name.ToLower(), "mealschedule"));
                myDataAccess.stopReader();
            }
            if (dayStr == null)
                dayStr = "";

            String[] selSt = null;
            int[] selSel = null;

            // The choice arrays are sized from the meal count so that there is one slot per meal.
            if (myDataAccess.executeQuery("SELECT COUNT(*) from meal"))
                if (!(myDataAccess.getScalar() == DBNull.Value))
                {
                    selSt = new String[Convert.ToInt32(myDataAccess.getScalar())];
                    selSel = new int[Convert.ToInt32(myDataAccess.getScalar())];
                }
            if (myDataAccess.executeQuery("SELECT * FROM meal") &&
                myDataAccess.startReader())
            {
                int i = 0;
                while (myDataAccess.getNext())
                {
                    if (!(Convert.ToString(myDataAccess.getColumn("meal_id", "meal")).IndexOf(
                        "," + sch_id + ",") > -1))
                    {
                        // Commas in meal names become spaces, because the picker's result is split
                        // on commas below and a comma inside a name would break the "id:name"
                        // parsing.
                        selSt[i] = Convert.ToString(myDataAccess.getColumn("meal_id", "meal")) + ":"
                              + Convert.ToString(myDataAccess.getColumn("name", "meal")).Replace(","," ") ;
                        selSel[i++] = Convert.ToInt32(myDataAccess.getColumn("meal_id", "meal"));
                    }
                }
                myDataAccess.stopReader();
            }

            // An empty meal table gives zero-length arrays, and the user is told to add meals
            // first.
            if (selSt.Length < 1)
            {
                MessageBox.Show("You cannot add meals because you do not have any.  Please add some meals using "
                    + "the Meals Tab",
                                  "Error",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);

            }
            else
            {
                // Appending a comma and then trimming commas from both ends turns "4,9," into
                // "4,9" before it is handed to setPicked.
                string selStr = dayStr + ",";
                selStr = selStr.Trim(',');
                pickForm schPicker = new pickForm("Select Meal", "Please select a meal", selSt);
                schPicker.setWidth(100);
                schPicker.setHeight(50);
                schPicker.setMulti();
                if (dayStr.Length > 0)
                    schPicker.setPicked(selStr);
                if (schPicker.ShowDialog() != DialogResult.OK)
                    return; // Cancel keeps the day's meals
                // A null pick string after OK clears the day, storing an empty list.
                if (schPicker.rtnPickStr == null)
                    dayStr = "";
                else
                {
                    String[] rtnSels = schPicker.rtnPickStr.Split(',');
                    dayStr = "";
                    for (int i = 0; i < rtnSels.Length; ++i)
                    {
                        // Each pick is parsed up to its first colon, so "12:Soup" gives 12, and
                        // the id is written back with its own trailing comma.
                        int rtnVal = Convert.ToInt32(rtnSels[i].Substring(0, rtnSels[i].IndexOf(":")));
                        dayStr = dayStr + rtnVal.ToString() + ",";
                    }
                }

                // The selected row is remembered before the cell and database change, so it can be
                // reselected and scrolled to.
                int saveIdx = schGridView.SelectedCells[0].RowIndex;
                // refreshSchGrid below recomputes this marker from the stored list, so a day
                // cleared to an empty list ends up blank.
                schGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "*";
                String[] keyStr = { "S:" + schGridView.Columns[e.ColumnIndex].Name.ToLower() };
                String[] keyV = { dayStr };
                myDataAccess.updateData("mealschedule", keyStr, keyV, "where sch_id = " + Convert.ToString(sch_id));
                schGridView.Rows[saveIdx].Selected = true;
                schGridView.FirstDisplayedScrollingRowIndex = saveIdx;
                refreshSchGrid();
                refreshSchDays();
            }
        }

        /// <summary>
        /// Prints either the selected schedule or all of them. Each schedule gets an underlined
        /// title, then one section per weekday that has meals, each meal line built from a meal
        /// table lookup. A day with an empty list is skipped entirely.
        /// </summary>
        private void printSchs()
        {
            if (schGridView.Rows.Count == 0)
                return;

            string[] selOptions = { "Selected Meal Schedule", "All Meal Schedules" };
            string[] dayName = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            string buffer = null;
            // Read before the picker is shown, so the "Selected" choice prints the row that was
            // selected when Print was pressed.
            int curRow = schGridView.SelectedCells[0].RowIndex;
            int startRow = 0;
            int endRow = schGridView.Rows.Count;
            pickForm printPicker = new pickForm("Print Select", "What would you like to print?", selOptions);
            printPicker.ShowDialog();
            if (printPicker.rtnPickStr == null)
                return;

            // Narrowing the range to [curRow, curRow + 1) makes the loop below handle a single
            // row.
            if (printPicker.rtnPickStr.Equals("Selected Meal Schedule"))
            {
                startRow = curRow;
                endRow = curRow + 1;
            }

            string printWord = "";
            string schDays = "";
            string schTitle = "";
            printWord = this.Text + "\r\n" + new string('-', this.Text.Length) + "\r\n\r\n";
            for (int row = startRow; row < endRow; ++row)
            {
                schTitle = "Meal Schedule: " + Convert.ToString(schGridView.Rows[row].Cells[1].Value);
                printWord = printWord + schTitle + "\r\n" + new string('-', schTitle.Length) + "\r\n\r\n";
                for (int col = 0; col < schGridView.Columns.Count; ++col)
                {
                    // Work is done only at column 0, so each schedule's days are printed once per
                    // row; the other column passes do nothing.
                    if (col == 0)
                    {
                        if (myDataAccess.executeQuery("SELECT * FROM mealschedule WHERE sch_id=" +
                            schGridView.Rows[row].Cells[0].Value.ToString()) && myDataAccess.startReader())
                        {
                            schDays = "";
                            for (int i = 0; i < dayName.Length; ++i)
                            {
                                buffer = Convert.ToString(myDataAccess.getColumn(dayName[i].ToLower(), "mealschedule"));
                                // Trimming first removes the trailing comma, so "4,9," splits into
                                // "4" and "9"; any empty piece left is still skipped below.
                                String[] parts = buffer.Trim(',').Split(',');
                                if (buffer.Length == 0)
                                    continue;
                                schDays = schDays + dayName[i] + "\r\n" + new string('-', dayName[i].Length) + "\r\n";
                                foreach (String s in parts)
                                {
                                    if (s.Length == 0)
                                    {
                                        continue;
                                    }
                                    // Runs on the second connection while myDataAccess still holds
                                    // the schedule row for the remaining days.
                                    if (myDataAccess2.executeQuery("SELECT * FROM meal WHERE meal_id=" + s) &&
                                        myDataAccess2.startReader())
                                    {
                                        // With a meal type, the line is "time(type)" padded to 10
                                        // characters of type width, then ": name". "Lunch" is 5
                                        // characters, so 5 spaces are added. Without a type, the
                                        // line is just "time: name".
                                        if (Convert.ToString(myDataAccess2.getColumn("meal_type", "meal")).Length > 0)
                                            schDays = schDays +
                                                Convert.ToString(myDataAccess2.getColumn("meal_time", "meal"))
                                                + "(" + Convert.ToString(myDataAccess2.getColumn("meal_type","meal")) + 
                                                ")" + new string(' ',10-Convert.ToString(myDataAccess2.getColumn("meal_type","meal")).Length) + ": "
                                            + Convert.ToString(myDataAccess2.getColumn("name", "meal")) + "\r\n";
                                        else
                                            schDays = schDays +
                                                Convert.ToString(myDataAccess2.getColumn("meal_time", "meal"))
                                            + ": " + Convert.ToString(myDataAccess2.getColumn("name", "meal")) + "\r\n";
                                        myDataAccess2.stopReader();
                                    }
                                }
                                schDays = schDays + "\r\n";
                            }
                            printWord = printWord + schDays;
                        }
                        myDataAccess.stopReader();
                    }
                }
                printWord = printWord + "\r\n------------------------------------------------------\r\n\r\n";
            }
            reportForm printForm = new reportForm(null, null);

            // Schedules are sent to the report with 10 as the second argument, where the meal
            // printout passes 14.
            printForm.setTextContents(printWord, 10);
            if (MessageBox.Show("Would you like a preview?", "Question",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                printForm.printFormPreview();
            else
                printForm.printForm();

        }

        /// <summary>
        /// Wired to the schedule grid's CellEndEdit, so a finished name edit is saved at once.
        /// </summary>
        private void leaveEditSch(object sender, DataGridViewCellEventArgs e)
        {
            saveSchRow();
        }

        /// <summary>
        /// Wired to the meal grid's CellEndEdit, so each finished cell edit is saved at once; in
        /// single-meal mode the save returns without writing.
        /// </summary>
        private void leaveEditMeal(object sender, DataGridViewCellEventArgs e)
        {
            saveMealRow();
        }
    }
}
