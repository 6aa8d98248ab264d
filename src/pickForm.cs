/*
 * Shows a list of strings in a dialog and lets the user pick one, or several after setMulti. The
 * caller sets the mode, the picked items and the size before showing it. OK joins the picked items
 * into rtnPickStr and sets DialogResult to OK; Cancel closes and leaves rtnPickStr null.
 */
using System;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
	/* picks one item of a list, or several after setMulti */
	public class pickForm : Form
	{
		/// <summary>
		/// Holds the picked items joined with commas, such as "1:a,3:c"; it stays null when nothing
		/// is picked.
		/// </summary>
		public string rtnPickStr = null;
		
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button2;
		
		public pickForm(string title, string description, string[] items)
		{
			InitializeComponent();
			Text = title;
			label1.Text = description;
			listBox1.Items.AddRange(items);
		}
		
		public void setMulti()
		{
			// Each click toggles an item without clearing the others.
			listBox1.SelectionMode = SelectionMode.MultiSimple;
		}
		
		public void setPickedIdx(int idx)
		{
			listBox1.SetSelected(idx, true);
		}
		
		/* picks the items whose id, the text before ":", is in the list "3,5" */
		public void setPicked(string ids)
		{
			// Commas around the list and around each id keep "3" from matching "13": ",13,5," does
			// not contain ",3,".
			string picked = "," + ids + ",";
			for (int i = 0; i < listBox1.Items.Count; i++)
			{
				string item = Convert.ToString(listBox1.Items[i]);
				// An item without a ":" has no id and is never picked.
				if (item.IndexOf(":") > -1 && picked.IndexOf("," + item.Substring(0, item.IndexOf(":")) + ",") > -1)
					listBox1.SetSelected(i, true);
			}
		}
		
		/* the list's size in characters and in lines of its font, as far as the screen's working area holds it */
		public void setWidth(int chars)
		{
			// Six pixels per character plus ten, at least 204: 30 characters give 204 and 50 give
			// 310. The width is capped by the working area less the frame.
			ClientSize = new System.Drawing.Size(Math.Min(Math.Max(chars * 6 + 10, 204), Screen.PrimaryScreen.WorkingArea.Width - (Width - ClientSize.Width)), ClientSize.Height);
		}
		
		public void setHeight(int lines)
		{
			ClientSize = new System.Drawing.Size(ClientSize.Width, Math.Min(lines * listBox1.ItemHeight + 88, Screen.PrimaryScreen.WorkingArea.Height - (Height - ClientSize.Height)));
		}
		
		/* Mono centers the picker on its parent and, unlike .NET, does not keep it on the screen: move it inside the working area */
		protected override void OnShown(EventArgs e)
		{
			System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
			// Clamps each edge into the working area; a picker whose right edge passes the screen
			// is shifted left until it fits.
			Location = new System.Drawing.Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
			base.OnShown(e);
		}
		
		void Button2Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedItems.Count > 0)
			{
				string[] picked = new string[listBox1.SelectedItems.Count];
				listBox1.SelectedItems.CopyTo(picked, 0);
				rtnPickStr = string.Join(",", picked);
			}
			DialogResult = DialogResult.OK; // tells OK with nothing picked from Cancel, where rtnPickStr is null too
			Close();
		}
		
		void Button6Click(object sender, EventArgs e)
		{
			Close();
		}
		
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button6 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(5, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(194, 20);
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(5, 28);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(194, 108);
			this.listBox1.TabIndex = 0;
			this.listBox1.IntegralHeight = false;
			this.listBox1.BackColor = System.Drawing.SystemColors.Window;
			this.listBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.panel1.Controls.Add(this.button6);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Location = new System.Drawing.Point(5, 142);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(194, 54);
			this.panel1.TabIndex = 1;
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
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
			// pickForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "pickForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select";
			this.ClientSize = new System.Drawing.Size(204, 201); // after Text: Mono takes the title bar out of the client area when Text is set
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
