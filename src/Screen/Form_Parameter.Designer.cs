namespace TALVIZO.Screen
{
    partial class Form_Parameter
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
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.pnl_Right = new System.Windows.Forms.Panel();
            this.SuspendLayout();

            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(1760, 850);
            this.pnl_Main.TabIndex = 7;

            this.pnl_Right.BackColor = System.Drawing.Color.PaleTurquoise;
            this.pnl_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Right.Location = new System.Drawing.Point(1760, 0);
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Size = new System.Drawing.Size(160, 850);
            this.pnl_Right.TabIndex = 6;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1920, 850);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.pnl_Right);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Parameter";
            this.Text = "Form_Parameter";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_Main;
        private System.Windows.Forms.Panel pnl_Right;
    }
}
