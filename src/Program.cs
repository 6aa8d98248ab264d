/*
 * Picks the start form from the command-line arguments and runs it, or prints the usage text when
 * no argument matches.
 */
using System;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
	public class Program
	{
		/* HomeDayCarePlus.exe billing [CUSTID] | meals */
		public static Form startForm(string[] args)
		{
			if (args.Length > 0 && args[0].Equals("meals"))
				return new mealDB(-1);
			if (args.Length > 0 && args[0].Equals("billing"))
				return new billingDB(args.Length > 1 ? Convert.ToInt32(args[1]) : -1);
			return null;
		}
		
		[STAThread]
		static void Main(string[] args)
		{
			Form start = startForm(args);
			if (start == null)
				Console.WriteLine("usage: HomeDayCarePlus.exe billing [CUSTID] | meals");
			else
				Application.Run(start);
		}
	}
}
