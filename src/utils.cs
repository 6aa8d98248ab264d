using System;
using System.Globalization;
using System.Windows.Forms;

namespace HomeDayCarePlus
{
	public class utils
	{
		/* can the text be read as a number of that style in the current culture */
		public static bool isNumeric(string value, NumberStyles style)
		{
			double number;
			return double.TryParse(value, style, CultureInfo.CurrentCulture, out number);
		}
		
		/* a value of the daycare's setup row */
		public static object getSetupVal(string key)
		{
			dataAccess setupData = new dataAccess(Application.StartupPath + @"\" + dataAccess.dbName);
			object val = null;
			if (setupData.executeQuery("SELECT * FROM setup") && setupData.startReader())
				val = setupData.getColumn(key, "setup");
			setupData.closeConnection();
			return val;
		}
	}
}
