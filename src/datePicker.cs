/*
 * Dialog for choosing a date, or a time of day in an up-down picker when pickTime is true. OK
 * copies the picker's value into dateValue and sets chosenDate before closing. Cancel closes with
 * chosenDate left false, so dateValue holds a choice only when chosenDate is true.
 */
using System;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
	/* picks a date, or a time of day */
	public class datePicker : Form
	{
		public bool chosenDate = false;
		public DateTime dateValue;
		
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button2;
		
		public datePicker(bool pickTime)
		{
			InitializeComponent();
			dateTimePicker1.Value = DateTime.Today;
			if (pickTime)
			{
				dateTimePicker1.Format = DateTimePickerFormat.Time;
				dateTimePicker1.ShowUpDown = true;
				Text = "Select Time";
			}
		}
		
		public void setDateTime(DateTime value)
		{
			dateTimePicker1.Value = value;
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			dateValue = dateTimePicker1.Value;
			chosenDate = true;
			Close();
		}
		
		void Button6Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void InitializeComponent()
		{
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button6 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker1.Location = new System.Drawing.Point(9, 12);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(186, 20);
			this.dateTimePicker1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel1.Controls.Add(this.button6);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Location = new System.Drawing.Point(5, 44);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(194, 54);
			this.panel1.TabIndex = 1;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(4, 4);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(90, 47);
			this.button6.TabIndex = 2;
			this.button6.Text = "Cancel";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.Button6Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(100, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(90, 47);
			this.button2.TabIndex = 1;
			this.button2.Text = "OK";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// datePicker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ControlBox = false;
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "datePicker";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Date";
			this.ClientSize = new System.Drawing.Size(204, 103); // after Text: Mono takes the title bar out of the client area when Text is set
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
