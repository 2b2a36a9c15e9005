/*
 * Turns on visual styles, builds MainForm into PublicVar.Frm_main, runs it unless MyModule.exit is
 * set, and shows the message of any exception.
 */
using System;
using System.Windows.Forms;
using MyProject;

namespace KnowledgeContest
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			try
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(defaultValue: false);
				PublicVar.Frm_main = new MainForm();
				if (!MyModule.exit)
				{
					Application.Run(PublicVar.Frm_main);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
