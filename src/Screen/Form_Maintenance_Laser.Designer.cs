namespace TALVIZO.Screen
{
    partial class Form_Maintenance_Laser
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
            this.lb_Jump_Speed = new System.Windows.Forms.Label();
            this.tb_Jump_Speed = new System.Windows.Forms.TextBox();
            this.btn_Set_Jump_Speed = new System.Windows.Forms.Button();
            this.lb_Mark_Speed = new System.Windows.Forms.Label();
            this.tb_Mark_Speed = new System.Windows.Forms.TextBox();
            this.btn_Set_Mark_Speed = new System.Windows.Forms.Button();
            this.gb_Speed = new System.Windows.Forms.GroupBox();
            this.lb_Laser_On_Delay = new System.Windows.Forms.Label();
            this.tb_Laser_On_Delay = new System.Windows.Forms.TextBox();
            this.lb_Laser_Off_Delay = new System.Windows.Forms.Label();
            this.tb_Laser_Off_Delay = new System.Windows.Forms.TextBox();
            this.btn_Set_Laser_Delay = new System.Windows.Forms.Button();
            this.gb_Laser_Delay = new System.Windows.Forms.GroupBox();
            this.lb_Jump_Delay = new System.Windows.Forms.Label();
            this.tb_Jump_Delay = new System.Windows.Forms.TextBox();
            this.lb_Mark_Delay = new System.Windows.Forms.Label();
            this.tb_Mark_Delay = new System.Windows.Forms.TextBox();
            this.lb_Polygon_Delay = new System.Windows.Forms.Label();
            this.tb_Polygon_Delay = new System.Windows.Forms.TextBox();
            this.btn_Set_Scanner_Delay = new System.Windows.Forms.Button();
            this.gb_Scanner_Delay = new System.Windows.Forms.GroupBox();
            this.btn_Square_Marking = new System.Windows.Forms.Button();
            this.btn_Triangle_Marking = new System.Windows.Forms.Button();
            this.gb_Marking = new System.Windows.Forms.GroupBox();
            this.lb_Result = new System.Windows.Forms.Label();
            this.gb_Speed.SuspendLayout();
            this.gb_Laser_Delay.SuspendLayout();
            this.gb_Scanner_Delay.SuspendLayout();
            this.gb_Marking.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Jump_Speed
            // 
            this.lb_Jump_Speed.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Jump_Speed.Location = new System.Drawing.Point(20, 35);
            this.lb_Jump_Speed.Name = "lb_Jump_Speed";
            this.lb_Jump_Speed.Size = new System.Drawing.Size(170, 25);
            this.lb_Jump_Speed.TabIndex = 1;
            this.lb_Jump_Speed.Text = "Jump Speed";
            this.lb_Jump_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Jump_Speed
            // 
            this.tb_Jump_Speed.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_Jump_Speed.Location = new System.Drawing.Point(200, 35);
            this.tb_Jump_Speed.Name = "tb_Jump_Speed";
            this.tb_Jump_Speed.Size = new System.Drawing.Size(150, 25);
            this.tb_Jump_Speed.TabIndex = 2;
            this.tb_Jump_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_Set_Jump_Speed
            // 
            this.btn_Set_Jump_Speed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_Jump_Speed.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Set_Jump_Speed.Location = new System.Drawing.Point(380, 27);
            this.btn_Set_Jump_Speed.Name = "btn_Set_Jump_Speed";
            this.btn_Set_Jump_Speed.Size = new System.Drawing.Size(120, 40);
            this.btn_Set_Jump_Speed.TabIndex = 3;
            this.btn_Set_Jump_Speed.Text = "SET";
            this.btn_Set_Jump_Speed.UseVisualStyleBackColor = true;
            this.btn_Set_Jump_Speed.Click += new System.EventHandler(this.btn_Set_Jump_Speed_Click);
            // 
            // lb_Mark_Speed
            // 
            this.lb_Mark_Speed.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Mark_Speed.Location = new System.Drawing.Point(20, 80);
            this.lb_Mark_Speed.Name = "lb_Mark_Speed";
            this.lb_Mark_Speed.Size = new System.Drawing.Size(170, 25);
            this.lb_Mark_Speed.TabIndex = 4;
            this.lb_Mark_Speed.Text = "Mark Speed";
            this.lb_Mark_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Mark_Speed
            // 
            this.tb_Mark_Speed.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_Mark_Speed.Location = new System.Drawing.Point(200, 80);
            this.tb_Mark_Speed.Name = "tb_Mark_Speed";
            this.tb_Mark_Speed.Size = new System.Drawing.Size(150, 25);
            this.tb_Mark_Speed.TabIndex = 5;
            this.tb_Mark_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_Set_Mark_Speed
            // 
            this.btn_Set_Mark_Speed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_Mark_Speed.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Set_Mark_Speed.Location = new System.Drawing.Point(380, 72);
            this.btn_Set_Mark_Speed.Name = "btn_Set_Mark_Speed";
            this.btn_Set_Mark_Speed.Size = new System.Drawing.Size(120, 40);
            this.btn_Set_Mark_Speed.TabIndex = 6;
            this.btn_Set_Mark_Speed.Text = "SET";
            this.btn_Set_Mark_Speed.UseVisualStyleBackColor = true;
            this.btn_Set_Mark_Speed.Click += new System.EventHandler(this.btn_Set_Mark_Speed_Click);
            // 
            // gb_Speed
            // 
            this.gb_Speed.Controls.Add(this.lb_Jump_Speed);
            this.gb_Speed.Controls.Add(this.tb_Jump_Speed);
            this.gb_Speed.Controls.Add(this.btn_Set_Jump_Speed);
            this.gb_Speed.Controls.Add(this.lb_Mark_Speed);
            this.gb_Speed.Controls.Add(this.tb_Mark_Speed);
            this.gb_Speed.Controls.Add(this.btn_Set_Mark_Speed);
            this.gb_Speed.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gb_Speed.Location = new System.Drawing.Point(20, 20);
            this.gb_Speed.Name = "gb_Speed";
            this.gb_Speed.Size = new System.Drawing.Size(540, 130);
            this.gb_Speed.TabIndex = 7;
            this.gb_Speed.TabStop = false;
            this.gb_Speed.Text = "SPEED";
            // 
            // lb_Laser_On_Delay
            // 
            this.lb_Laser_On_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Laser_On_Delay.Location = new System.Drawing.Point(20, 35);
            this.lb_Laser_On_Delay.Name = "lb_Laser_On_Delay";
            this.lb_Laser_On_Delay.Size = new System.Drawing.Size(170, 25);
            this.lb_Laser_On_Delay.TabIndex = 8;
            this.lb_Laser_On_Delay.Text = "Laser On Delay";
            this.lb_Laser_On_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Laser_On_Delay
            // 
            this.tb_Laser_On_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_Laser_On_Delay.Location = new System.Drawing.Point(200, 35);
            this.tb_Laser_On_Delay.Name = "tb_Laser_On_Delay";
            this.tb_Laser_On_Delay.Size = new System.Drawing.Size(150, 25);
            this.tb_Laser_On_Delay.TabIndex = 9;
            this.tb_Laser_On_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Laser_Off_Delay
            // 
            this.lb_Laser_Off_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Laser_Off_Delay.Location = new System.Drawing.Point(20, 80);
            this.lb_Laser_Off_Delay.Name = "lb_Laser_Off_Delay";
            this.lb_Laser_Off_Delay.Size = new System.Drawing.Size(170, 25);
            this.lb_Laser_Off_Delay.TabIndex = 10;
            this.lb_Laser_Off_Delay.Text = "Laser Off Delay";
            this.lb_Laser_Off_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Laser_Off_Delay
            // 
            this.tb_Laser_Off_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_Laser_Off_Delay.Location = new System.Drawing.Point(200, 80);
            this.tb_Laser_Off_Delay.Name = "tb_Laser_Off_Delay";
            this.tb_Laser_Off_Delay.Size = new System.Drawing.Size(150, 25);
            this.tb_Laser_Off_Delay.TabIndex = 11;
            this.tb_Laser_Off_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_Set_Laser_Delay
            // 
            this.btn_Set_Laser_Delay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_Laser_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Set_Laser_Delay.Location = new System.Drawing.Point(380, 72);
            this.btn_Set_Laser_Delay.Name = "btn_Set_Laser_Delay";
            this.btn_Set_Laser_Delay.Size = new System.Drawing.Size(120, 40);
            this.btn_Set_Laser_Delay.TabIndex = 12;
            this.btn_Set_Laser_Delay.Text = "SET";
            this.btn_Set_Laser_Delay.UseVisualStyleBackColor = true;
            this.btn_Set_Laser_Delay.Click += new System.EventHandler(this.btn_Set_Laser_Delay_Click);
            // 
            // gb_Laser_Delay
            // 
            this.gb_Laser_Delay.Controls.Add(this.lb_Laser_On_Delay);
            this.gb_Laser_Delay.Controls.Add(this.tb_Laser_On_Delay);
            this.gb_Laser_Delay.Controls.Add(this.lb_Laser_Off_Delay);
            this.gb_Laser_Delay.Controls.Add(this.tb_Laser_Off_Delay);
            this.gb_Laser_Delay.Controls.Add(this.btn_Set_Laser_Delay);
            this.gb_Laser_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gb_Laser_Delay.Location = new System.Drawing.Point(20, 200);
            this.gb_Laser_Delay.Name = "gb_Laser_Delay";
            this.gb_Laser_Delay.Size = new System.Drawing.Size(540, 130);
            this.gb_Laser_Delay.TabIndex = 13;
            this.gb_Laser_Delay.TabStop = false;
            this.gb_Laser_Delay.Text = "LASER DELAY";
            // 
            // lb_Jump_Delay
            // 
            this.lb_Jump_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Jump_Delay.Location = new System.Drawing.Point(20, 35);
            this.lb_Jump_Delay.Name = "lb_Jump_Delay";
            this.lb_Jump_Delay.Size = new System.Drawing.Size(170, 25);
            this.lb_Jump_Delay.TabIndex = 14;
            this.lb_Jump_Delay.Text = "Jump Delay";
            this.lb_Jump_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Jump_Delay
            // 
            this.tb_Jump_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_Jump_Delay.Location = new System.Drawing.Point(200, 35);
            this.tb_Jump_Delay.Name = "tb_Jump_Delay";
            this.tb_Jump_Delay.Size = new System.Drawing.Size(150, 25);
            this.tb_Jump_Delay.TabIndex = 15;
            this.tb_Jump_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Mark_Delay
            // 
            this.lb_Mark_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Mark_Delay.Location = new System.Drawing.Point(20, 80);
            this.lb_Mark_Delay.Name = "lb_Mark_Delay";
            this.lb_Mark_Delay.Size = new System.Drawing.Size(170, 25);
            this.lb_Mark_Delay.TabIndex = 16;
            this.lb_Mark_Delay.Text = "Mark Delay";
            this.lb_Mark_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Mark_Delay
            // 
            this.tb_Mark_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_Mark_Delay.Location = new System.Drawing.Point(200, 80);
            this.tb_Mark_Delay.Name = "tb_Mark_Delay";
            this.tb_Mark_Delay.Size = new System.Drawing.Size(150, 25);
            this.tb_Mark_Delay.TabIndex = 17;
            this.tb_Mark_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Polygon_Delay
            // 
            this.lb_Polygon_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Polygon_Delay.Location = new System.Drawing.Point(20, 125);
            this.lb_Polygon_Delay.Name = "lb_Polygon_Delay";
            this.lb_Polygon_Delay.Size = new System.Drawing.Size(170, 25);
            this.lb_Polygon_Delay.TabIndex = 18;
            this.lb_Polygon_Delay.Text = "Polygon Delay";
            this.lb_Polygon_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Polygon_Delay
            // 
            this.tb_Polygon_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_Polygon_Delay.Location = new System.Drawing.Point(200, 125);
            this.tb_Polygon_Delay.Name = "tb_Polygon_Delay";
            this.tb_Polygon_Delay.Size = new System.Drawing.Size(150, 25);
            this.tb_Polygon_Delay.TabIndex = 19;
            this.tb_Polygon_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_Set_Scanner_Delay
            // 
            this.btn_Set_Scanner_Delay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_Scanner_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Set_Scanner_Delay.Location = new System.Drawing.Point(380, 117);
            this.btn_Set_Scanner_Delay.Name = "btn_Set_Scanner_Delay";
            this.btn_Set_Scanner_Delay.Size = new System.Drawing.Size(120, 40);
            this.btn_Set_Scanner_Delay.TabIndex = 20;
            this.btn_Set_Scanner_Delay.Text = "SET";
            this.btn_Set_Scanner_Delay.UseVisualStyleBackColor = true;
            this.btn_Set_Scanner_Delay.Click += new System.EventHandler(this.btn_Set_Scanner_Delay_Click);
            // 
            // gb_Scanner_Delay
            // 
            this.gb_Scanner_Delay.Controls.Add(this.lb_Jump_Delay);
            this.gb_Scanner_Delay.Controls.Add(this.tb_Jump_Delay);
            this.gb_Scanner_Delay.Controls.Add(this.lb_Mark_Delay);
            this.gb_Scanner_Delay.Controls.Add(this.tb_Mark_Delay);
            this.gb_Scanner_Delay.Controls.Add(this.lb_Polygon_Delay);
            this.gb_Scanner_Delay.Controls.Add(this.tb_Polygon_Delay);
            this.gb_Scanner_Delay.Controls.Add(this.btn_Set_Scanner_Delay);
            this.gb_Scanner_Delay.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gb_Scanner_Delay.Location = new System.Drawing.Point(20, 380);
            this.gb_Scanner_Delay.Name = "gb_Scanner_Delay";
            this.gb_Scanner_Delay.Size = new System.Drawing.Size(540, 175);
            this.gb_Scanner_Delay.TabIndex = 21;
            this.gb_Scanner_Delay.TabStop = false;
            this.gb_Scanner_Delay.Text = "SCANNER DELAY";
            // 
            // btn_Square_Marking
            // 
            this.btn_Square_Marking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Square_Marking.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Square_Marking.Location = new System.Drawing.Point(20, 35);
            this.btn_Square_Marking.Name = "btn_Square_Marking";
            this.btn_Square_Marking.Size = new System.Drawing.Size(140, 50);
            this.btn_Square_Marking.TabIndex = 22;
            this.btn_Square_Marking.Text = "SQUARE";
            this.btn_Square_Marking.UseVisualStyleBackColor = true;
            this.btn_Square_Marking.Click += new System.EventHandler(this.btn_Square_Marking_Click);
            // 
            // btn_Triangle_Marking
            // 
            this.btn_Triangle_Marking.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Triangle_Marking.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Triangle_Marking.Location = new System.Drawing.Point(180, 35);
            this.btn_Triangle_Marking.Name = "btn_Triangle_Marking";
            this.btn_Triangle_Marking.Size = new System.Drawing.Size(140, 50);
            this.btn_Triangle_Marking.TabIndex = 23;
            this.btn_Triangle_Marking.Text = "TRIANGLE";
            this.btn_Triangle_Marking.UseVisualStyleBackColor = true;
            this.btn_Triangle_Marking.Click += new System.EventHandler(this.btn_Triangle_Marking_Click);
            // 
            // gb_Marking
            // 
            this.gb_Marking.Controls.Add(this.btn_Square_Marking);
            this.gb_Marking.Controls.Add(this.btn_Triangle_Marking);
            this.gb_Marking.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gb_Marking.Location = new System.Drawing.Point(600, 20);
            this.gb_Marking.Name = "gb_Marking";
            this.gb_Marking.Size = new System.Drawing.Size(340, 110);
            this.gb_Marking.TabIndex = 24;
            this.gb_Marking.TabStop = false;
            this.gb_Marking.Text = "TEST MARKING";
            // 
            // lb_Result
            // 
            this.lb_Result.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Result.Font = new System.Drawing.Font("Gulim", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Result.Location = new System.Drawing.Point(600, 150);
            this.lb_Result.Name = "lb_Result";
            this.lb_Result.Size = new System.Drawing.Size(500, 40);
            this.lb_Result.TabIndex = 25;
            this.lb_Result.Text = "";
            this.lb_Result.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form_Maintenance_Laser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1760, 850);
            this.Controls.Add(this.lb_Result);
            this.Controls.Add(this.gb_Marking);
            this.Controls.Add(this.gb_Scanner_Delay);
            this.Controls.Add(this.gb_Laser_Delay);
            this.Controls.Add(this.gb_Speed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Maintenance_Laser";
            this.Text = "Form_Maintenance_Laser";
            this.gb_Speed.ResumeLayout(false);
            this.gb_Speed.PerformLayout();
            this.gb_Laser_Delay.ResumeLayout(false);
            this.gb_Laser_Delay.PerformLayout();
            this.gb_Scanner_Delay.ResumeLayout(false);
            this.gb_Scanner_Delay.PerformLayout();
            this.gb_Marking.ResumeLayout(false);
            this.gb_Marking.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lb_Jump_Speed;
        private System.Windows.Forms.TextBox tb_Jump_Speed;
        private System.Windows.Forms.Button btn_Set_Jump_Speed;
        private System.Windows.Forms.Label lb_Mark_Speed;
        private System.Windows.Forms.TextBox tb_Mark_Speed;
        private System.Windows.Forms.Button btn_Set_Mark_Speed;
        private System.Windows.Forms.GroupBox gb_Speed;
        private System.Windows.Forms.Label lb_Laser_On_Delay;
        private System.Windows.Forms.TextBox tb_Laser_On_Delay;
        private System.Windows.Forms.Label lb_Laser_Off_Delay;
        private System.Windows.Forms.TextBox tb_Laser_Off_Delay;
        private System.Windows.Forms.Button btn_Set_Laser_Delay;
        private System.Windows.Forms.GroupBox gb_Laser_Delay;
        private System.Windows.Forms.Label lb_Jump_Delay;
        private System.Windows.Forms.TextBox tb_Jump_Delay;
        private System.Windows.Forms.Label lb_Mark_Delay;
        private System.Windows.Forms.TextBox tb_Mark_Delay;
        private System.Windows.Forms.Label lb_Polygon_Delay;
        private System.Windows.Forms.TextBox tb_Polygon_Delay;
        private System.Windows.Forms.Button btn_Set_Scanner_Delay;
        private System.Windows.Forms.GroupBox gb_Scanner_Delay;
        private System.Windows.Forms.Button btn_Square_Marking;
        private System.Windows.Forms.Button btn_Triangle_Marking;
        private System.Windows.Forms.GroupBox gb_Marking;
        private System.Windows.Forms.Label lb_Result;
    }
}
