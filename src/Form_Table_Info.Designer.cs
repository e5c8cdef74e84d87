namespace TALVIZO
{
    partial class Form_Table_Info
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
            this.dgv_Panel_Info = new System.Windows.Forms.DataGridView();
            this.ITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TABLE_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TABLE_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_Table_1_Name = new System.Windows.Forms.Label();
            this.btn_Table_1_Vacuum = new System.Windows.Forms.Button();
            this.btn_Table_1_Blow = new System.Windows.Forms.Button();
            this.lb_Table_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Table_1_Scrap = new System.Windows.Forms.Button();
            this.lb_Table_2_Name = new System.Windows.Forms.Label();
            this.btn_Table_2_Vacuum = new System.Windows.Forms.Button();
            this.btn_Table_2_Blow = new System.Windows.Forms.Button();
            this.lb_Table_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Table_2_Scrap = new System.Windows.Forms.Button();
            this.tmr_Update = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Panel_Info)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Panel_Info
            // 
            this.dgv_Panel_Info.AllowUserToAddRows = false;
            this.dgv_Panel_Info.AllowUserToDeleteRows = false;
            this.dgv_Panel_Info.AllowUserToResizeRows = false;
            this.dgv_Panel_Info.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Panel_Info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Panel_Info.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEM,
            this.TABLE_1,
            this.TABLE_2});
            this.dgv_Panel_Info.Location = new System.Drawing.Point(12, 12);
            this.dgv_Panel_Info.MultiSelect = false;
            this.dgv_Panel_Info.Name = "dgv_Panel_Info";
            this.dgv_Panel_Info.ReadOnly = true;
            this.dgv_Panel_Info.RowHeadersVisible = false;
            this.dgv_Panel_Info.RowTemplate.Height = 23;
            this.dgv_Panel_Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Panel_Info.Size = new System.Drawing.Size(596, 470);
            this.dgv_Panel_Info.TabIndex = 0;
            // 
            // ITEM
            // 
            this.ITEM.HeaderText = "ITEM";
            this.ITEM.Name = "ITEM";
            this.ITEM.ReadOnly = true;
            this.ITEM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ITEM.Width = 190;
            // 
            // TABLE_1
            // 
            this.TABLE_1.HeaderText = "TABLE 1";
            this.TABLE_1.Name = "TABLE_1";
            this.TABLE_1.ReadOnly = true;
            this.TABLE_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TABLE_1.Width = 193;
            // 
            // TABLE_2
            // 
            this.TABLE_2.HeaderText = "TABLE 2";
            this.TABLE_2.Name = "TABLE_2";
            this.TABLE_2.ReadOnly = true;
            this.TABLE_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TABLE_2.Width = 193;
            // 
            // lb_Table_1_Name
            // 
            this.lb_Table_1_Name.Location = new System.Drawing.Point(12, 492);
            this.lb_Table_1_Name.Name = "lb_Table_1_Name";
            this.lb_Table_1_Name.Size = new System.Drawing.Size(290, 25);
            this.lb_Table_1_Name.TabIndex = 1;
            this.lb_Table_1_Name.Text = "";
            this.lb_Table_1_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Table_1_Vacuum
            // 
            this.btn_Table_1_Vacuum.Enabled = false;
            this.btn_Table_1_Vacuum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Table_1_Vacuum.Location = new System.Drawing.Point(12, 522);
            this.btn_Table_1_Vacuum.Name = "btn_Table_1_Vacuum";
            this.btn_Table_1_Vacuum.Size = new System.Drawing.Size(140, 40);
            this.btn_Table_1_Vacuum.TabIndex = 2;
            this.btn_Table_1_Vacuum.Text = "VACUUM";
            this.btn_Table_1_Vacuum.UseVisualStyleBackColor = false;
            this.btn_Table_1_Vacuum.Click += new System.EventHandler(this.btn_Table_1_Vacuum_Click);
            // 
            // btn_Table_1_Blow
            // 
            this.btn_Table_1_Blow.Enabled = false;
            this.btn_Table_1_Blow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Table_1_Blow.Location = new System.Drawing.Point(162, 522);
            this.btn_Table_1_Blow.Name = "btn_Table_1_Blow";
            this.btn_Table_1_Blow.Size = new System.Drawing.Size(140, 40);
            this.btn_Table_1_Blow.TabIndex = 3;
            this.btn_Table_1_Blow.Text = "BLOW";
            this.btn_Table_1_Blow.UseVisualStyleBackColor = false;
            this.btn_Table_1_Blow.Click += new System.EventHandler(this.btn_Table_1_Blow_Click);
            // 
            // lb_Table_1_Vacuum_On
            // 
            this.lb_Table_1_Vacuum_On.BackColor = System.Drawing.Color.Green;
            this.lb_Table_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Table_1_Vacuum_On.Location = new System.Drawing.Point(12, 572);
            this.lb_Table_1_Vacuum_On.Name = "lb_Table_1_Vacuum_On";
            this.lb_Table_1_Vacuum_On.Size = new System.Drawing.Size(140, 40);
            this.lb_Table_1_Vacuum_On.TabIndex = 4;
            this.lb_Table_1_Vacuum_On.Text = "VACUUM ON";
            this.lb_Table_1_Vacuum_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Table_1_Scrap
            // 
            this.btn_Table_1_Scrap.Enabled = false;
            this.btn_Table_1_Scrap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Table_1_Scrap.Location = new System.Drawing.Point(162, 572);
            this.btn_Table_1_Scrap.Name = "btn_Table_1_Scrap";
            this.btn_Table_1_Scrap.Size = new System.Drawing.Size(140, 40);
            this.btn_Table_1_Scrap.TabIndex = 5;
            this.btn_Table_1_Scrap.Text = "SCRAP";
            this.btn_Table_1_Scrap.UseVisualStyleBackColor = false;
            this.btn_Table_1_Scrap.Click += new System.EventHandler(this.btn_Table_1_Scrap_Click);
            // 
            // lb_Table_2_Name
            // 
            this.lb_Table_2_Name.Location = new System.Drawing.Point(318, 492);
            this.lb_Table_2_Name.Name = "lb_Table_2_Name";
            this.lb_Table_2_Name.Size = new System.Drawing.Size(290, 25);
            this.lb_Table_2_Name.TabIndex = 6;
            this.lb_Table_2_Name.Text = "";
            this.lb_Table_2_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Table_2_Vacuum
            // 
            this.btn_Table_2_Vacuum.Enabled = false;
            this.btn_Table_2_Vacuum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Table_2_Vacuum.Location = new System.Drawing.Point(318, 522);
            this.btn_Table_2_Vacuum.Name = "btn_Table_2_Vacuum";
            this.btn_Table_2_Vacuum.Size = new System.Drawing.Size(140, 40);
            this.btn_Table_2_Vacuum.TabIndex = 7;
            this.btn_Table_2_Vacuum.Text = "VACUUM";
            this.btn_Table_2_Vacuum.UseVisualStyleBackColor = false;
            this.btn_Table_2_Vacuum.Click += new System.EventHandler(this.btn_Table_2_Vacuum_Click);
            // 
            // btn_Table_2_Blow
            // 
            this.btn_Table_2_Blow.Enabled = false;
            this.btn_Table_2_Blow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Table_2_Blow.Location = new System.Drawing.Point(468, 522);
            this.btn_Table_2_Blow.Name = "btn_Table_2_Blow";
            this.btn_Table_2_Blow.Size = new System.Drawing.Size(140, 40);
            this.btn_Table_2_Blow.TabIndex = 8;
            this.btn_Table_2_Blow.Text = "BLOW";
            this.btn_Table_2_Blow.UseVisualStyleBackColor = false;
            this.btn_Table_2_Blow.Click += new System.EventHandler(this.btn_Table_2_Blow_Click);
            // 
            // lb_Table_2_Vacuum_On
            // 
            this.lb_Table_2_Vacuum_On.BackColor = System.Drawing.Color.Green;
            this.lb_Table_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Table_2_Vacuum_On.Location = new System.Drawing.Point(318, 572);
            this.lb_Table_2_Vacuum_On.Name = "lb_Table_2_Vacuum_On";
            this.lb_Table_2_Vacuum_On.Size = new System.Drawing.Size(140, 40);
            this.lb_Table_2_Vacuum_On.TabIndex = 9;
            this.lb_Table_2_Vacuum_On.Text = "VACUUM ON";
            this.lb_Table_2_Vacuum_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Table_2_Scrap
            // 
            this.btn_Table_2_Scrap.Enabled = false;
            this.btn_Table_2_Scrap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Table_2_Scrap.Location = new System.Drawing.Point(468, 572);
            this.btn_Table_2_Scrap.Name = "btn_Table_2_Scrap";
            this.btn_Table_2_Scrap.Size = new System.Drawing.Size(140, 40);
            this.btn_Table_2_Scrap.TabIndex = 10;
            this.btn_Table_2_Scrap.Text = "SCRAP";
            this.btn_Table_2_Scrap.UseVisualStyleBackColor = false;
            this.btn_Table_2_Scrap.Click += new System.EventHandler(this.btn_Table_2_Scrap_Click);
            // 
            // tmr_Update
            // 
            this.tmr_Update.Enabled = true;
            this.tmr_Update.Interval = 500;
            this.tmr_Update.Tick += new System.EventHandler(this.tmr_Update_Tick);
            // 
            // Form_Table_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 624);
            this.Controls.Add(this.btn_Table_2_Scrap);
            this.Controls.Add(this.lb_Table_2_Vacuum_On);
            this.Controls.Add(this.btn_Table_2_Blow);
            this.Controls.Add(this.btn_Table_2_Vacuum);
            this.Controls.Add(this.lb_Table_2_Name);
            this.Controls.Add(this.btn_Table_1_Scrap);
            this.Controls.Add(this.lb_Table_1_Vacuum_On);
            this.Controls.Add(this.btn_Table_1_Blow);
            this.Controls.Add(this.btn_Table_1_Vacuum);
            this.Controls.Add(this.lb_Table_1_Name);
            this.Controls.Add(this.dgv_Panel_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_Table_Info";
            this.Text = "Form_Table_Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Table_Info_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Panel_Info)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgv_Panel_Info;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TABLE_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TABLE_2;
        private System.Windows.Forms.Label lb_Table_1_Name;
        private System.Windows.Forms.Button btn_Table_1_Vacuum;
        private System.Windows.Forms.Button btn_Table_1_Blow;
        private System.Windows.Forms.Label lb_Table_1_Vacuum_On;
        private System.Windows.Forms.Button btn_Table_1_Scrap;
        private System.Windows.Forms.Label lb_Table_2_Name;
        private System.Windows.Forms.Button btn_Table_2_Vacuum;
        private System.Windows.Forms.Button btn_Table_2_Blow;
        private System.Windows.Forms.Label lb_Table_2_Vacuum_On;
        private System.Windows.Forms.Button btn_Table_2_Scrap;
        private System.Windows.Forms.Timer tmr_Update;
    }
}
