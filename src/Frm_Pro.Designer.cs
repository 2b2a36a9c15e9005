namespace KnowledgeContest
{
	partial class Frm_Pro : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;

		private global::Gdu.WinFormUI.GMRollingBar gmRollingBar1;

		public Frm_Pro()
		{
			InitializeComponent();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			gmRollingBar1 = new global::Gdu.WinFormUI.GMRollingBar();
			SuspendLayout();
			gmRollingBar1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			gmRollingBar1.Location = new global::System.Drawing.Point(429, 258);
			gmRollingBar1.Name = "gmRollingBar1";
			gmRollingBar1.Size = new global::System.Drawing.Size(119, 89);
			gmRollingBar1.TabIndex = 0;
			gmRollingBar1.TabStop = false;
			gmRollingBar1.XTheme = null;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.BackColor = global::System.Drawing.SystemColors.ActiveCaptionText;
			base.ClientSize = new global::System.Drawing.Size(977, 604);
			base.ControlBox = false;
			Controls.Add(gmRollingBar1);
			DoubleBuffered = true;
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Name = "Frm_Pro";
			base.Opacity = 0.95;
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			base.TopMost = true;
			base.Load += new global::System.EventHandler(Frm_Pro_Load);
			ResumeLayout(false);
		}
	}
}
