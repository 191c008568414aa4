namespace CommonLib
{
    partial class ctlAudioIn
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
            this.lblAudioInput_Alias = new System.Windows.Forms.Label();
            this.Audio_in_status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFixName
            // 
            this.lblFixName.AutoSize = true;
            this.lblFixName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixName.Location = new System.Drawing.Point(186, 9);
            this.lblFixName.Name = "lblFixName";
            this.lblFixName.Size = new System.Drawing.Size(45, 13);
            this.lblFixName.TabIndex = 6;
            this.lblFixName.Text = "Audio.in";
            // 
            // lblAudioInput_Alias
            // 
            this.lblAudioInput_Alias.AutoSize = true;
            this.lblAudioInput_Alias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudioInput_Alias.Location = new System.Drawing.Point(27, 8);
            this.lblAudioInput_Alias.Name = "lblAudioInput_Alias";
            this.lblAudioInput_Alias.Size = new System.Drawing.Size(41, 16);
            this.lblAudioInput_Alias.TabIndex = 5;
            this.lblAudioInput_Alias.Text = "Input";
            // 
            // Audio_in_status
            // 
            this.Audio_in_status.BackColor = System.Drawing.Color.Green;
            this.Audio_in_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Audio_in_status.ForeColor = System.Drawing.Color.Yellow;
            this.Audio_in_status.Location = new System.Drawing.Point(280, 6);
            this.Audio_in_status.Name = "Audio_in_status";
            this.Audio_in_status.Size = new System.Drawing.Size(24, 21);
            this.Audio_in_status.TabIndex = 4;
            this.Audio_in_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Audio_in_status.Click += new System.EventHandler(this.Audio_in_status_Click);
            // 
            // ctlAudioIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblFixName);
            this.Controls.Add(this.lblAudioInput_Alias);
            this.Controls.Add(this.Audio_in_status);
            this.Name = "ctlAudioIn";
            this.Size = new System.Drawing.Size(320, 32);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctlAudioInput_MouseClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFixName;
        private System.Windows.Forms.Label lblAudioInput_Alias;
        private System.Windows.Forms.Label Audio_in_status;
    }
}
