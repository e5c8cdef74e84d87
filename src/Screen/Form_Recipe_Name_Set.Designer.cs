namespace TALVIZO.Screen
{
    partial class Form_Recipe_Name_Set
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
            this.lb_Recipe_Name = new System.Windows.Forms.Label();
            this.tb_Recipe_Name = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_Recipe_Name
            // 
            this.lb_Recipe_Name.AutoSize = true;
            this.lb_Recipe_Name.Location = new System.Drawing.Point(12, 18);
            this.lb_Recipe_Name.Name = "lb_Recipe_Name";
            this.lb_Recipe_Name.Size = new System.Drawing.Size(80, 12);
            this.lb_Recipe_Name.TabIndex = 0;
            this.lb_Recipe_Name.Text = "Recipe Name";
            // 
            // tb_Recipe_Name
            // 
            this.tb_Recipe_Name.Location = new System.Drawing.Point(110, 15);
            this.tb_Recipe_Name.Name = "tb_Recipe_Name";
            this.tb_Recipe_Name.Size = new System.Drawing.Size(240, 21);
            this.tb_Recipe_Name.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(184, 50);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 30);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(270, 50);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 30);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_Recipe_Name_Set
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(364, 92);
            this.Controls.Add(this.lb_Recipe_Name);
            this.Controls.Add(this.tb_Recipe_Name);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Recipe_Name_Set";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recipe Name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lb_Recipe_Name;
        private System.Windows.Forms.TextBox tb_Recipe_Name;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
