/*
 * Static read-only values for the About dialog: title, version and company come from the
 * Application product metadata, while the year and website are fixed.
 */
using System;
using System.Windows.Forms;

namespace AlteString
{
	public class App
	{
		public static string Title
		{
			get {	return Application.ProductName;	}	
		}

		public static string Version
		{
			get {	return Application.ProductVersion;	}
		}

		public static string Company
		{
			get {	return Application.CompanyName;	}
		}

		public static long Year
		{
			get {	return 2005;	}
		}

		public static string Website
		{
			get { return "http://www.textplayground.example"; }
		}
	}
}
