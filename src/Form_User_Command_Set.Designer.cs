namespace TALVIZO
{
    partial class Form_User_Command_Set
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
            this.lb_Title = new System.Windows.Forms.Label();
            this.rb_Scrap = new System.Windows.Forms.RadioButton();
            this.rb_Retry = new System.Windows.Forms.RadioButton();
            this.rb_Skip = new System.Windows.Forms.RadioButton();
            this.rb_Pass = new System.Windows.Forms.RadioButton();
            this.rb_Manual = new System.Windows.Forms.RadioButton();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_Title
            // 
            this.lb_Title.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Title.Location = new System.Drawing.Point(12, 9);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(426, 35);
            this.lb_Title.TabIndex = 0;
            this.lb_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rb_Scrap
            // 
            this.rb_Scrap.AutoSize = true;
            this.rb_Scrap.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb_Scrap.Location = new System.Drawing.Point(20, 56);
            this.rb_Scrap.Name = "rb_Scrap";
            this.rb_Scrap.Size = new System.Drawing.Size(75, 19);
            this.rb_Scrap.TabIndex = 1;
            this.rb_Scrap.Text = "Scrap";
            this.rb_Scrap.UseVisualStyleBackColor = true;
            // 
            // rb_Retry
            // 
            this.rb_Retry.AutoSize = true;
            this.rb_Retry.Checked = true;
            this.rb_Retry.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb_Retry.Location = new System.Drawing.Point(105, 56);
            this.rb_Retry.Name = "rb_Retry";
            this.rb_Retry.Size = new System.Drawing.Size(75, 19);
            this.rb_Retry.TabIndex = 2;
            this.rb_Retry.TabStop = true;
            this.rb_Retry.Text = "Retry";
            this.rb_Retry.UseVisualStyleBackColor = true;
            // 
            // rb_Skip
            // 
            this.rb_Skip.AutoSize = true;
            this.rb_Skip.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb_Skip.Location = new System.Drawing.Point(190, 56);
            this.rb_Skip.Name = "rb_Skip";
            this.rb_Skip.Size = new System.Drawing.Size(75, 19);
            this.rb_Skip.TabIndex = 3;
            this.rb_Skip.Text = "Skip";
            this.rb_Skip.UseVisualStyleBackColor = true;
            // 
            // rb_Pass
            // 
            this.rb_Pass.AutoSize = true;
            this.rb_Pass.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb_Pass.Location = new System.Drawing.Point(275, 56);
            this.rb_Pass.Name = "rb_Pass";
            this.rb_Pass.Size = new System.Drawing.Size(75, 19);
            this.rb_Pass.TabIndex = 4;
            this.rb_Pass.Text = "Pass";
            this.rb_Pass.UseVisualStyleBackColor = true;
            // 
            // rb_Manual
            // 
            this.rb_Manual.AutoSize = true;
            this.rb_Manual.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rb_Manual.Location = new System.Drawing.Point(360, 56);
            this.rb_Manual.Name = "rb_Manual";
            this.rb_Manual.Size = new System.Drawing.Size(75, 19);
            this.rb_Manual.TabIndex = 5;
            this.rb_Manual.Text = "Manual";
            this.rb_Manual.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Location = new System.Drawing.Point(168, 92);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(114, 51);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // Form_User_Command_Set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 155);
            this.ControlBox = false;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.rb_Manual);
            this.Controls.Add(this.rb_Pass);
            this.Controls.Add(this.rb_Skip);
            this.Controls.Add(this.rb_Retry);
            this.Controls.Add(this.rb_Scrap);
            this.Controls.Add(this.lb_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_User_Command_Set";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_User_Command_Set";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lb_Title;
        private System.Windows.Forms.RadioButton rb_Scrap;
        private System.Windows.Forms.RadioButton rb_Retry;
        private System.Windows.Forms.RadioButton rb_Skip;
        private System.Windows.Forms.RadioButton rb_Pass;
        private System.Windows.Forms.RadioButton rb_Manual;
        private System.Windows.Forms.Button btn_OK;
    }
}
