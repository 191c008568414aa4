namespace CMatrix
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.pnlInputs = new System.Windows.Forms.Panel();
            this.grpOutputs = new System.Windows.Forms.GroupBox();
            this.pnlOutputs = new System.Windows.Forms.Panel();
            this.grpAudioInputs = new System.Windows.Forms.GroupBox();
            this.pnlAudioInputs = new System.Windows.Forms.Panel();
            this.grpInputs.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.grpAudioInputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInputs
            // 
            this.grpInputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpInputs.Controls.Add(this.pnlInputs);
            this.grpInputs.Location = new System.Drawing.Point(12, 12);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(362, 436);
            this.grpInputs.TabIndex = 0;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            // 
            // pnlInputs
            // 
            this.pnlInputs.AutoScroll = true;
            this.pnlInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInputs.Name = "pnlInputs";
            this.pnlInputs.TabIndex = 0;
            // 
            // grpOutputs
            // 
            this.grpOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpOutputs.Controls.Add(this.pnlOutputs);
            this.grpOutputs.Location = new System.Drawing.Point(384, 12);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.Size = new System.Drawing.Size(362, 436);
            this.grpOutputs.TabIndex = 1;
            this.grpOutputs.TabStop = false;
            this.grpOutputs.Text = "Outputs";
            // 
            // pnlOutputs
            // 
            this.pnlOutputs.AutoScroll = true;
            this.pnlOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutputs.Name = "pnlOutputs";
            this.pnlOutputs.TabIndex = 0;
            // 
            // grpAudioInputs
            // 
            this.grpAudioInputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpAudioInputs.Controls.Add(this.pnlAudioInputs);
            this.grpAudioInputs.Location = new System.Drawing.Point(756, 12);
            this.grpAudioInputs.Name = "grpAudioInputs";
            this.grpAudioInputs.Size = new System.Drawing.Size(362, 436);
            this.grpAudioInputs.TabIndex = 2;
            this.grpAudioInputs.TabStop = false;
            this.grpAudioInputs.Text = "Audio Inputs";
            // 
            // pnlAudioInputs
            // 
            this.pnlAudioInputs.AutoScroll = true;
            this.pnlAudioInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAudioInputs.Name = "pnlAudioInputs";
            this.pnlAudioInputs.TabIndex = 0;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 460);
            this.Controls.Add(this.grpInputs);
            this.Controls.Add(this.grpOutputs);
            this.Controls.Add(this.grpAudioInputs);
            this.Name = "frmMain";
            this.Text = "CMatrix";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.grpInputs.ResumeLayout(false);
            this.grpOutputs.ResumeLayout(false);
            this.grpAudioInputs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.Panel pnlInputs;
        private System.Windows.Forms.GroupBox grpOutputs;
        private System.Windows.Forms.Panel pnlOutputs;
        private System.Windows.Forms.GroupBox grpAudioInputs;
        private System.Windows.Forms.Panel pnlAudioInputs;
    }
}
