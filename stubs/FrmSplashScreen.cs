// Stand-in for the utility library's "please wait" splash: a small fixed form with one label and no control box.
using System.Drawing;
using System.Windows.Forms;

namespace Cisco.Utility
{
    public class FrmSplashScreen : Form
    {
        private readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public FrmSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(240, 70);
            Controls.Add(_label);
        }

        /// <summary>
        /// Set on the UI thread before each worker starts. It also makes sure the handle exists on that
        /// thread (under Mono it is gone after every ShowDialog), so a worker's close is marshalled to
        /// it and waits for the dialog's loop, even when the worker finishes first.
        /// </summary>
        public string SplashLabelText
        {
            get { return _label.Text; }
            set
            {
                _label.Text = value;
                if (!IsHandleCreated)
                {
                    CreateHandle();
                }
            }
        }
    }
}
