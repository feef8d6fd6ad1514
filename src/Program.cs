using System;
using System.Windows.Forms;

namespace Click_2_Tally_Simple
{
	public class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new main());
		}
	}
}
