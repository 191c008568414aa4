namespace CommonLib
{
    partial class ctlGroupOutput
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

        private void InitializeComponent()
        {
            this.GrpOutput = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // GrpOutput
            // 
            this.GrpOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpOutput.Location = new System.Drawing.Point(3, 0);
            this.GrpOutput.Name = "GrpOutput";
            this.GrpOutput.Size = new System.Drawing.Size(83, 33);
            this.GrpOutput.TabIndex = 0;
            this.GrpOutput.Text = "Output Group";
            this.GrpOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GrpOutput.Click += new System.EventHandler(this.GrpOutput_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(17, 34);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(48, 24);
            this.btnRun.TabIndex = 1;
            this.btnRun.Text = "&Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // ctlGroupOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.GrpOutput);
            this.Name = "ctlGroupOutput";
            this.Size = new System.Drawing.Size(85, 58);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label GrpOutput;
        private System.Windows.Forms.Button btnRun;
    }
}
