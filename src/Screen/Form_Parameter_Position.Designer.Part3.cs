/*
 * Lays out the LD, PROCESS and AFTER tabs' groups, wiring vacuum, blow and down buttons to click
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DIT.SharedMemory;
using System.Timers;

namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Position : Form
    {
        private void InitializeComponentPart3()
        {
            this.btn_LD_Handler_2_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Handler_2_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_LD_Handler_2_2_Blow_On.Name = "btn_LD_Handler_2_2_Blow_On";
            this.btn_LD_Handler_2_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Handler_2_2_Blow_On.TabIndex = 32;
            this.btn_LD_Handler_2_2_Blow_On.Text = "BLOW ON";
            this.btn_LD_Handler_2_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_LD_Handler_2_2_Blow_On.Click += new System.EventHandler(this.btn_LD_Handler_2_2_Blow_On_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lb_Pre_Align_2_Vacuum_On);
            this.groupBox11.Controls.Add(this.btn_Pre_Align_Stage_2_Vacuum_On);
            this.groupBox11.Controls.Add(this.btn_Pre_Align_Stage_2_Blow_On);
            this.groupBox11.Location = new System.Drawing.Point(6, 214);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(236, 96);
            this.groupBox11.TabIndex = 42;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "PRE ALIGN STAGE 2";
            // 
            // lb_Pre_Align_2_Vacuum_On
            // 
            this.lb_Pre_Align_2_Vacuum_On.AutoSize = true;
            this.lb_Pre_Align_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Pre_Align_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Pre_Align_2_Vacuum_On.Name = "lb_Pre_Align_2_Vacuum_On";
            this.lb_Pre_Align_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Pre_Align_2_Vacuum_On.TabIndex = 46;
            this.lb_Pre_Align_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Pre_Align_Stage_2_Vacuum_On
            // 
            this.btn_Pre_Align_Stage_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pre_Align_Stage_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Pre_Align_Stage_2_Vacuum_On.Name = "btn_Pre_Align_Stage_2_Vacuum_On";
            this.btn_Pre_Align_Stage_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Pre_Align_Stage_2_Vacuum_On.TabIndex = 30;
            this.btn_Pre_Align_Stage_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_Pre_Align_Stage_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Pre_Align_Stage_2_Vacuum_On.Click += new System.EventHandler(this.btn_Pre_Align_Stage_2_Vacuum_On_Click);
            // 
            // btn_Pre_Align_Stage_2_Blow_On
            // 
            this.btn_Pre_Align_Stage_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pre_Align_Stage_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Pre_Align_Stage_2_Blow_On.Name = "btn_Pre_Align_Stage_2_Blow_On";
            this.btn_Pre_Align_Stage_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Pre_Align_Stage_2_Blow_On.TabIndex = 32;
            this.btn_Pre_Align_Stage_2_Blow_On.Text = "BLOW ON";
            this.btn_Pre_Align_Stage_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Pre_Align_Stage_2_Blow_On.Click += new System.EventHandler(this.btn_Pre_Align_Stage_2_Blow_On_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lb_Pre_Align_1_Vacuum_On);
            this.groupBox12.Controls.Add(this.btn_Pre_Align_Stage_1_Vacuum_On);
            this.groupBox12.Controls.Add(this.btn_Pre_Align_Stage_1_Blow_On);
            this.groupBox12.Location = new System.Drawing.Point(6, 316);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(236, 96);
            this.groupBox12.TabIndex = 41;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "PRE ALIGN STAGE 1";
            // 
            // lb_Pre_Align_1_Vacuum_On
            // 
            this.lb_Pre_Align_1_Vacuum_On.AutoSize = true;
            this.lb_Pre_Align_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Pre_Align_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Pre_Align_1_Vacuum_On.Name = "lb_Pre_Align_1_Vacuum_On";
            this.lb_Pre_Align_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Pre_Align_1_Vacuum_On.TabIndex = 47;
            this.lb_Pre_Align_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Pre_Align_Stage_1_Vacuum_On
            // 
            this.btn_Pre_Align_Stage_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pre_Align_Stage_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Pre_Align_Stage_1_Vacuum_On.Name = "btn_Pre_Align_Stage_1_Vacuum_On";
            this.btn_Pre_Align_Stage_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Pre_Align_Stage_1_Vacuum_On.TabIndex = 30;
            this.btn_Pre_Align_Stage_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_Pre_Align_Stage_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Pre_Align_Stage_1_Vacuum_On.Click += new System.EventHandler(this.btn_Pre_Align_Stage_1_Vacuum_On_Click);
            // 
            // btn_Pre_Align_Stage_1_Blow_On
            // 
            this.btn_Pre_Align_Stage_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pre_Align_Stage_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Pre_Align_Stage_1_Blow_On.Name = "btn_Pre_Align_Stage_1_Blow_On";
            this.btn_Pre_Align_Stage_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Pre_Align_Stage_1_Blow_On.TabIndex = 32;
            this.btn_Pre_Align_Stage_1_Blow_On.Text = "BLOW ON";
            this.btn_Pre_Align_Stage_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Pre_Align_Stage_1_Blow_On.Click += new System.EventHandler(this.btn_Pre_Align_Stage_1_Blow_On_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lb_LD_Reverse_2_Vacuum_On);
            this.groupBox10.Controls.Add(this.btn_LD_Reverse_2_Vacuum_On);
            this.groupBox10.Controls.Add(this.btn_LD_Reverse_2_Blow_On);
            this.groupBox10.Location = new System.Drawing.Point(280, 214);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(236, 96);
            this.groupBox10.TabIndex = 40;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "CELL REVERSE 2";
            // 
            // lb_LD_Reverse_2_Vacuum_On
            // 
            this.lb_LD_Reverse_2_Vacuum_On.AutoSize = true;
            this.lb_LD_Reverse_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Reverse_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_LD_Reverse_2_Vacuum_On.Name = "lb_LD_Reverse_2_Vacuum_On";
            this.lb_LD_Reverse_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_LD_Reverse_2_Vacuum_On.TabIndex = 47;
            this.lb_LD_Reverse_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_LD_Reverse_2_Vacuum_On
            // 
            this.btn_LD_Reverse_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Reverse_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_LD_Reverse_2_Vacuum_On.Name = "btn_LD_Reverse_2_Vacuum_On";
            this.btn_LD_Reverse_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Reverse_2_Vacuum_On.TabIndex = 30;
            this.btn_LD_Reverse_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_LD_Reverse_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_LD_Reverse_2_Vacuum_On.Click += new System.EventHandler(this.btn_LD_Reverse_2_Vacuum_On_Click);
            // 
            // btn_LD_Reverse_2_Blow_On
            // 
            this.btn_LD_Reverse_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Reverse_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_LD_Reverse_2_Blow_On.Name = "btn_LD_Reverse_2_Blow_On";
            this.btn_LD_Reverse_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Reverse_2_Blow_On.TabIndex = 32;
            this.btn_LD_Reverse_2_Blow_On.Text = "BLOW ON";
            this.btn_LD_Reverse_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_LD_Reverse_2_Blow_On.Click += new System.EventHandler(this.btn_LD_Reverse_2_Blow_On_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lb_LD_Reverse_1_Vacuum_On);
            this.groupBox9.Controls.Add(this.btn_LD_Reverse_1_Vacuum_On);
            this.groupBox9.Controls.Add(this.btn_LD_Reverse_1_Blow_On);
            this.groupBox9.Location = new System.Drawing.Point(280, 316);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(236, 96);
            this.groupBox9.TabIndex = 39;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "CELL REVERSE 1";
            // 
            // lb_LD_Reverse_1_Vacuum_On
            // 
            this.lb_LD_Reverse_1_Vacuum_On.AutoSize = true;
            this.lb_LD_Reverse_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Reverse_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_LD_Reverse_1_Vacuum_On.Name = "lb_LD_Reverse_1_Vacuum_On";
            this.lb_LD_Reverse_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_LD_Reverse_1_Vacuum_On.TabIndex = 47;
            this.lb_LD_Reverse_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_LD_Reverse_1_Vacuum_On
            // 
            this.btn_LD_Reverse_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Reverse_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_LD_Reverse_1_Vacuum_On.Name = "btn_LD_Reverse_1_Vacuum_On";
            this.btn_LD_Reverse_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Reverse_1_Vacuum_On.TabIndex = 30;
            this.btn_LD_Reverse_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_LD_Reverse_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_LD_Reverse_1_Vacuum_On.Click += new System.EventHandler(this.btn_LD_Reverse_1_Vacuum_On_Click);
            // 
            // btn_LD_Reverse_1_Blow_On
            // 
            this.btn_LD_Reverse_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Reverse_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_LD_Reverse_1_Blow_On.Name = "btn_LD_Reverse_1_Blow_On";
            this.btn_LD_Reverse_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Reverse_1_Blow_On.TabIndex = 32;
            this.btn_LD_Reverse_1_Blow_On.Text = "BLOW ON";
            this.btn_LD_Reverse_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_LD_Reverse_1_Blow_On.Click += new System.EventHandler(this.btn_LD_Reverse_1_Blow_On_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lb_LD_Handler_2_1_Vacuum_On);
            this.groupBox8.Controls.Add(this.lb_LD_Handler_2_1_Down);
            this.groupBox8.Controls.Add(this.lb_LD_Handler_2_1_Up);
            this.groupBox8.Controls.Add(this.btn_LD_Handler_2_1_Down);
            this.groupBox8.Controls.Add(this.btn_LD_Handler_2_1_Vacuum_On);
            this.groupBox8.Controls.Add(this.btn_LD_Handler_2_1_Blow_On);
            this.groupBox8.Location = new System.Drawing.Point(6, 110);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(355, 100);
            this.groupBox8.TabIndex = 38;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "LD HANDLER 2 - 1";
            // 
            // lb_LD_Handler_2_1_Vacuum_On
            // 
            this.lb_LD_Handler_2_1_Vacuum_On.AutoSize = true;
            this.lb_LD_Handler_2_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Handler_2_1_Vacuum_On.Location = new System.Drawing.Point(115, 75);
            this.lb_LD_Handler_2_1_Vacuum_On.Name = "lb_LD_Handler_2_1_Vacuum_On";
            this.lb_LD_Handler_2_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_LD_Handler_2_1_Vacuum_On.TabIndex = 45;
            this.lb_LD_Handler_2_1_Vacuum_On.Text = "Vacuum on";
            // 
            // lb_LD_Handler_2_1_Down
            // 
            this.lb_LD_Handler_2_1_Down.AutoSize = true;
            this.lb_LD_Handler_2_1_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Handler_2_1_Down.Location = new System.Drawing.Point(261, 75);
            this.lb_LD_Handler_2_1_Down.Name = "lb_LD_Handler_2_1_Down";
            this.lb_LD_Handler_2_1_Down.Size = new System.Drawing.Size(78, 14);
            this.lb_LD_Handler_2_1_Down.TabIndex = 44;
            this.lb_LD_Handler_2_1_Down.Text = "Picker Down";
            // 
            // lb_LD_Handler_2_1_Up
            // 
            this.lb_LD_Handler_2_1_Up.AutoSize = true;
            this.lb_LD_Handler_2_1_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Handler_2_1_Up.Location = new System.Drawing.Point(193, 75);
            this.lb_LD_Handler_2_1_Up.Name = "lb_LD_Handler_2_1_Up";
            this.lb_LD_Handler_2_1_Up.Size = new System.Drawing.Size(61, 14);
            this.lb_LD_Handler_2_1_Up.TabIndex = 40;
            this.lb_LD_Handler_2_1_Up.Text = "Picker Up";
            // 
            // btn_LD_Handler_2_1_Down
            // 
            this.btn_LD_Handler_2_1_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Handler_2_1_Down.Location = new System.Drawing.Point(234, 20);
            this.btn_LD_Handler_2_1_Down.Name = "btn_LD_Handler_2_1_Down";
            this.btn_LD_Handler_2_1_Down.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Handler_2_1_Down.TabIndex = 35;
            this.btn_LD_Handler_2_1_Down.Text = "DOWN";
            this.btn_LD_Handler_2_1_Down.UseVisualStyleBackColor = true;
            this.btn_LD_Handler_2_1_Down.Click += new System.EventHandler(this.btn_LD_Handler_2_1_Down_Click);
            // 
            // btn_LD_Handler_2_1_Vacuum_On
            // 
            this.btn_LD_Handler_2_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Handler_2_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_LD_Handler_2_1_Vacuum_On.Name = "btn_LD_Handler_2_1_Vacuum_On";
            this.btn_LD_Handler_2_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Handler_2_1_Vacuum_On.TabIndex = 30;
            this.btn_LD_Handler_2_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_LD_Handler_2_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_LD_Handler_2_1_Vacuum_On.Click += new System.EventHandler(this.btn_LD_Handler_2_1_Vacuum_On_Click);
            // 
            // btn_LD_Handler_2_1_Blow_On
            // 
            this.btn_LD_Handler_2_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Handler_2_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_LD_Handler_2_1_Blow_On.Name = "btn_LD_Handler_2_1_Blow_On";
            this.btn_LD_Handler_2_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Handler_2_1_Blow_On.TabIndex = 32;
            this.btn_LD_Handler_2_1_Blow_On.Text = "BLOW ON";
            this.btn_LD_Handler_2_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_LD_Handler_2_1_Blow_On.Click += new System.EventHandler(this.btn_LD_Handler_2_1_Blow_On_Click);
            // 
            // tp_Process
            // 
            this.tp_Process.Controls.Add(this.groupBox32);
            this.tp_Process.Controls.Add(this.groupBox31);
            this.tp_Process.Controls.Add(this.groupBox29);
            this.tp_Process.Controls.Add(this.groupBox30);
            this.tp_Process.Controls.Add(this.groupBox16);
            this.tp_Process.Controls.Add(this.groupBox15);
            this.tp_Process.Controls.Add(this.groupBox14);
            this.tp_Process.Controls.Add(this.groupBox13);
            this.tp_Process.Location = new System.Drawing.Point(4, 22);
            this.tp_Process.Name = "tp_Process";
            this.tp_Process.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Process.Size = new System.Drawing.Size(1003, 483);
            this.tp_Process.TabIndex = 7;
            this.tp_Process.Text = "PROCESS";
            this.tp_Process.UseVisualStyleBackColor = true;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.lb_Ablation_Stage_4_2_Vacuum_On);
            this.groupBox32.Controls.Add(this.btn_Ablation_Stage_4_2_Vacuum_On);
            this.groupBox32.Controls.Add(this.btn_Ablation_Stage_4_2_Blow_On);
            this.groupBox32.Location = new System.Drawing.Point(257, 318);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(239, 98);
            this.groupBox32.TabIndex = 43;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "ABLATION STAGE 4 - 2";
            // 
            // lb_Ablation_Stage_4_2_Vacuum_On
            // 
            this.lb_Ablation_Stage_4_2_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_4_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_4_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_4_2_Vacuum_On.Name = "lb_Ablation_Stage_4_2_Vacuum_On";
            this.lb_Ablation_Stage_4_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_4_2_Vacuum_On.TabIndex = 51;
            this.lb_Ablation_Stage_4_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_4_2_Vacuum_On
            // 
            this.btn_Ablation_Stage_4_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_4_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_4_2_Vacuum_On.Name = "btn_Ablation_Stage_4_2_Vacuum_On";
            this.btn_Ablation_Stage_4_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_4_2_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_4_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_4_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_4_2_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_4_2_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_4_2_Blow_On
            // 
            this.btn_Ablation_Stage_4_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_4_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_4_2_Blow_On.Name = "btn_Ablation_Stage_4_2_Blow_On";
            this.btn_Ablation_Stage_4_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_4_2_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_4_2_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_4_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_4_2_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_4_2_Blow_On_Click);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.lb_Ablation_Stage_3_2_Vacuum_On);
            this.groupBox31.Controls.Add(this.btn_Ablation_Stage_3_2_Vacuum_On);
            this.groupBox31.Controls.Add(this.btn_Ablation_Stage_3_2_Blow_On);
            this.groupBox31.Location = new System.Drawing.Point(6, 318);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(239, 98);
            this.groupBox31.TabIndex = 42;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "ABLATION STAGE 3 - 2";
            // 
            // lb_Ablation_Stage_3_2_Vacuum_On
            // 
            this.lb_Ablation_Stage_3_2_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_3_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_3_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_3_2_Vacuum_On.Name = "lb_Ablation_Stage_3_2_Vacuum_On";
            this.lb_Ablation_Stage_3_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_3_2_Vacuum_On.TabIndex = 51;
            this.lb_Ablation_Stage_3_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_3_2_Vacuum_On
            // 
            this.btn_Ablation_Stage_3_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_3_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_3_2_Vacuum_On.Name = "btn_Ablation_Stage_3_2_Vacuum_On";
            this.btn_Ablation_Stage_3_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_3_2_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_3_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_3_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_3_2_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_3_2_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_3_2_Blow_On
            // 
            this.btn_Ablation_Stage_3_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_3_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_3_2_Blow_On.Name = "btn_Ablation_Stage_3_2_Blow_On";
            this.btn_Ablation_Stage_3_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_3_2_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_3_2_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_3_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_3_2_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_3_2_Blow_On_Click);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.lb_Ablation_Stage_2_2_Vacuum_On);
            this.groupBox29.Controls.Add(this.btn_Ablation_Stage_2_2_Vacuum_On);
            this.groupBox29.Controls.Add(this.btn_Ablation_Stage_2_2_Blow_On);
            this.groupBox29.Location = new System.Drawing.Point(257, 110);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(239, 98);
            this.groupBox29.TabIndex = 42;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "ABLATION STAGE 2 - 2";
            // 
            // lb_Ablation_Stage_2_2_Vacuum_On
            // 
            this.lb_Ablation_Stage_2_2_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_2_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_2_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_2_2_Vacuum_On.Name = "lb_Ablation_Stage_2_2_Vacuum_On";
            this.lb_Ablation_Stage_2_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_2_2_Vacuum_On.TabIndex = 49;
            this.lb_Ablation_Stage_2_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_2_2_Vacuum_On
            // 
            this.btn_Ablation_Stage_2_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_2_2_Vacuum_On.Name = "btn_Ablation_Stage_2_2_Vacuum_On";
            this.btn_Ablation_Stage_2_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_2_2_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_2_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_2_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_2_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_2_2_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_2_2_Blow_On
            // 
            this.btn_Ablation_Stage_2_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_2_2_Blow_On.Name = "btn_Ablation_Stage_2_2_Blow_On";
            this.btn_Ablation_Stage_2_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_2_2_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_2_2_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_2_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_2_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_2_2_Blow_On_Click);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.lb_Ablation_Stage_1_2_Vacuum_On);
            this.groupBox30.Controls.Add(this.btn_Ablation_Stage_1_2_Vacuum_On);
            this.groupBox30.Controls.Add(this.btn_Ablation_Stage_1_2_Blow_On);
            this.groupBox30.Location = new System.Drawing.Point(6, 110);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(239, 98);
            this.groupBox30.TabIndex = 41;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "ABLATION STAGE 1 - 2";
            // 
            // lb_Ablation_Stage_1_2_Vacuum_On
            // 
            this.lb_Ablation_Stage_1_2_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_1_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_1_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_1_2_Vacuum_On.Name = "lb_Ablation_Stage_1_2_Vacuum_On";
            this.lb_Ablation_Stage_1_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_1_2_Vacuum_On.TabIndex = 48;
            this.lb_Ablation_Stage_1_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_1_2_Vacuum_On
            // 
            this.btn_Ablation_Stage_1_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_1_2_Vacuum_On.Name = "btn_Ablation_Stage_1_2_Vacuum_On";
            this.btn_Ablation_Stage_1_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_1_2_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_1_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_1_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_2_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_1_2_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_1_2_Blow_On
            // 
            this.btn_Ablation_Stage_1_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_1_2_Blow_On.Name = "btn_Ablation_Stage_1_2_Blow_On";
            this.btn_Ablation_Stage_1_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_1_2_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_1_2_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_1_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_2_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_1_2_Blow_On_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.lb_Ablation_Stage_4_1_Vacuum_On);
            this.groupBox16.Controls.Add(this.btn_Ablation_Stage_4_1_Vacuum_On);
            this.groupBox16.Controls.Add(this.btn_Ablation_Stage_4_1_Blow_On);
            this.groupBox16.Location = new System.Drawing.Point(257, 214);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(239, 98);
            this.groupBox16.TabIndex = 42;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "ABLATION STAGE 4 - 1";
            // 
            // lb_Ablation_Stage_4_1_Vacuum_On
            // 
            this.lb_Ablation_Stage_4_1_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_4_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_4_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_4_1_Vacuum_On.Name = "lb_Ablation_Stage_4_1_Vacuum_On";
            this.lb_Ablation_Stage_4_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_4_1_Vacuum_On.TabIndex = 52;
            this.lb_Ablation_Stage_4_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_4_1_Vacuum_On
            // 
            this.btn_Ablation_Stage_4_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_4_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_4_1_Vacuum_On.Name = "btn_Ablation_Stage_4_1_Vacuum_On";
            this.btn_Ablation_Stage_4_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_4_1_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_4_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_4_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_4_1_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_4_1_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_4_1_Blow_On
            // 
            this.btn_Ablation_Stage_4_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_4_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_4_1_Blow_On.Name = "btn_Ablation_Stage_4_1_Blow_On";
            this.btn_Ablation_Stage_4_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_4_1_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_4_1_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_4_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_4_1_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_4_1_Blow_On_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.lb_Ablation_Stage_3_1_Vacuum_On);
            this.groupBox15.Controls.Add(this.btn_Ablation_Stage_3_1_Vacuum_On);
            this.groupBox15.Controls.Add(this.btn_Ablation_Stage_3_1_Blow_On);
            this.groupBox15.Location = new System.Drawing.Point(6, 214);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(239, 98);
            this.groupBox15.TabIndex = 41;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "ABLATION STAGE 3 - 1";
            // 
            // lb_Ablation_Stage_3_1_Vacuum_On
            // 
            this.lb_Ablation_Stage_3_1_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_3_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_3_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_3_1_Vacuum_On.Name = "lb_Ablation_Stage_3_1_Vacuum_On";
            this.lb_Ablation_Stage_3_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_3_1_Vacuum_On.TabIndex = 50;
            this.lb_Ablation_Stage_3_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_3_1_Vacuum_On
            // 
            this.btn_Ablation_Stage_3_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_3_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_3_1_Vacuum_On.Name = "btn_Ablation_Stage_3_1_Vacuum_On";
            this.btn_Ablation_Stage_3_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_3_1_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_3_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_3_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_3_1_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_3_1_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_3_1_Blow_On
            // 
            this.btn_Ablation_Stage_3_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_3_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_3_1_Blow_On.Name = "btn_Ablation_Stage_3_1_Blow_On";
            this.btn_Ablation_Stage_3_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_3_1_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_3_1_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_3_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_3_1_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_3_1_Blow_On_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.lb_Ablation_Stage_2_1_Vacuum_On);
            this.groupBox14.Controls.Add(this.btn_Ablation_Stage_2_1_Vacuum_On);
            this.groupBox14.Controls.Add(this.btn_Ablation_Stage_2_1_Blow_On);
            this.groupBox14.Location = new System.Drawing.Point(257, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(239, 98);
            this.groupBox14.TabIndex = 40;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "ABLATION STAGE 2 - 1";
            // 
            // lb_Ablation_Stage_2_1_Vacuum_On
            // 
            this.lb_Ablation_Stage_2_1_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_2_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_2_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_2_1_Vacuum_On.Name = "lb_Ablation_Stage_2_1_Vacuum_On";
            this.lb_Ablation_Stage_2_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_2_1_Vacuum_On.TabIndex = 47;
            this.lb_Ablation_Stage_2_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_2_1_Vacuum_On
            // 
            this.btn_Ablation_Stage_2_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_2_1_Vacuum_On.Name = "btn_Ablation_Stage_2_1_Vacuum_On";
            this.btn_Ablation_Stage_2_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_2_1_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_2_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_2_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_1_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_2_1_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_2_1_Blow_On
            // 
            this.btn_Ablation_Stage_2_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_2_1_Blow_On.Name = "btn_Ablation_Stage_2_1_Blow_On";
            this.btn_Ablation_Stage_2_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_2_1_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_2_1_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_2_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_1_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_2_1_Blow_On_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.lb_Ablation_Stage_1_1_Vacuum_On);
            this.groupBox13.Controls.Add(this.btn_Ablation_Stage_1_1_Vacuum_On);
            this.groupBox13.Controls.Add(this.btn_Ablation_Stage_1_1_Blow_On);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(239, 98);
            this.groupBox13.TabIndex = 39;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "ABLATION STAGE 1 - 1";
            // 
            // lb_Ablation_Stage_1_1_Vacuum_On
            // 
            this.lb_Ablation_Stage_1_1_Vacuum_On.AutoSize = true;
            this.lb_Ablation_Stage_1_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_1_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_Ablation_Stage_1_1_Vacuum_On.Name = "lb_Ablation_Stage_1_1_Vacuum_On";
            this.lb_Ablation_Stage_1_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_Ablation_Stage_1_1_Vacuum_On.TabIndex = 47;
            this.lb_Ablation_Stage_1_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_Ablation_Stage_1_1_Vacuum_On
            // 
            this.btn_Ablation_Stage_1_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_Ablation_Stage_1_1_Vacuum_On.Name = "btn_Ablation_Stage_1_1_Vacuum_On";
            this.btn_Ablation_Stage_1_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_1_1_Vacuum_On.TabIndex = 30;
            this.btn_Ablation_Stage_1_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_Ablation_Stage_1_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_1_Vacuum_On.Click += new System.EventHandler(this.btn_Ablation_Stage_1_1_Vacuum_On_Click);
            // 
            // btn_Ablation_Stage_1_1_Blow_On
            // 
            this.btn_Ablation_Stage_1_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_Ablation_Stage_1_1_Blow_On.Name = "btn_Ablation_Stage_1_1_Blow_On";
            this.btn_Ablation_Stage_1_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_Ablation_Stage_1_1_Blow_On.TabIndex = 32;
            this.btn_Ablation_Stage_1_1_Blow_On.Text = "BLOW ON";
            this.btn_Ablation_Stage_1_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_1_Blow_On.Click += new System.EventHandler(this.btn_Ablation_Stage_1_1_Blow_On_Click);
            // 
            // tp_After
            // 
            this.tp_After.Controls.Add(this.groupBox33);
            this.tp_After.Controls.Add(this.groupBox20);
            this.tp_After.Controls.Add(this.groupBox21);
            this.tp_After.Controls.Add(this.groupBox18);
            this.tp_After.Controls.Add(this.groupBox19);
            this.tp_After.Controls.Add(this.groupBox17);
            this.tp_After.Location = new System.Drawing.Point(4, 22);
            this.tp_After.Name = "tp_After";
            this.tp_After.Padding = new System.Windows.Forms.Padding(3);
            this.tp_After.Size = new System.Drawing.Size(1003, 483);
            this.tp_After.TabIndex = 8;
            this.tp_After.Text = "AFTER";
            this.tp_After.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.lb_ULD_Handler_2_2_Vacuum_On);
            this.groupBox33.Controls.Add(this.btn_ULD_Handler_2_2_Down);
            this.groupBox33.Controls.Add(this.lb_ULD_Handler_2_2_Down);
            this.groupBox33.Controls.Add(this.lb_ULD_Handler_2_2_Up);
            this.groupBox33.Controls.Add(this.btn_ULD_Handler_2_2_Vacuum_On);
            this.groupBox33.Controls.Add(this.btn_ULD_Handler_2_2_Blow_On);
            this.groupBox33.Location = new System.Drawing.Point(6, 97);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(355, 100);
            this.groupBox33.TabIndex = 40;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "ULD HANDLER 2 - 2";
            // 
            // lb_ULD_Handler_2_2_Vacuum_On
            // 
            this.lb_ULD_Handler_2_2_Vacuum_On.AutoSize = true;
            this.lb_ULD_Handler_2_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_2_2_Vacuum_On.Location = new System.Drawing.Point(115, 75);
            this.lb_ULD_Handler_2_2_Vacuum_On.Name = "lb_ULD_Handler_2_2_Vacuum_On";
            this.lb_ULD_Handler_2_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_ULD_Handler_2_2_Vacuum_On.TabIndex = 45;
            this.lb_ULD_Handler_2_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_ULD_Handler_2_2_Down
            // 
            this.btn_ULD_Handler_2_2_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_2_2_Down.Location = new System.Drawing.Point(234, 20);
            this.btn_ULD_Handler_2_2_Down.Name = "btn_ULD_Handler_2_2_Down";
            this.btn_ULD_Handler_2_2_Down.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_2_2_Down.TabIndex = 37;
            this.btn_ULD_Handler_2_2_Down.Text = "DOWN";
            this.btn_ULD_Handler_2_2_Down.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_2_2_Down.Click += new System.EventHandler(this.btn_ULD_Handler_2_2_Down_Click);
            // 
            // lb_ULD_Handler_2_2_Down
            // 
            this.lb_ULD_Handler_2_2_Down.AutoSize = true;
            this.lb_ULD_Handler_2_2_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_2_2_Down.Location = new System.Drawing.Point(261, 75);
            this.lb_ULD_Handler_2_2_Down.Name = "lb_ULD_Handler_2_2_Down";
            this.lb_ULD_Handler_2_2_Down.Size = new System.Drawing.Size(78, 14);
            this.lb_ULD_Handler_2_2_Down.TabIndex = 44;
            this.lb_ULD_Handler_2_2_Down.Text = "Picker Down";
            // 
            // lb_ULD_Handler_2_2_Up
            // 
            this.lb_ULD_Handler_2_2_Up.AutoSize = true;
            this.lb_ULD_Handler_2_2_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_2_2_Up.Location = new System.Drawing.Point(193, 75);
            this.lb_ULD_Handler_2_2_Up.Name = "lb_ULD_Handler_2_2_Up";
            this.lb_ULD_Handler_2_2_Up.Size = new System.Drawing.Size(61, 14);
            this.lb_ULD_Handler_2_2_Up.TabIndex = 43;
            this.lb_ULD_Handler_2_2_Up.Text = "Picker Up";
            // 
            // btn_ULD_Handler_2_2_Vacuum_On
            // 
            this.btn_ULD_Handler_2_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_2_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Handler_2_2_Vacuum_On.Name = "btn_ULD_Handler_2_2_Vacuum_On";
            this.btn_ULD_Handler_2_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_2_2_Vacuum_On.TabIndex = 30;
            this.btn_ULD_Handler_2_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_ULD_Handler_2_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_2_2_Vacuum_On.Click += new System.EventHandler(this.btn_ULD_Handler_2_2_Vacuum_On_Click);
            // 
            // btn_ULD_Handler_2_2_Blow_On
            // 
            this.btn_ULD_Handler_2_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_2_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Handler_2_2_Blow_On.Name = "btn_ULD_Handler_2_2_Blow_On";
            this.btn_ULD_Handler_2_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_2_2_Blow_On.TabIndex = 32;
            this.btn_ULD_Handler_2_2_Blow_On.Text = "BLOW ON";
            this.btn_ULD_Handler_2_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_2_2_Blow_On.Click += new System.EventHandler(this.btn_ULD_Handler_2_2_Blow_On_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.lb_AOI_Stage_2_Vacuum_On);
            this.groupBox20.Controls.Add(this.btn_AOI_Stage_2_Vacuum_On);
            this.groupBox20.Controls.Add(this.btn_AOI_Stage_2_Blow_On);
            this.groupBox20.Location = new System.Drawing.Point(6, 320);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(239, 98);
            this.groupBox20.TabIndex = 44;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "AOI STAGE 2";
            // 
            // lb_AOI_Stage_2_Vacuum_On
            // 
            this.lb_AOI_Stage_2_Vacuum_On.AutoSize = true;
            this.lb_AOI_Stage_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_AOI_Stage_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_AOI_Stage_2_Vacuum_On.Name = "lb_AOI_Stage_2_Vacuum_On";
            this.lb_AOI_Stage_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_AOI_Stage_2_Vacuum_On.TabIndex = 48;
            this.lb_AOI_Stage_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_AOI_Stage_2_Vacuum_On
            // 
            this.btn_AOI_Stage_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AOI_Stage_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_AOI_Stage_2_Vacuum_On.Name = "btn_AOI_Stage_2_Vacuum_On";
            this.btn_AOI_Stage_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_AOI_Stage_2_Vacuum_On.TabIndex = 30;
            this.btn_AOI_Stage_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_AOI_Stage_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_AOI_Stage_2_Vacuum_On.Click += new System.EventHandler(this.btn_AOI_Stage_2_Vacuum_On_Click);
            // 
            // btn_AOI_Stage_2_Blow_On
            // 
            this.btn_AOI_Stage_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AOI_Stage_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_AOI_Stage_2_Blow_On.Name = "btn_AOI_Stage_2_Blow_On";
            this.btn_AOI_Stage_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_AOI_Stage_2_Blow_On.TabIndex = 32;
            this.btn_AOI_Stage_2_Blow_On.Text = "BLOW ON";
            this.btn_AOI_Stage_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_AOI_Stage_2_Blow_On.Click += new System.EventHandler(this.btn_AOI_Stage_2_Blow_On_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.lb_AOI_Stage_1_Vacuum_On);
            this.groupBox21.Controls.Add(this.btn_AOI_Stage_1_Vacuum_On);
            this.groupBox21.Controls.Add(this.btn_AOI_Stage_1_Blow_On);
            this.groupBox21.Location = new System.Drawing.Point(6, 216);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(239, 98);
            this.groupBox21.TabIndex = 43;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "AOI STAGE 1";
            // 
            // lb_AOI_Stage_1_Vacuum_On
            // 
            this.lb_AOI_Stage_1_Vacuum_On.AutoSize = true;
            this.lb_AOI_Stage_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_AOI_Stage_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_AOI_Stage_1_Vacuum_On.Name = "lb_AOI_Stage_1_Vacuum_On";
            this.lb_AOI_Stage_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_AOI_Stage_1_Vacuum_On.TabIndex = 48;
            this.lb_AOI_Stage_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_AOI_Stage_1_Vacuum_On
            // 
            this.btn_AOI_Stage_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AOI_Stage_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_AOI_Stage_1_Vacuum_On.Name = "btn_AOI_Stage_1_Vacuum_On";
            this.btn_AOI_Stage_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_AOI_Stage_1_Vacuum_On.TabIndex = 30;
            this.btn_AOI_Stage_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_AOI_Stage_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_AOI_Stage_1_Vacuum_On.Click += new System.EventHandler(this.btn_AOI_Stage_1_Vacuum_On_Click);
            // 
            // btn_AOI_Stage_1_Blow_On
            // 
            this.btn_AOI_Stage_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AOI_Stage_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_AOI_Stage_1_Blow_On.Name = "btn_AOI_Stage_1_Blow_On";
            this.btn_AOI_Stage_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_AOI_Stage_1_Blow_On.TabIndex = 32;
            this.btn_AOI_Stage_1_Blow_On.Text = "BLOW ON";
            this.btn_AOI_Stage_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_AOI_Stage_1_Blow_On.Click += new System.EventHandler(this.btn_AOI_Stage_1_Blow_On_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.lb_ULD_Reverse_2_Vacuum_On);
            this.groupBox18.Controls.Add(this.btn_ULD_Reverse_2_Vacuum_On);
            this.groupBox18.Controls.Add(this.btn_ULD_Reverse_2_Blow_On);
            this.groupBox18.Location = new System.Drawing.Point(251, 320);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(239, 98);
            this.groupBox18.TabIndex = 42;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "CELL REVERSE 2";
            // 
            // lb_ULD_Reverse_2_Vacuum_On
            // 
            this.lb_ULD_Reverse_2_Vacuum_On.AutoSize = true;
            this.lb_ULD_Reverse_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Reverse_2_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_ULD_Reverse_2_Vacuum_On.Name = "lb_ULD_Reverse_2_Vacuum_On";
            this.lb_ULD_Reverse_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_ULD_Reverse_2_Vacuum_On.TabIndex = 48;
            this.lb_ULD_Reverse_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_ULD_Reverse_2_Vacuum_On
            // 
            this.btn_ULD_Reverse_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Reverse_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Reverse_2_Vacuum_On.Name = "btn_ULD_Reverse_2_Vacuum_On";
            this.btn_ULD_Reverse_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Reverse_2_Vacuum_On.TabIndex = 30;
            this.btn_ULD_Reverse_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_ULD_Reverse_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Reverse_2_Vacuum_On.Click += new System.EventHandler(this.btn_ULD_Reverse_2_Vacuum_On_Click);
            // 
            // btn_ULD_Reverse_2_Blow_On
            // 
            this.btn_ULD_Reverse_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Reverse_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Reverse_2_Blow_On.Name = "btn_ULD_Reverse_2_Blow_On";
            this.btn_ULD_Reverse_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Reverse_2_Blow_On.TabIndex = 32;
            this.btn_ULD_Reverse_2_Blow_On.Text = "BLOW ON";
            this.btn_ULD_Reverse_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Reverse_2_Blow_On.Click += new System.EventHandler(this.btn_ULD_Reverse_2_Blow_On_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.lb_ULD_Reverse_1_Vacuum_On);
            this.groupBox19.Controls.Add(this.btn_ULD_Reverse_1_Vacuum_On);
            this.groupBox19.Controls.Add(this.btn_ULD_Reverse_1_Blow_On);
            this.groupBox19.Location = new System.Drawing.Point(251, 216);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(239, 98);
            this.groupBox19.TabIndex = 41;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "CELL REVERSE 1";
            // 
            // lb_ULD_Reverse_1_Vacuum_On
            // 
            this.lb_ULD_Reverse_1_Vacuum_On.AutoSize = true;
            this.lb_ULD_Reverse_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Reverse_1_Vacuum_On.Location = new System.Drawing.Point(156, 75);
            this.lb_ULD_Reverse_1_Vacuum_On.Name = "lb_ULD_Reverse_1_Vacuum_On";
            this.lb_ULD_Reverse_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_ULD_Reverse_1_Vacuum_On.TabIndex = 48;
            this.lb_ULD_Reverse_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_ULD_Reverse_1_Vacuum_On
            // 
            this.btn_ULD_Reverse_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Reverse_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Reverse_1_Vacuum_On.Name = "btn_ULD_Reverse_1_Vacuum_On";
            this.btn_ULD_Reverse_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Reverse_1_Vacuum_On.TabIndex = 30;
            this.btn_ULD_Reverse_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_ULD_Reverse_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Reverse_1_Vacuum_On.Click += new System.EventHandler(this.btn_ULD_Reverse_1_Vacuum_On_Click);
            // 
            // btn_ULD_Reverse_1_Blow_On
            // 
            this.btn_ULD_Reverse_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Reverse_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Reverse_1_Blow_On.Name = "btn_ULD_Reverse_1_Blow_On";
            this.btn_ULD_Reverse_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Reverse_1_Blow_On.TabIndex = 32;
            this.btn_ULD_Reverse_1_Blow_On.Text = "BLOW ON";
            this.btn_ULD_Reverse_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Reverse_1_Blow_On.Click += new System.EventHandler(this.btn_ULD_Reverse_1_Blow_On_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.lb_ULD_Handler_2_1_Vacuum_On);
            this.groupBox17.Controls.Add(this.lb_ULD_Handler_2_1_Down);
            this.groupBox17.Controls.Add(this.lb_ULD_Handler_2_1_Up);
            this.groupBox17.Controls.Add(this.btn_ULD_Handler_2_1_Down);
            this.groupBox17.Controls.Add(this.btn_ULD_Handler_2_1_Vacuum_On);
            this.groupBox17.Controls.Add(this.btn_ULD_Handler_2_1_Blow_On);
            this.groupBox17.Location = new System.Drawing.Point(6, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(355, 100);
            this.groupBox17.TabIndex = 39;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "ULD HANDLER 2 - 1";
            // 
            // lb_ULD_Handler_2_1_Vacuum_On
            // 
            this.lb_ULD_Handler_2_1_Vacuum_On.AutoSize = true;
            this.lb_ULD_Handler_2_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_2_1_Vacuum_On.Location = new System.Drawing.Point(115, 75);
            this.lb_ULD_Handler_2_1_Vacuum_On.Name = "lb_ULD_Handler_2_1_Vacuum_On";
            this.lb_ULD_Handler_2_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_ULD_Handler_2_1_Vacuum_On.TabIndex = 42;
            this.lb_ULD_Handler_2_1_Vacuum_On.Text = "Vacuum on";
            // 
            // lb_ULD_Handler_2_1_Down
            // 
            this.lb_ULD_Handler_2_1_Down.AutoSize = true;
            this.lb_ULD_Handler_2_1_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_2_1_Down.Location = new System.Drawing.Point(261, 75);
            this.lb_ULD_Handler_2_1_Down.Name = "lb_ULD_Handler_2_1_Down";
            this.lb_ULD_Handler_2_1_Down.Size = new System.Drawing.Size(78, 14);
            this.lb_ULD_Handler_2_1_Down.TabIndex = 41;
            this.lb_ULD_Handler_2_1_Down.Text = "Picker Down";
            // 
            // lb_ULD_Handler_2_1_Up
            // 
            this.lb_ULD_Handler_2_1_Up.AutoSize = true;
            this.lb_ULD_Handler_2_1_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_2_1_Up.Location = new System.Drawing.Point(193, 75);
            this.lb_ULD_Handler_2_1_Up.Name = "lb_ULD_Handler_2_1_Up";
            this.lb_ULD_Handler_2_1_Up.Size = new System.Drawing.Size(61, 14);
            this.lb_ULD_Handler_2_1_Up.TabIndex = 40;
            this.lb_ULD_Handler_2_1_Up.Text = "Picker Up";
            // 
            // btn_ULD_Handler_2_1_Down
            // 
            this.btn_ULD_Handler_2_1_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_2_1_Down.Location = new System.Drawing.Point(234, 20);
            this.btn_ULD_Handler_2_1_Down.Name = "btn_ULD_Handler_2_1_Down";
            this.btn_ULD_Handler_2_1_Down.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_2_1_Down.TabIndex = 36;
            this.btn_ULD_Handler_2_1_Down.Text = "DOWN";
            this.btn_ULD_Handler_2_1_Down.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_2_1_Down.Click += new System.EventHandler(this.btn_ULD_Handler_2_1_Down_Click);
            // 
            // btn_ULD_Handler_2_1_Vacuum_On
            // 
            this.btn_ULD_Handler_2_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_2_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Handler_2_1_Vacuum_On.Name = "btn_ULD_Handler_2_1_Vacuum_On";
            this.btn_ULD_Handler_2_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_2_1_Vacuum_On.TabIndex = 30;
            this.btn_ULD_Handler_2_1_Vacuum_On.Text = "VACUUM ON";
        }
    }
}
