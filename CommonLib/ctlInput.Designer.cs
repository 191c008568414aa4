namespace CommonLib
{
    partial class ctlInput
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
            this.lblFixName = new System.Windows.Forms.Label();
            this.lblAlias = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFixName
            // 
            this.lblFixName.AutoSize = true;
            this.lblFixName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixName.Location = new System.Drawing.Point(186, 9);
            this.lblFixName.Name = "lblFixName";
            this.lblFixName.Size = new System.Drawing.Size(0, 13);
            this.lblFixName.TabIndex = 1;
            this.lblFixName.Click += new System.EventHandler(this.ctlInput_Click);
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.lblAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlias.Location = new System.Drawing.Point(27, 8);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(0, 16);
            this.lblAlias.TabIndex = 0;
            this.lblAlias.Click += new System.EventHandler(this.ctlInput_Click);
            // 
            // ctlInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblFixName);
            this.Controls.Add(this.lblAlias);
            this.Name = "ctlInput";
            this.Size = new System.Drawing.Size(320, 32);
            this.Click += new System.EventHandler(this.ctlInput_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFixName;
        private System.Windows.Forms.Label lblAlias;
    }
}
