namespace Alvaro.Detector.Laser.RLS3060
{
    partial class AreaSetAutoTracingForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AreaSetAutoTracingForm));
            this.btnClose = new System.Windows.Forms.Button();
            this.pgbProgress = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblRemainTime = new System.Windows.Forms.Label();
            this.lblRemainTimeSec = new System.Windows.Forms.Label();
            this.lblRemainTimeUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pgbProgress
            // 
            resources.ApplyResources(this.pgbProgress, "pgbProgress");
            this.pgbProgress.Name = "pgbProgress";
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // lblRemainTime
            // 
            resources.ApplyResources(this.lblRemainTime, "lblRemainTime");
            this.lblRemainTime.Name = "lblRemainTime";
            // 
            // lblRemainTimeSec
            // 
            resources.ApplyResources(this.lblRemainTimeSec, "lblRemainTimeSec");
            this.lblRemainTimeSec.Name = "lblRemainTimeSec";
            // 
            // lblRemainTimeUnit
            // 
            resources.ApplyResources(this.lblRemainTimeUnit, "lblRemainTimeUnit");
            this.lblRemainTimeUnit.Name = "lblRemainTimeUnit";
            // 
            // AreaSetAutoTracingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.lblRemainTimeUnit);
            this.Controls.Add(this.lblRemainTimeSec);
            this.Controls.Add(this.lblRemainTime);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AreaSetAutoTracingForm";
            this.ShowIcon = false;
            this.Shown += new System.EventHandler(this.AreaSetAutoTracingForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ProgressBar pgbProgress;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblRemainTime;
        private System.Windows.Forms.Label lblRemainTimeSec;
        private System.Windows.Forms.Label lblRemainTimeUnit;
    }
}
