namespace TALVIZO.Screen
{
    partial class Form_Log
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
            this.cb_Log_Name = new System.Windows.Forms.ComboBox();
            this.dtp_Date = new System.Windows.Forms.DateTimePicker();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.lb_File = new System.Windows.Forms.Label();
            this.dgv_Log = new System.Windows.Forms.DataGridView();
            this.TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MESSAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Log)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_Log_Name
            // 
            this.cb_Log_Name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Log_Name.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cb_Log_Name.FormattingEnabled = true;
            this.cb_Log_Name.Location = new System.Drawing.Point(20, 20);
            this.cb_Log_Name.Name = "cb_Log_Name";
            this.cb_Log_Name.Size = new System.Drawing.Size(250, 24);
            this.cb_Log_Name.TabIndex = 0;
            this.cb_Log_Name.SelectedIndexChanged += new System.EventHandler(this.cb_Log_Name_SelectedIndexChanged);
            // 
            // dtp_Date
            // 
            this.dtp_Date.CustomFormat = "yyyy/MM/dd";
            this.dtp_Date.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtp_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Date.Location = new System.Drawing.Point(290, 20);
            this.dtp_Date.Name = "dtp_Date";
            this.dtp_Date.Size = new System.Drawing.Size(160, 26);
            this.dtp_Date.TabIndex = 1;
            this.dtp_Date.ValueChanged += new System.EventHandler(this.dtp_Date_ValueChanged);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Refresh.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Refresh.Location = new System.Drawing.Point(470, 14);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(130, 38);
            this.btn_Refresh.TabIndex = 2;
            this.btn_Refresh.Text = "REFRESH";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // lb_File
            // 
            this.lb_File.AutoEllipsis = true;
            this.lb_File.Location = new System.Drawing.Point(620, 20);
            this.lb_File.Name = "lb_File";
            this.lb_File.Size = new System.Drawing.Size(1280, 26);
            this.lb_File.TabIndex = 3;
            this.lb_File.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv_Log
            // 
            this.dgv_Log.AllowUserToAddRows = false;
            this.dgv_Log.AllowUserToDeleteRows = false;
            this.dgv_Log.AllowUserToResizeRows = false;
            this.dgv_Log.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Log.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Log.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TIME,
            this.MESSAGE});
            this.dgv_Log.Location = new System.Drawing.Point(20, 64);
            this.dgv_Log.MultiSelect = false;
            this.dgv_Log.Name = "dgv_Log";
            this.dgv_Log.ReadOnly = true;
            this.dgv_Log.RowHeadersVisible = false;
            this.dgv_Log.RowTemplate.Height = 23;
            this.dgv_Log.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Log.Size = new System.Drawing.Size(1880, 770);
            this.dgv_Log.TabIndex = 4;
            // 
            // TIME
            // 
            this.TIME.HeaderText = "TIME";
            this.TIME.Name = "TIME";
            this.TIME.ReadOnly = true;
            this.TIME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TIME.Width = 200;
            // 
            // MESSAGE
            // 
            this.MESSAGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MESSAGE.HeaderText = "MESSAGE";
            this.MESSAGE.Name = "MESSAGE";
            this.MESSAGE.ReadOnly = true;
            this.MESSAGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Form_Log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1920, 850);
            this.Controls.Add(this.dgv_Log);
            this.Controls.Add(this.lb_File);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.dtp_Date);
            this.Controls.Add(this.cb_Log_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Log";
            this.Text = "Form_Log";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Log)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cb_Log_Name;
        private System.Windows.Forms.DateTimePicker dtp_Date;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Label lb_File;
        private System.Windows.Forms.DataGridView dgv_Log;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn MESSAGE;
    }
}
