namespace TALVIZO
{
    partial class Form_Auto_Power_Viewer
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
            this.lst_Info = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lst_Info
            // 
            this.lst_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_Info.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lst_Info.FormattingEnabled = true;
            this.lst_Info.HorizontalScrollbar = true;
            this.lst_Info.IntegralHeight = false;
            this.lst_Info.ItemHeight = 15;
            this.lst_Info.Location = new System.Drawing.Point(0, 0);
            this.lst_Info.Name = "lst_Info";
            this.lst_Info.Size = new System.Drawing.Size(500, 600);
            this.lst_Info.TabIndex = 0;
            // 
            // Form_Auto_Power_Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 600);
            this.Controls.Add(this.lst_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_Auto_Power_Viewer";
            this.Text = "Auto Power";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Auto_Power_Viewer_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lst_Info;
    }
}
