/*
 * Shows a small window whose progress bar fills over a fixed time while a scope setup loads, and
 * then closes itself. The constructor starts a BackgroundWorker. Its DoWork handler only sleeps
 * and reports progress. ProgressChanged moves the bar, and RunWorkerCompleted changes the label
 * and closes the form.
 */
using System.Windows.Forms;
using System.Threading;
namespace AutomatedTestTool62EM1
{
    public class LoadScopeSetup : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBarShowScopeSetupLoading;
        private System.Windows.Forms.Label labelLoadingScopeSetup;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoadScopeSetup;

        public LoadScopeSetup()
        {

            InitializeComponent();
            if (!this.backgroundWorkerLoadScopeSetup.IsBusy)
            {
                this.backgroundWorkerLoadScopeSetup.RunWorkerAsync();
            }
        }

        private void ShowProgressScopeLoading(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // The loop runs 24 steps of 500 ms, about 12 seconds in all. Integer division gives
            // reported values of 0, 4, 8 up to 95 (23*100/24 = 95), so the bar never reports 100
            // before the form closes.
            for (int progVal = 0; progVal < 24; progVal++)
            {

                this.backgroundWorkerLoadScopeSetup.ReportProgress((progVal * 100) / 24);
                Thread.Sleep(500);

            }


        }
        private void ShowProgressChangedScopeLoading(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

            // BackgroundWorker raises ProgressChanged on the thread that started it. Because the
            // constructor runs on the UI thread, the control can be set here directly.
            this.progressBarShowScopeSetupLoading.Value = e.ProgressPercentage;


        }

        private void NotifyCompletedScopeLoading(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.labelLoadingScopeSetup.Text = "Setup Loaded..!";

            if (!this.backgroundWorkerLoadScopeSetup.IsBusy)
            {
                this.backgroundWorkerLoadScopeSetup.CancelAsync();
            }
            // Closing the form from the completed handler ends the splash as soon as the timed
            // loop finishes, whatever the scope itself is doing.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadScopeSetup));
            this.progressBarShowScopeSetupLoading = new System.Windows.Forms.ProgressBar();
            this.labelLoadingScopeSetup = new System.Windows.Forms.Label();
            this.backgroundWorkerLoadScopeSetup = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBarShowScopeSetupLoading
            // 
            this.progressBarShowScopeSetupLoading.Location = new System.Drawing.Point(12, 39);
            this.progressBarShowScopeSetupLoading.Name = "progressBarShowScopeSetupLoading";
            this.progressBarShowScopeSetupLoading.Size = new System.Drawing.Size(397, 23);
            this.progressBarShowScopeSetupLoading.TabIndex = 0;
            // 
            // labelLoadingScopeSetup
            // 
            this.labelLoadingScopeSetup.AutoSize = true;
            this.labelLoadingScopeSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLoadingScopeSetup.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelLoadingScopeSetup.Location = new System.Drawing.Point(120, 12);
            this.labelLoadingScopeSetup.Name = "labelLoadingScopeSetup";
            this.labelLoadingScopeSetup.Size = new System.Drawing.Size(173, 16);
            this.labelLoadingScopeSetup.TabIndex = 1;
            this.labelLoadingScopeSetup.Text = "Loading Scope Setup...........!";
            // 
            // backgroundWorkerLoadScopeSetup
            // 
            this.backgroundWorkerLoadScopeSetup.WorkerReportsProgress = true;
            this.backgroundWorkerLoadScopeSetup.WorkerSupportsCancellation = true;
            this.backgroundWorkerLoadScopeSetup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ShowProgressScopeLoading);
            this.backgroundWorkerLoadScopeSetup.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ShowProgressChangedScopeLoading);
            this.backgroundWorkerLoadScopeSetup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.NotifyCompletedScopeLoading);
            // 
            // LoadScopeSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.HotTrack;
            this.ClientSize = new System.Drawing.Size(421, 74);
            this.Controls.Add(this.labelLoadingScopeSetup);
            this.Controls.Add(this.progressBarShowScopeSetupLoading);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoadScopeSetup";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Load Scope Setup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
