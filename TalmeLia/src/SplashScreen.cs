/*
 * A borderless start-up window centered on the screen, with a bold title docked at the top and a
 * progress bar above a status line at the bottom. frmMain writes the status text through
 * CurrentAction and the percentage through Progress.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalmeLia
{
    /// <summary>
    /// Shown while frmMain loads; frmMain sets the action being done and its progress in percent.
    /// </summary>
    public class SplashScreen : CYBELIO.Forms.BaseForm
    {
        private readonly Label lblTitle;
        private readonly Label lblCurrentAction;
        private readonly ProgressBar pbProgress;

        public SplashScreen()
        {
            lblTitle = new Label { Text = "CYBELIO Database Changer", Font = new Font(Font.FontFamily, 14F, FontStyle.Bold), AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Top, Height = 60 };
            lblCurrentAction = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Dock = DockStyle.Bottom, Height = 24 };
            pbProgress = new ProgressBar { Dock = DockStyle.Bottom, Height = 12, Minimum = 0, Maximum = 100, Style = ProgressBarStyle.Continuous };

            // Docking starts with the control added last, so the status label sits at the very
            // bottom and the progress bar just above it.
            Controls.Add(lblTitle);
            Controls.Add(pbProgress);
            Controls.Add(lblCurrentAction);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 110);
            Name = "SplashScreen";
            Text = "CYBELIO Database Changer";
        }

        public string CurrentAction
        {
            get { return lblCurrentAction.Text; }
            set { lblCurrentAction.Text = value; }
        }

        public double Progress
        {
            get { return pbProgress.Value; }
            // Values outside 0 to 100 are clamped first, because ProgressBar.Value throws outside
            // Minimum and Maximum. The cast then truncates, so 42.7 becomes 42.
            set { pbProgress.Value = (int)System.Math.Max(0, System.Math.Min(100, value)); }
        }
    }
}
