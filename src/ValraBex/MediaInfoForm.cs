using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using ValraBex.Properties;

namespace ValraBex
{
    public class MediaInfoForm : Form
    {
        private System.Threading.Thread waitThread;
        private object lockObject;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel panel;

        public MediaInfoForm()
        {
        }

        private void RunWait()
        {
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
        }

        public void StopWait()
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        private bool isWaiting;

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
