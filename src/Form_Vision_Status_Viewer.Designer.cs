namespace TALVIZO
{
    partial class Form_Vision_Status_Viewer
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
            this.components = new System.ComponentModel.Container();
            this.dgv_Status = new System.Windows.Forms.DataGridView();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmr_Update = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Status)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Status
            // 
            this.dgv_Status.AllowUserToAddRows = false;
            this.dgv_Status.AllowUserToDeleteRows = false;
            this.dgv_Status.AllowUserToResizeRows = false;
            this.dgv_Status.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Status.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Status.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAME,
            this.STATUS});
            this.dgv_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Status.Location = new System.Drawing.Point(0, 0);
            this.dgv_Status.MultiSelect = false;
            this.dgv_Status.Name = "dgv_Status";
            this.dgv_Status.ReadOnly = true;
            this.dgv_Status.RowHeadersVisible = false;
            this.dgv_Status.RowTemplate.Height = 23;
            this.dgv_Status.Size = new System.Drawing.Size(500, 700);
            this.dgv_Status.TabIndex = 0;
            // 
            // NAME
            // 
            this.NAME.HeaderText = "NAME";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAME.Width = 380;
            // 
            // STATUS
            // 
            this.STATUS.HeaderText = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.ReadOnly = true;
            this.STATUS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STATUS.Width = 80;
            // 
            // tmr_Update
            // 
            this.tmr_Update.Enabled = true;
            this.tmr_Update.Interval = 200;
            this.tmr_Update.Tick += new System.EventHandler(this.tmr_Update_Tick);
            // 
            // Form_Vision_Status_Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 700);
            this.Controls.Add(this.dgv_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_Vision_Status_Viewer";
            this.Text = "Vision Status";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Vision_Status_Viewer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Status)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgv_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATUS;
        private System.Windows.Forms.Timer tmr_Update;
    }
}
