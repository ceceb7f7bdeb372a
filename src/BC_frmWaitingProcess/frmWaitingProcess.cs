/*
 * Shows a small always-on-top form with no control box, a fixed waiting message, and one progress
 * line that the caller updates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BC_frmWaitingProcess
{
    public class frmWaitingProcess : Form
    {
        public frmWaitingProcess()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labBatchType = new System.Windows.Forms.Label();
            this.labStoresNo = new System.Windows.Forms.Label();
            this.labLoadProgress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labBatchType
            // 
            this.labBatchType.Location = new System.Drawing.Point(3, 9);
            this.labBatchType.Name = "labBatchType";
            this.labBatchType.Size = new System.Drawing.Size(172, 16);
            this.labBatchType.Text = "Waiting for Server";
            this.labBatchType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labStoresNo
            // 
            this.labStoresNo.Location = new System.Drawing.Point(0, 33);
            this.labStoresNo.Name = "labStoresNo";
            this.labStoresNo.Size = new System.Drawing.Size(175, 16);
            this.labStoresNo.Text = "Response";
            this.labStoresNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labLoadProgress
            // 
            this.labLoadProgress.Location = new System.Drawing.Point(1, 58);
            this.labLoadProgress.Name = "labLoadProgress";
            this.labLoadProgress.Size = new System.Drawing.Size(176, 21);
            this.labLoadProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmWaitingProcess
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(178, 80);
            this.ControlBox = false;
            this.Controls.Add(this.labLoadProgress);
            this.Controls.Add(this.labStoresNo);
            this.Controls.Add(this.labBatchType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWaitingProcess";
            this.Text = "In Process";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmWaitingProcess_Load);
            this.ResumeLayout(false);

        }

        private void btnMsgOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmWaitingProcess_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes the progress label visible and replaces its text, which starts empty.
        /// </summary>
        public void SetLabelProgress(string pText)
        {
            labLoadProgress.Visible = true;
            labLoadProgress.Text = pText;
        }

        private Label labBatchType;
        private Label labLoadProgress;
        private Label labStoresNo;
    }
}
