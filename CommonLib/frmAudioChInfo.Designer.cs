namespace CommonLib
{
    partial class frmAudioChInfo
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
            this.lblAudCHA = new System.Windows.Forms.Label();
            this.combAudCHA = new System.Windows.Forms.ComboBox();
            this.lblAudCHB = new System.Windows.Forms.Label();
            this.combAudCHB = new System.Windows.Forms.ComboBox();
            this.lblAudCHC = new System.Windows.Forms.Label();
            this.combAudCHC = new System.Windows.Forms.ComboBox();
            this.lblAudCHD = new System.Windows.Forms.Label();
            this.combAudCHD = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAudCHA
            // 
            this.lblAudCHA.AutoSize = true;
            this.lblAudCHA.Location = new System.Drawing.Point(20, 23);
            this.lblAudCHA.Name = "lblAudCHA";
            this.lblAudCHA.Size = new System.Drawing.Size(56, 13);
            this.lblAudCHA.TabIndex = 0;
            this.lblAudCHA.Text = "Channel A";
            // 
            // combAudCHA
            // 
            this.combAudCHA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAudCHA.FormattingEnabled = true;
            this.combAudCHA.Location = new System.Drawing.Point(100, 20);
            this.combAudCHA.Name = "combAudCHA";
            this.combAudCHA.Size = new System.Drawing.Size(170, 21);
            this.combAudCHA.TabIndex = 1;
            // 
            // lblAudCHB
            // 
            this.lblAudCHB.AutoSize = true;
            this.lblAudCHB.Location = new System.Drawing.Point(20, 58);
            this.lblAudCHB.Name = "lblAudCHB";
            this.lblAudCHB.Size = new System.Drawing.Size(56, 13);
            this.lblAudCHB.TabIndex = 2;
            this.lblAudCHB.Text = "Channel B";
            // 
            // combAudCHB
            // 
            this.combAudCHB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAudCHB.FormattingEnabled = true;
            this.combAudCHB.Location = new System.Drawing.Point(100, 55);
            this.combAudCHB.Name = "combAudCHB";
            this.combAudCHB.Size = new System.Drawing.Size(170, 21);
            this.combAudCHB.TabIndex = 3;
            // 
            // lblAudCHC
            // 
            this.lblAudCHC.AutoSize = true;
            this.lblAudCHC.Location = new System.Drawing.Point(20, 93);
            this.lblAudCHC.Name = "lblAudCHC";
            this.lblAudCHC.Size = new System.Drawing.Size(56, 13);
            this.lblAudCHC.TabIndex = 4;
            this.lblAudCHC.Text = "Channel C";
            // 
            // combAudCHC
            // 
            this.combAudCHC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAudCHC.FormattingEnabled = true;
            this.combAudCHC.Location = new System.Drawing.Point(100, 90);
            this.combAudCHC.Name = "combAudCHC";
            this.combAudCHC.Size = new System.Drawing.Size(170, 21);
            this.combAudCHC.TabIndex = 5;
            // 
            // lblAudCHD
            // 
            this.lblAudCHD.AutoSize = true;
            this.lblAudCHD.Location = new System.Drawing.Point(20, 128);
            this.lblAudCHD.Name = "lblAudCHD";
            this.lblAudCHD.Size = new System.Drawing.Size(56, 13);
            this.lblAudCHD.TabIndex = 6;
            this.lblAudCHD.Text = "Channel D";
            // 
            // combAudCHD
            // 
            this.combAudCHD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAudCHD.FormattingEnabled = true;
            this.combAudCHD.Location = new System.Drawing.Point(100, 125);
            this.combAudCHD.Name = "combAudCHD";
            this.combAudCHD.Size = new System.Drawing.Size(170, 21);
            this.combAudCHD.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(195, 165);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(100, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAudioChInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 206);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.combAudCHA);
            this.Controls.Add(this.lblAudCHA);
            this.Controls.Add(this.combAudCHB);
            this.Controls.Add(this.lblAudCHB);
            this.Controls.Add(this.combAudCHC);
            this.Controls.Add(this.lblAudCHC);
            this.Controls.Add(this.combAudCHD);
            this.Controls.Add(this.lblAudCHD);
            this.Name = "frmAudioChInfo";
            this.Text = "Audio Channels";
            this.Load += new System.EventHandler(this.frmAudioChInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAudCHA;
        private System.Windows.Forms.ComboBox combAudCHA;
        private System.Windows.Forms.Label lblAudCHB;
        private System.Windows.Forms.ComboBox combAudCHB;
        private System.Windows.Forms.Label lblAudCHC;
        private System.Windows.Forms.ComboBox combAudCHC;
        private System.Windows.Forms.Label lblAudCHD;
        private System.Windows.Forms.ComboBox combAudCHD;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
