/*
 * A topmost dialog with no control box that asks the user to pick Retry or Pass; pressing OK
 * stores the choice in Command_Type, sets DialogResult to OK and hides the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;

namespace TALVIZO
{
    public class Tray_QR_Code_Command : Form
    {
        /// <summary>
        /// Stays None until OK is pressed, so read it after the dialog returns.
        /// </summary>
        public En_User_Command Command_Type;

        private RadioButton rb_Pass;
        private RadioButton rb_Retry;
        private Button btn_OK;
        private IContainer components = null;

        public Tray_QR_Code_Command(string name)
        {
            InitializeComponent();
            this.Text = name;
            Command_Type = En_User_Command.None;
        }
      
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Retry starts checked, so pressing OK without changing anything gives Retry.
            if (rb_Retry.Checked)
            {
                Command_Type = En_User_Command.Retry;
            }
            else if (rb_Pass.Checked)
            {
                Command_Type = En_User_Command.Pass;
            }

            this.DialogResult = DialogResult.OK;
            // Hiding rather than closing leaves the form undisposed, so callers can still read
            // Command_Type.
            this.Hide();
        }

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
            this.rb_Pass = new RadioButton();
            this.rb_Retry = new RadioButton();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // rb_Pass
            // 
            this.rb_Pass.AutoSize = true;
            this.rb_Pass.Font = new Font("Gulim", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.rb_Pass.Location = new Point(152, 34);
            this.rb_Pass.Name = "rb_Pass";
            this.rb_Pass.Size = new Size(59, 19);
            this.rb_Pass.TabIndex = 5;
            this.rb_Pass.Text = "Pass";
            this.rb_Pass.UseVisualStyleBackColor = true;
            // 
            // rb_Retry
            // 
            this.rb_Retry.AutoSize = true;
            this.rb_Retry.Checked = true;
            this.rb_Retry.Font = new Font("Gulim", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.rb_Retry.Location = new Point(43, 34);
            this.rb_Retry.Name = "rb_Retry";
            this.rb_Retry.Size = new Size(59, 19);
            this.rb_Retry.TabIndex = 4;
            this.rb_Retry.TabStop = true;
            this.rb_Retry.Text = "Retry";
            this.rb_Retry.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(66, 80);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(114, 51);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // Tray_QR_Code_Command
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(248, 143);
            this.ControlBox = false;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.rb_Pass);
            this.Controls.Add(this.rb_Retry);
            this.Name = "Tray_QR_Code_Command";
            this.Text = "Tray_QR_Code_Command";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
