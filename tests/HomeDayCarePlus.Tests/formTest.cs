using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HomeDayCarePlus.Tests
{
	/* builds the real forms on a database made for each test, presses their buttons and answers their dialogs */
	public class formTest : IDisposable
	{
		private List<Form> forms = new List<Form>();
		private Queue<Action<Form>> steps = new Queue<Action<Form>>();
		private List<string> unexpected = new List<string>();
		private Timer watch = new Timer();
		protected List<string> captions = new List<string>();
		
		public formTest()
		{
			// the forms open Application.StartupPath\dbName, and the test host runs from the SDK's folder:
			// the test's database goes beside the tests and the schema, named relative to the test host
			Uri testHost = new Uri(Application.StartupPath + "/");
			// a new file name for each test keeps the tests' databases apart; MakeRelativeUri
			// escapes characters in the path, which UnescapeDataString puts back
			dataAccess.dbName = Uri.UnescapeDataString(testHost.MakeRelativeUri(new Uri(AppDomain.CurrentDomain.BaseDirectory + "/test" + Guid.NewGuid().ToString("N") + ".db")).ToString());
			sql("UPDATE setup SET name = 'Little Stars Daycare', city = 'Springfield', tax_rate = '10', inv_notes = 'Thank you'");
			sql("INSERT INTO customer VALUES (1, 'Ann', 'Smith', '12 Elm St', '', 'Springfield', 'ON', 'K1A 0B1')");
			watch.Interval = 100;
			watch.Tick += new EventHandler(watchDialogs);
			watch.Start();
			sql("INSERT INTO customer VALUES (2, 'Bob', 'Jones', '3 Oak Rd', '', 'Springfield', 'ON', 'K1A 0B2')");
		}
		
		/// <summary>
		/// dbName is static and read by every form, which is why the assembly runs no tests in
		/// parallel
		/// </summary>
		protected static string dbPath
		{
			get { return Path.Combine(Application.StartupPath, dataAccess.dbName); }
		}
		
		/* runs a statement on the test's database; for a query, its first column of the first row */
		protected static string sql(string text)
		{
			dataAccess db = new dataAccess(dbPath);
			Assert.True(db.executeQuery(text), text);
			// Convert.ToString gives "" for null and DBNull, so a statement with no result reads
			// as ""
			string value = Convert.ToString(db.getScalar());
			db.closeConnection();
			return value;
		}
		
		protected T open<T>(T form) where T : Form
		{
			forms.Add(form);
			form.Show();
			// lets Load and the first layout run before the test touches the form
			Application.DoEvents();
			return form;
		}
		
		protected static T field<T>(object owner, string name)
		{
			// reaches the designer's controls by field name; a wrong name ends in a
			// NullReferenceException
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
		}
		
		protected static void click(Form form, string button)
		{
			field<Button>(form, button).PerformClick();
			Application.DoEvents();
		}
		
		/* raises a grid event (CellDoubleClick, CellEndEdit, RowEnter ...) as the grid itself does */
		protected static void raise(DataGridView grid, string gridEvent, int column, int row)
		{
			// calls the grid's protected On<event> method with the cell args overload, so the
			// form's handlers run as if the grid raised it
			typeof(DataGridView).GetMethod("On" + gridEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(DataGridViewCellEventArgs) }, null)
				.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
		}
		
		/* types a value into a grid cell and leaves the cell */
		protected static void edit(DataGridView grid, int column, int row, object value)
		{
			grid.Rows[row].Cells[column].Value = value;
			raise(grid, "CellEndEdit", column, row);
		}
		
		/* clicks a row of the grid, from outside the grid */
		protected static void clickRow(DataGridView grid, int row)
		{
			// OnEnter first, as a click would; the column stays the current one, so the grid must
			// already have a current cell
			typeof(DataGridView).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
			grid.CurrentCell = grid.Rows[row].Cells[grid.CurrentCell.ColumnIndex];
			Application.DoEvents();
		}
		
		protected static List<string> column(DataGridView grid, int column)
		{
			List<string> values = new List<string>();
			foreach (DataGridViewRow row in grid.Rows)
				values.Add(Convert.ToString(row.Cells[column].Value));
			return values;
		}
		
		/* each step answers the next modal dialog that opens, from a timer, as a user would;
		   a dialog that no step answers is closed, and fails the test */
		protected void answer(params Action<Form>[] answers)
		{
			foreach (Action<Form> step in answers)
				steps.Enqueue(step);
		}
		
		private void watchDialogs(object sender, EventArgs e)
		{
			Form dialog = null;
			foreach (Form form in Application.OpenForms)
				if (form.Modal && form.Visible && form != lastDialog)
					dialog = form;
			if (dialog == null)
				return;
			lastDialog = dialog;
			captions.Add(dialog.Text);
			if (steps.Count > 0)
			{
				Action<Form> step = steps.Dequeue();
				// the step runs after this tick returns; if it opens a further dialog, that
				// dialog's modal loop keeps the timer ticking, and the next step answers it
				dialog.BeginInvoke(new MethodInvoker(delegate
				{
					try { step(dialog); }
					catch (Exception ex) { unexpected.Add(ex.ToString()); dialog.Close(); }
				}));
			}
			else
			{
				// recorded so Dispose fails the test
				unexpected.Add(dialog.Text);
				dialog.Close();
			}
		}
		private Form lastDialog;
		
		protected static Action<Form> press(string text)
		{
			return delegate(Form dialog) { button(dialog, text).PerformClick(); };
		}
		
		/* a datePicker's OK on that date and time */
		protected static Action<Form> pick(DateTime value)
		{
			return delegate(Form dialog)
			{
				field<DateTimePicker>(dialog, "dateTimePicker1").Value = value;
				button(dialog, "OK").PerformClick();
			};
		}
		
		/* a pickForm's OK on these items */
		protected static Action<Form> pick(params string[] items)
		{
			return delegate(Form dialog)
			{
				ListBox list = field<ListBox>(dialog, "listBox1");
				list.ClearSelected();
				foreach (string item in items)
					list.SetSelected(list.Items.IndexOf(item), true);
				button(dialog, "OK").PerformClick();
			};
		}
		
		/* the Field Editor's value boxes, by their labels */
		protected static TextBox fieldBox(Form fieldEditor, string label)
		{
			// myLabel and myValue are parallel arrays, and each label ends with ':'
			Label[] labels = field<Label[]>(fieldEditor, "myLabel");
			for (int i = 0; i < labels.Length; i++)
				if (labels[i].Text == label + ":")
					return field<TextBox[]>(fieldEditor, "myValue")[i];
			throw new ArgumentException(label);
		}
		
		protected static Button button(Control parent, string text)
		{
			foreach (Control control in parent.Controls)
			{
				// '&' mnemonics and line breaks are dropped, so "New\r\nSchedule" is found as "New
				// Schedule"; nested containers are searched depth first
				if (control is Button && control.Text.Replace("&", "").Replace("\r\n", " ") == text)
					return (Button)control;
				Button found = button(control, text);
				if (found != null)
					return found;
			}
			return null;
		}
		
		/* what a print job wrote to the CUPS PDF printer, as text */
		protected static string printed(Action print)
		{
			string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			Directory.CreateDirectory(folder);
			// old PDFs are removed so the first one found comes from this job
			foreach (string old in Directory.GetFiles(folder, "*.pdf"))
				File.Delete(old);
			print();
			// up to 600 tries of 100 ms, about a minute; a PDF still being written fails pdftotext
			// or gives no text, and is read again on the next try
			for (int wait = 0; wait < 600; wait++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);
				string[] pdfs = Directory.GetFiles(folder, "*.pdf");
				if (pdfs.Length == 0)
					continue;
				Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdfs[0] + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
				string text = pdftotext.StandardOutput.ReadToEnd();
				pdftotext.WaitForExit();
				if (pdftotext.ExitCode == 0 && text.Trim().Length > 0)
					return text;
			}
			throw new TimeoutException("no PDF printed in " + folder);
		}
		
		public void Dispose()
		{
			// the timer stops first so no dialog is answered while the forms are disposed; the
			// file is deleted before the asserts, so a failing test leaves none behind
			watch.Stop();
			foreach (Form form in forms)
				form.Dispose();
			File.Delete(dbPath);
			Assert.Empty(unexpected);
			// a step left over means a dialog the test expected never opened
			Assert.Empty(steps);
		}
	}
}
