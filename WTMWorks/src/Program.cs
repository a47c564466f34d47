using System;
using System.Windows.Forms;

namespace WTM_Works
{
	static class Program
	{
		/// <summary>
		/// The program starts on MainFrame.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainFrame());
		}
	}
}
