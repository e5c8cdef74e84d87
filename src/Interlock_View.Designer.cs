namespace TALVIZO
{
    partial class Interlock_View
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
            this.lb_Message_Title = new System.Windows.Forms.Label();
            this.lb_Interlock_Message = new System.Windows.Forms.Label();
            this.lb_Discription_Title = new System.Windows.Forms.Label();
            this.lb_Interlock_Discription = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_Message_Title
            // 
            this.lb_Message_Title.AutoSize = true;
            this.lb_Message_Title.Location = new System.Drawing.Point(12, 9);
            this.lb_Message_Title.Name = "lb_Message_Title";
            this.lb_Message_Title.Size = new System.Drawing.Size(70, 12);
            this.lb_Message_Title.TabIndex = 0;
            this.lb_Message_Title.Text = "INTERLOCK : ";
            // 
            // lb_Interlock_Message
            // 
            this.lb_Interlock_Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Interlock_Message.Font = new System.Drawing.Font("Gulim", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Interlock_Message.ForeColor = System.Drawing.Color.Red;
            this.lb_Interlock_Message.Location = new System.Drawing.Point(12, 27);
            this.lb_Interlock_Message.Name = "lb_Interlock_Message";
            this.lb_Interlock_Message.Size = new System.Drawing.Size(536, 70);
            this.lb_Interlock_Message.TabIndex = 1;
            this.lb_Interlock_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Discription_Title
            // 
            this.lb_Discription_Title.AutoSize = true;
            this.lb_Discription_Title.Location = new System.Drawing.Point(12, 107);
            this.lb_Discription_Title.Name = "lb_Discription_Title";
            this.lb_Discription_Title.Size = new System.Drawing.Size(98, 12);
            this.lb_Discription_Title.TabIndex = 2;
            this.lb_Discription_Title.Text = "DESCRIPTION : ";
            // 
            // lb_Interlock_Discription
            // 
            this.lb_Interlock_Discription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Interlock_Discription.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Interlock_Discription.Location = new System.Drawing.Point(12, 125);
            this.lb_Interlock_Discription.Name = "lb_Interlock_Discription";
            this.lb_Interlock_Discription.Size = new System.Drawing.Size(536, 90);
            this.lb_Interlock_Discription.TabIndex = 3;
            this.lb_Interlock_Discription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_OK
            // 
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_OK.Location = new System.Drawing.Point(223, 225);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(114, 45);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // Interlock_View
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 282);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lb_Interlock_Discription);
            this.Controls.Add(this.lb_Discription_Title);
            this.Controls.Add(this.lb_Interlock_Message);
            this.Controls.Add(this.lb_Message_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Interlock_View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interlock";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Interlock_View_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lb_Message_Title;
        private System.Windows.Forms.Label lb_Interlock_Message;
        private System.Windows.Forms.Label lb_Discription_Title;
        private System.Windows.Forms.Label lb_Interlock_Discription;
        private System.Windows.Forms.Button btn_OK;
    }
}
