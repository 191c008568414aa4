namespace CMatrix
{
    partial class frmUsersSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkUser1 = new System.Windows.Forms.CheckBox();
            this.chkUser2 = new System.Windows.Forms.CheckBox();
            this.chkUser3 = new System.Windows.Forms.CheckBox();
            this.chkUser4 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkUser1
            // 
            this.chkUser1.AutoSize = true;
            this.chkUser1.Checked = true;
            this.chkUser1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUser1.Location = new System.Drawing.Point(43, 45);
            this.chkUser1.Name = "chkUser1";
            this.chkUser1.Size = new System.Drawing.Size(54, 17);
            this.chkUser1.TabIndex = 4;
            this.chkUser1.Text = "User1";
            this.chkUser1.UseVisualStyleBackColor = true;
            // 
            // chkUser2
            // 
            this.chkUser2.AutoSize = true;
            this.chkUser2.Checked = true;
            this.chkUser2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUser2.Location = new System.Drawing.Point(43, 92);
            this.chkUser2.Name = "chkUser2";
            this.chkUser2.Size = new System.Drawing.Size(54, 17);
            this.chkUser2.TabIndex = 5;
            this.chkUser2.Text = "User2";
            this.chkUser2.UseVisualStyleBackColor = true;
            // 
            // chkUser3
            // 
            this.chkUser3.AutoSize = true;
            this.chkUser3.Checked = true;
            this.chkUser3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUser3.Location = new System.Drawing.Point(43, 139);
            this.chkUser3.Name = "chkUser3";
            this.chkUser3.Size = new System.Drawing.Size(54, 17);
            this.chkUser3.TabIndex = 6;
            this.chkUser3.Text = "User3";
            this.chkUser3.UseVisualStyleBackColor = true;
            // 
            // chkUser4
            // 
            this.chkUser4.AutoSize = true;
            this.chkUser4.Checked = true;
            this.chkUser4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUser4.Location = new System.Drawing.Point(43, 186);
            this.chkUser4.Name = "chkUser4";
            this.chkUser4.Size = new System.Drawing.Size(54, 17);
            this.chkUser4.TabIndex = 7;
            this.chkUser4.Text = "User4";
            this.chkUser4.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(158, 233);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(56, 233);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUsersSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 287);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkUser4);
            this.Controls.Add(this.chkUser3);
            this.Controls.Add(this.chkUser2);
            this.Controls.Add(this.chkUser1);
            this.Name = "frmUsersSetting";
            this.Text = "Users Setting";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkUser1;
        private System.Windows.Forms.CheckBox chkUser2;
        private System.Windows.Forms.CheckBox chkUser3;
        private System.Windows.Forms.CheckBox chkUser4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
