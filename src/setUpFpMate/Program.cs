/*
 * Starts the setup wizard on the UI thread with visual styles enabled, running Form1 as the main
 * window.
 */
using System;
using System.Windows.Forms;

namespace setUpFpMate
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
