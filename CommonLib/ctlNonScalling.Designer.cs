namespace CommonLib
{
    partial class ctlNonScalling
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
            this.SuspendLayout();
            // 
            // lblFixName
            // 
            this.lblFixName.AutoSize = true;
            this.lblFixName.Location = new System.Drawing.Point(19, 16);
            this.lblFixName.Name = "lblFixName";
            this.lblFixName.Size = new System.Drawing.Size(35, 13);
            this.lblFixName.TabIndex = 0;
            this.lblFixName.Text = "Name";
            // 
            // ctlNonScalling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblFixName);
            this.Name = "ctlNonScalling";
            this.Size = new System.Drawing.Size(90, 43);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFixName;
    }
}
