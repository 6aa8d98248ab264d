/*
 * Edits one DataGridView row in a modal dialog. editFields reads the visible columns of the
 * selected row into parallel arrays of labels, values, read-only flags and field types, then shows
 * the form. On Load, popFields builds a label and a text box for each field, plus a picker button
 * for date and boolean fields. OK and Apply run getValues, which checks and normalises the text
 * and yields null if any field fails. After the dialog closes, editFields writes strValues back
 * into the visible cells in column order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace HomeDayCarePlus
{
	public class fieldEdit : Form
	{
		/// <summary>
		/// These arrays are parallel: index k is the k-th visible grid column, so they must all
		/// have the same length.
		/// </summary>
		string[] inLabels;
		string[] inValues;
		bool[] inRead;
		types[] inTypes;
		int[] disableCols;
		
		/// <summary>
		/// Built by popFields on Load, so getValues can only run once the form has loaded.
		/// </summary>
		Label[] myLabel;
		TextBox[] myValue;
		
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button1;
		
		public string[] strValues;
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Text and Date fields pass through getValues unchecked; Date text can only come from the
		/// date picker.
		/// </summary>
		public enum types:int
		{
			Text,
			Date,
			Number,
			Currency,
			Phone,
			Boolean
		}
		
		public fieldEdit(string[] inLabels, string[] inValues, bool[] inRead, types[] inTypes, int[] disableCols)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			this.inLabels = inLabels;
			this.inValues = inValues;
			this.inRead = inRead;
			this.inTypes = inTypes;
			this.disableCols = disableCols;
			strValues = null; // until OK or Apply gives the edited values: Cancel alone changes nothing
		}
		
		/// <summary>
		/// Checks each text box by its field type and writes the normalised text back into the box,
		/// so the user sees what was saved. Every failing field's label is added to errorFields, so
		/// one message lists them all, and the result is null.
		/// </summary>
		public string[] getValues()
		{
			string[] rtnValues = new string[myValue.Length];
			bool error = false;
			string errorFields = "";
			
			for(int i=0;i<myValue.Length; i++)
			{
				string numStr;
				if(inTypes[i] == types.Boolean)
				{
					numStr = myValue[i].Text;
					// Must match "True" or "False" exactly, case included, so an empty boolean
					// field fails.
					if(!numStr.Equals("True") && !numStr.Equals("False"))
					{
						error = true;
						errorFields += myLabel[i].Text + " ";
					}
					else
						myValue[i].Text = numStr;
				}
				else if(inTypes[i] == types.Number)
				{
					numStr = myValue[i].Text;
					// An empty Number field is accepted; otherwise utils.isNumeric must accept the
					// text under NumberStyles.Integer.
					if(!utils.isNumeric(numStr, NumberStyles.Integer) && numStr.Length > 0)
					{
						error = true;
						errorFields +=  myLabel[i].Text + " ";
					}
					else
						myValue[i].Text = numStr;
				}
				else if(inTypes[i] == types.Phone)
				{
					numStr = myValue[i].Text;
					// Separators are stripped before the check, so "(555) 123-4567" is stored as
					// "5551234567".
					numStr = numStr.Replace("-", "");
					numStr = numStr.Replace("(", "");
					numStr = numStr.Replace(")", "");
					numStr = numStr.Replace(" ", "");
					if(!utils.isNumeric(numStr, NumberStyles.Integer) && numStr.Length > 0)
					{
						error = true;
						errorFields +=  myLabel[i].Text + " ";
					}
					else
						myValue[i].Text = numStr;
				}
				else if(inTypes[i] == types.Currency)
				{
					numStr = myValue[i].Text;
					numStr = numStr.Trim();
					numStr = numStr.Replace("$", "");
					if(!utils.isNumeric(numStr, NumberStyles.Currency) && numStr.Length > 0)
					{
						error = true;
						errorFields += myLabel[i].Text + " ";
					}
					else
					{
						// Pads to two decimals: "" becomes "0.00", "12" becomes "12.00", "12."
						// becomes "12.00", and "12.5" becomes "12.50". After the step above, a dot
						// is always present.
						if(numStr.Length == 0)
							numStr = "0.00";
						if(numStr.IndexOf(".") == -1)
							numStr += ".00";
						if(numStr.IndexOf(".") > -1 && numStr.Length == numStr.IndexOf(".") + 1)
							numStr += "00";
						else if(numStr.IndexOf(".") > -1 && numStr.Length == numStr.IndexOf(".") + 2)
							numStr += "0";
						else if(numStr.Length > numStr.IndexOf(".") + 3)
						{
							// Truncates rather than rounds: for "12.345" (length 6, dot at 2) it
							// removes 6-2-3 = 1 character, giving "12.34".
							numStr = numStr.Substring(0, numStr.Length - (numStr.Length - numStr.IndexOf(".") - 3));
						}
						myValue[i].Text = numStr;
					}
				}
				rtnValues[i] = myValue[i].Text;
			}
			if(error)
			{
				System.Windows.Forms.MessageBox.Show("Errors saving.  Please check fields:  " + errorFields, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			return rtnValues;
		}
		
		/// <summary>
		/// The column arrays hold grid column indices, not visible positions. Only disableCols may
		/// be null. The row comes from the first selected cell. If a column appears in several
		/// lists, the later check wins, and boolean is checked last.
		/// </summary>
		public static bool editFields(System.Windows.Forms.DataGridView myGrid, int[] dateCols, int[] numCols, int[] currCols, int[] phoneCols, int[] boolCols, int[] disableCols)
		{
			//Get the selected row
			int selRow = myGrid.SelectedCells[0].RowIndex;
			
			//Collect the visible columns and their formats
			string[] inLabels;
	        string[] inValues;
	        bool[] inRead;
	        types[] inTypes;
	        int count = 0;
	        
	        // The first pass counts visible columns to size the arrays; the second fills them,
	        // with count as the field position.
	        for(int i=0;i<myGrid.Columns.Count;i++)
	        {
	        	if(myGrid.Columns[i].Visible)
	        		count++;
	        }
	        
	        inLabels = new string[count];
	        inValues = new string[count];
	        inRead = new bool[count];
	        inTypes = new types[count];
	        
	        count = 0;
						
	        for(int i=0;i<myGrid.Columns.Count;i++)
	        {
	        	if(!myGrid.Columns[i].Visible)
	        		continue;
	        	inTypes[count] = types.Text;
	        	inRead[count] = myGrid.Columns[i].ReadOnly;
	        	inLabels[count] = myGrid.Columns[i].HeaderText;
	        	// A null cell value becomes an empty string through Convert.ToString.
	        	inValues[count] = System.Convert.ToString(myGrid.Rows[selRow].Cells[i].Value);
	        	for(int j=0;j<dateCols.Length;j++)
					if(i == dateCols[j])
	        		{
		        		inTypes[count] = types.Date;
		        		break;
	        		}
	        	for(int j=0;j<numCols.Length;j++)
					if(i == numCols[j])
	        		{
		        		inTypes[count] = types.Number;
		        		break;
	        		}
	        	for(int j=0;j<currCols.Length;j++)
					if(i == currCols[j])
	        		{
		        		inTypes[count] = types.Currency;
		        		break;
	        		}
	        	for(int j=0;j<phoneCols.Length;j++)
					if(i == phoneCols[j])
	        		{
		        		inTypes[count] = types.Phone;
		        		break;
	        		}
				if(disableCols != null)
				{
					for(int j=0;j<disableCols.Length;j++)
						if(i == disableCols[j])
		        		{
			        		// Forces a field to read-only even when its grid column is editable.
			        		inRead[count] = true;
			        		break;
		        		}
				}
	        	for(int j=0;j<boolCols.Length;j++)
					if(i == boolCols[j])
	        		{
		        		inTypes[count] = types.Boolean;
		        		// "checked" in any case, or exactly "True", becomes "True"; anything else
		        		// becomes "False", so "TRUE" maps to "False".
		        		if(inValues[count].ToLower().Equals("checked") || inValues[count].Equals("True"))
		        			inValues[count] = "True";
		        		else
		        			inValues[count] = "False";
		        		break;
	        		}
	        	count++;
	        }
			
			fieldEdit f = new fieldEdit(inLabels, inValues, inRead, inTypes, disableCols);
			// strValues is a plain field, so it is still readable after Dispose.
			f.ShowDialog();
			f.Dispose();
			
			int adjCount = 0;
			if(f.strValues != null)
			{
				//Pull the edits from the form and put them back in
				for(int i=0;i<myGrid.Columns.Count;i++)
		        {
					if(!myGrid.Columns[i].Visible)
						continue;
					// Walks the visible columns in the same order as the fields, so strValues[k]
					// goes to the k-th visible column.
					myGrid.Rows[selRow].Cells[i].Value = f.strValues[adjCount++];
		        }
				return true;
			}
			else
				return false;
		}
		
		void popFields()
		{
			// Each field gets its own 310x30 panel holding the label, the box and any picker
			// button, stacked into flowLayoutPanel1.
			myLabel = new Label[inLabels.Length];
			myValue = new TextBox[inValues.Length];
			
			for(int i=0;i<inLabels.Length;i++)
			{
				myLabel[i] = new Label();
				myLabel[i].Text = inLabels[i]+":";
				myLabel[i].Width = 100;
				
				myValue[i] = new TextBox();
				myValue[i].Text = inValues[i];
				myValue[i].Width = 160;
				myValue[i].ReadOnly = inRead[i];
				
				FlowLayoutPanel myPanel = new FlowLayoutPanel();
				myPanel.Width = 310;
				myPanel.Height = 30;
				myPanel.BackColor = Color.Aquamarine;
				
				myPanel.Controls.Add(myLabel[i]);
				myPanel.Controls.Add(myValue[i]);
				
				// Date and boolean boxes are made read-only whatever inRead says, so only the
				// picker changes them. The button's Tag carries its text box to the click handler.
				if(inTypes[i] == types.Date || inTypes[i] == types.Boolean)
				{
					myValue[i].Width = 120;
					myValue[i].ReadOnly = true;
					Button mySel = new Button();
					mySel.Width = 50;
					mySel.Height = 20;
					mySel.Visible = true;
					mySel.BackColor = Color.LightGray;
					mySel.ForeColor = Color.Black;
					mySel.Tag = myValue[i];
					if(inTypes[i] == types.Date)
					{
						mySel.Text = "Select Date";
						mySel.Click += new EventHandler(this.dateSelect);
					}
					else if(inTypes[i] == types.Boolean)
					{
						mySel.Text = "Select Value";
						mySel.Click += new EventHandler(this.boolSelect);
					}
					myPanel.Controls.Add(mySel);
				}
				flowLayoutPanel1.Controls.Add(myPanel);
			}
		}
		
		/// <summary>
		/// Preloads the picker with the box's current date when it parses; a parse failure is
		/// ignored and the picker opens with its own default.
		/// </summary>
		void dateSelect(Object sender, EventArgs e)
		{
			Button s = (Button)sender;
			TextBox v = (TextBox)s.Tag;
			datePicker dp = new datePicker(false);
			if(v.Text.Length > 0)
			{
				try
				{
					DateTime dt = DateTime.Parse(v.Text);
					dp.setDateTime(dt);
				}
				catch(Exception)
	        	{
	        	}
			}
			dp.ShowDialog();
			dp.Dispose();
			if(!dp.chosenDate)
				return;
			// Written in the current culture's short date format.
			v.Text = dp.dateValue.ToShortDateString();
		}
		
		/// <summary>
		/// Any non-empty value other than "false" (any case) preselects "True". A null rtnPickStr
		/// means nothing was picked, and the box is left unchanged.
		/// </summary>
		void boolSelect(Object sender, EventArgs e)
		{
			Button s = (Button)sender;
			TextBox v = (TextBox)s.Tag;
			string[] pickVals = new string[2];
			pickVals[0] = "True";
			pickVals[1] = "False";
			string title = "Select Value";
			string desc = "Please select value";
			
			pickForm pf = new pickForm(title, desc, pickVals);
			if(v.Text.Length > 0)
			{
				if(v.Text.ToLower().Equals("false"))
					pf.setPickedIdx(1);
				else
					pf.setPickedIdx(0);
			}
			pf.ShowDialog();
			pf.Dispose();
			if(pf.rtnPickStr == null)
				return;
			if(pf.rtnPickStr.ToLower().Equals("true"))
				v.Text = "True";
			else
				v.Text = "False";
		}
		
		void FieldEditLoad(object sender, EventArgs e)
		{
			popFields();
		}
		
		/// <summary>
		/// Closes without touching strValues.
		/// </summary>
		void Button6Click(object sender, EventArgs e)
		{
			Close();
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			strValues = getValues();
			if(strValues != null) // else the error box names the fields to mend, and the editor stays open
				Close();
		}
		/// <summary>
		/// Stores the values but keeps the form open. A successful Apply followed by Cancel still
		/// leaves strValues set, so editFields writes those values back.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			strValues = getValues();
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Panel1 holds Cancel, Apply and OK from left to right. ControlBox is off, so the form has
		/// no title-bar close button and is closed with Cancel or OK.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fieldEdit));
			this.panel1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.button6);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Location = new System.Drawing.Point(357, 311);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(299, 54);
			this.panel1.TabIndex = 17;
			// 
			// button1
			// 
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.Location = new System.Drawing.Point(105, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 47);
			this.button1.TabIndex = 16;
			this.button1.Text = "Apply";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button6
			// 
			this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
			this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button6.Location = new System.Drawing.Point(9, 5);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(90, 47);
			this.button6.TabIndex = 15;
			this.button6.Text = "Cancel";
			this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.Button6Click);
			// 
			// button2
			// 
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button2.Location = new System.Drawing.Point(201, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(90, 47);
			this.button2.TabIndex = 14;
			this.button2.Text = "OK";
			this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 11);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(651, 294);
			this.flowLayoutPanel1.TabIndex = 18;
			// 
			// fieldEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ControlBox = false;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "fieldEdit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Field Editor";
			this.ClientSize = new System.Drawing.Size(662, 371);
			this.Load += new System.EventHandler(this.FieldEditLoad);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
