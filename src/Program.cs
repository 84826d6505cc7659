using System;
using System.Windows.Forms;

namespace SpriteTool
{
	static class Program
	{
		/// <summary>
		/// Main entry to application window.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1(args));
		}
	}
}
