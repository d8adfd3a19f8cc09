/*
 * Shows a small borderless, topmost progress window on its own background thread while the caller
 * keeps working. StartWait starts that thread, which runs a message loop for the form, and blocks
 * until the form's Load handler sets isWaiting and pulses the shared lock. InvokeProgressBar may
 * be called from any thread and marshals the value to the form's thread when needed. StopWait
 * clears the flag, closes the form through Invoke and passes the thread to Config.StopThread.
 */
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ValraBex.Properties;
using JalriVio;
using TorsaDex;

namespace ValraBex
{
    public class MediaInfoForm : Form
    {
        private System.Threading.Thread waitThread;
        /// <summary>
        /// Guards isWaiting and carries the Wait/Pulse handshake between StartWait and the form
        /// thread.
        /// </summary>
        private object lockObject;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel panel;

        public MediaInfoForm()
        {
            lockObject = new object();
            InitializeComponent();
        }

        private void RunWait()
        {
            // the handle is made on this thread, so the form answers while the caller works
            this.Load += delegate
            {
                lock (lockObject)
                {
                    isWaiting = true;
                    Monitor.Pulse(lockObject);
                }
            };
            Application.Run(this);
        }

        public void InvokeProgressBar(int val)
        {
            if (this.InvokeRequired)
            {
                ProgressUpdate update = new ProgressUpdate();
                update.Owner = this;
                update.val = val;
                this.Invoke(new MethodInvoker(update.ReportProgress));
            }
            else
            {
                this.progressBar.Value = val;
            }
        }

        public void StartWait()
        {
            lock (lockObject)
            {
                waitThread = new Thread(RunWait);
                waitThread.IsBackground = true;
                waitThread.Start();
                // Wait releases the lock so the Load handler can take it; the flag is rechecked
                // after each wake.
                while (!isWaiting)
                    Monitor.Wait(lockObject);
            }
        }

        public void StopWait()
        {
            lock (lockObject)
            {
                isWaiting = false;
            }
            // Close has to run on the form's own thread, so it goes through Invoke.
            this.Invoke(new MethodInvoker(this.Close));
            Config.StopThread(waitThread);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel = new Panel();
            this.label = new Label();
            this.progressBar = new ProgressBar();
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(320, 70);
            this.panel.Dock = DockStyle.Fill;
            this.panel.BorderStyle = BorderStyle.FixedSingle;
            this.label.SetBounds(12, 10, 296, 20);
            this.label.Text = "Reading media information...";
            this.progressBar.SetBounds(12, 36, 296, 20);
            this.panel.Controls.Add(this.label);
            this.panel.Controls.Add(this.progressBar);
            this.Controls.Add(this.panel);
            // no title bar: the form is dragged by its body
            FormMover mover = new FormMover(this);
            foreach (Control control in new Control[] { this.panel, this.label })
            {
                control.MouseDown += mover.form_MouseDown;
                control.MouseMove += mover.form_MouseMove;
                control.MouseUp += mover.form_MouseUp;
            }
        }

        private bool isWaiting;

        /// <summary>
        /// Carries the value into the delegate that InvokeProgressBar runs on the form thread.
        /// </summary>
        private sealed class ProgressUpdate
        {
            public void ReportProgress()
            {
                this.Owner.progressBar.Value = this.val;
            }

            public MediaInfoForm Owner;
            public int val;
        }
    }
}
