using System;
using System.Windows.Forms;

namespace Alvaro.OriginalCtrl.Progress
{
    /// <summary>
    /// Modal progress window. The bar moves in tic steps over ms milliseconds, then Timeout is raised.
    /// Stop shows a final message and closes the window at the next tick; Release closes it at once.
    /// Both may be called from any thread.
    /// </summary>
    public partial class ProgressForm : Form
    {
        public delegate void TimeoutEventHandler(object sender, EventArgs e);
        public event TimeoutEventHandler Timeout;

        private int _tic;
        private int _count;
        private bool _released;
        private bool _stopped;

        public ProgressForm(string title, string message, int tic, int ms)
        {
            InitializeComponent();
            this.Text = title;
            this.lblMessage.Text = message;
            _tic = Math.Max(1, tic);
            this.prgProgress.Maximum = _tic;
            this.tmrProgress.Interval = Math.Max(1, ms / _tic);
        }

        private void ProgressForm_Shown(object sender, EventArgs e)
        {
            if (_released)
            {
                this.Close();
                return;
            }
            this.tmrProgress.Start();
        }

        private void tmrProgress_Tick(object sender, EventArgs e)
        {
            if (_stopped)
            {
                this.tmrProgress.Stop();
                this.Close();
                return;
            }
            _count++;
            this.prgProgress.Value = Math.Min(_count, _tic);
            if (_count >= _tic)
            {
                this.tmrProgress.Stop();
                if (Timeout != null)
                {
                    Timeout(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Stops the progress and shows the message; the window closes by itself at the next tick.
        /// </summary>
        public void Stop(string message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(Stop), message);
                return;
            }
            this.tmrProgress.Stop();
            this.lblMessage.Text = message;
            this.lblMessage.Refresh();
            _stopped = true;
            this.tmrProgress.Interval = 2000;
            if (this.IsHandleCreated)
            {
                this.tmrProgress.Start();
            }
        }

        /// <summary>
        /// Closes the window. Before it is shown, it closes as soon as it appears.
        /// </summary>
        public void Release()
        {
            _released = true;
            if (!this.IsHandleCreated || this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            this.Close();
        }
    }
}
