/*
 * Lists rows of the child table in a read-only grid, filtered by each key passed as 0 or more and
 * unfiltered where a key is -1. The constructor builds the WHERE clause, loads every matching row
 * through dataAccess, then closes the connection. The Back button only closes the form.
 */
using System;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
	/* lists the children, narrowed to a customer, a child, a meal or a meal schedule (-1: any) */
	public class childDatabase : Form
	{
		private dataAccess myDataAccess;
		
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridView childGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn child_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn cust_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn first_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn last_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn meal_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn sch_id;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button4;
		
		public childDatabase(int custID, int childID, int mealID, int schID)
		{
			InitializeComponent();
			string[] keyNames = {"cust_id", "child_id", "meal_id", "sch_id"};
			int[] keyValues = {custID, childID, mealID, schID};
			string whereClause = "";
			// For custID 3, mealID 5 and -1 elsewhere, this gives " WHERE child.cust_id = 3 AND
			// child.meal_id = 5".
			for (int i = 0; i < keyNames.Length; i++)
				if (keyValues[i] > -1)
					whereClause += (whereClause.Length == 0 ? " WHERE " : " AND ") + "child." + keyNames[i] + " = " + keyValues[i].ToString();
			
			myDataAccess = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			// A failed query leaves the grid empty, and the connection is still closed below.
			if (myDataAccess.executeQuery("SELECT * FROM child" + whereClause) && myDataAccess.startReader())
			{
				while (myDataAccess.getNext())
				{
					childGridView.Rows.Add();
					for (int i = 0; i < childGridView.Columns.Count; i++)
						childGridView.Rows[childGridView.Rows.Count-1].Cells[i].Value = Convert.ToString(myDataAccess.getColumn(childGridView.Columns[i].Name, "child"));
				}
			}
			myDataAccess.closeConnection();
		}
		
		void Button4Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.childGridView = new System.Windows.Forms.DataGridView();
			this.child_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cust_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.first_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.last_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.meal_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sch_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button4 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.childGridView)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(9, 8);
			this.label3.Name = "label3";
			this.label3.Text = "Children";
			// 
			// childGridView
			// 
			this.childGridView.AllowUserToAddRows = false;
			this.childGridView.AllowUserToDeleteRows = false;
			this.childGridView.ReadOnly = true;
			this.childGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.childGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.child_id,
									this.cust_id,
									this.first_name,
									this.last_name,
									this.meal_id,
									this.sch_id});
			this.childGridView.Location = new System.Drawing.Point(6, 42);
			this.childGridView.Name = "childGridView";
			this.childGridView.Size = new System.Drawing.Size(580, 250);
			this.childGridView.TabIndex = 0;
			// 
			// columns
			// 
			this.child_id.HeaderText = "Child ID";
			this.child_id.Name = "child_id";
			this.cust_id.HeaderText = "Cust ID#";
			this.cust_id.Name = "cust_id";
			this.first_name.HeaderText = "First Name";
			this.first_name.Name = "first_name";
			this.last_name.HeaderText = "Last Name";
			this.last_name.Name = "last_name";
			this.meal_id.HeaderText = "Meal ID";
			this.meal_id.Name = "meal_id";
			this.sch_id.HeaderText = "Schedule ID";
			this.sch_id.Name = "sch_id";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel1.Controls.Add(this.button4);
			this.panel1.Location = new System.Drawing.Point(6, 298);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(580, 54);
			this.panel1.TabIndex = 1;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(487, 3);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(90, 47);
			this.button4.TabIndex = 0;
			this.button4.Text = "Back";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.Button4Click);
			// 
			// childDatabase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ControlBox = false;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.childGridView);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "childDatabase";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Children";
			this.ClientSize = new System.Drawing.Size(592, 358); // after Text: Mono takes the title bar out of the client area when Text is set
			((System.ComponentModel.ISupportInitialize)(this.childGridView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
