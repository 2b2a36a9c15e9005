/*
 * Shows a topmost, semi-transparent form with a rolling bar, which UpdateLabel2 starts from other
 * threads.
 */
using System;

namespace KnowledgeContest
{
	public partial class Frm_Pro : global::System.Windows.Forms.Form
	{
		private delegate void FlushClient();

		private void Frm_Pro_Load(object sender, EventArgs e)
		{
		}

		private void UpdateLabel2()
		{
			// Calls made on the UI thread return here without starting the bar.
			if (!gmRollingBar1.InvokeRequired)
			{
				return;
			}
			FlushClient method = gmRollingBar1.StartRolling;
			try
			{
				Invoke(method);
			}
			catch (Exception)
			{
			}
		}
	}
}
