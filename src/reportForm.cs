using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
	/* prints a text report, laid out in columns with spaces and tabs, in a fixed-width font */
	public class reportForm
	{
		private Form owner;
		private PrintDocument document = new PrintDocument();
		private string[] lines;
		private Font font;
		private int nextLine;
		
		/* owner: the form the preview opens over; title: the print job's name (both may be null) */
		public reportForm(Form owner, string title)
		{
			this.owner = owner;
			document.DocumentName = title ?? "HomeDayCarePlus";
			// Resets before each print run, so a preview followed by a print starts again at the
			// first line.
			document.BeginPrint += delegate { nextLine = 0; };
			document.PrintPage += new PrintPageEventHandler(printPage);
		}
		
		public void setTextContents(string text, int fontSize)
		{
			// Splitting on "\n" after the replacement leaves no stray "\r" to draw.
			lines = text.Replace("\r\n", "\n").Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				// tab stops every 8 columns
				string line = "";
				foreach (char c in lines[i])
					line += c == '\t' ? new string(' ', 8 - line.Length % 8) : c.ToString();
				lines[i] = line;
			}
			font = new Font(FontFamily.GenericMonospace, fontSize);
		}
		
		private void printPage(object sender, PrintPageEventArgs e)
		{
			// Mono's printer (a PostScript surface) takes the coordinates of text as points, where
			// its preview, like .NET, takes them in the page's hundredths of an inch
			if (!document.PrintController.IsPreview && Type.GetType("Mono.Runtime") != null)
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			float lineHeight = font.GetHeight(e.Graphics);
			float y = e.MarginBounds.Top;
			// A line is drawn only if it fits whole; the rest move to the next page.
			// setTextContents must have run first.
			while (nextLine < lines.Length && y + lineHeight <= e.MarginBounds.Bottom)
			{
				e.Graphics.DrawString(lines[nextLine++], font, Brushes.Black, e.MarginBounds.Left, y);
				y += lineHeight;
			}
			e.HasMorePages = nextLine < lines.Length;
		}
		
		public void printFormPreview()
		{
			PrintPreviewDialog preview = new PrintPreviewDialog();
			preview.Document = document;
			preview.Width = 800;
			preview.Height = 600;
			preview.ShowDialog(owner);
			preview.Dispose();
		}
		
		/* prints to the default printer */
		public void printForm()
		{
			document.Print();
		}
	}
}
