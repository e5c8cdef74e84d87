/*
 * Sets layout, text and event handlers for tray indicators, motor-control panel and section
 * selector buttons, then resumes container layouts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Serialization;



namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Position : Form
    {
        #region Designer

        private void InitializeComponentPart5()
        {

            lb_ULD_Tray_Ok_Clamp_2_UnClamp.Location = new System.Drawing.Point(500, 95);
            lb_ULD_Tray_Ok_Clamp_2_UnClamp.Name = "lb_ULD_Tray_Ok_Clamp_2_UnClamp";
            lb_ULD_Tray_Ok_Clamp_2_UnClamp.Size = new System.Drawing.Size(110, 14);
            lb_ULD_Tray_Ok_Clamp_2_UnClamp.TabIndex = 73;
            lb_ULD_Tray_Ok_Clamp_2_UnClamp.Text = "Clamp 2 UnClamp";
            // lb_ULD_Tray_Ok_Align_Y_2_Fwd
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd.Location = new System.Drawing.Point(496, 117);
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd.Name = "lb_ULD_Tray_Ok_Align_Y_2_Fwd";
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd.TabIndex = 84;
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd.Text = "Align Y 2 Fwd";
            // lb_ULD_Tray_Ok_Clamp_2_Clamp
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp.AutoSize = true;
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp.Location = new System.Drawing.Point(500, 75);
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp.Name = "lb_ULD_Tray_Ok_Clamp_2_Clamp";
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp.Size = new System.Drawing.Size(95, 14);
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp.TabIndex = 72;
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp.Text = "Clamp 2 Clamp";
            // lb_ULD_Tray_Ok_Align_Y_1_Bwd
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd.Location = new System.Drawing.Point(405, 138);
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd.Name = "lb_ULD_Tray_Ok_Align_Y_1_Bwd";
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd.TabIndex = 83;
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd.Text = "Align Y 1 Bwd";
            // lb_ULD_Tray_Ok_Clamp_1_UnClamp
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp.AutoSize = true;
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp.Location = new System.Drawing.Point(384, 95);
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp.Name = "lb_ULD_Tray_Ok_Clamp_1_UnClamp";
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp.Size = new System.Drawing.Size(110, 14);
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp.TabIndex = 71;
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp.Text = "Clamp 1 UnClamp";
            // lb_ULD_Tray_Ok_Align_Y_1_Fwd
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd.Location = new System.Drawing.Point(405, 117);
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd.Name = "lb_ULD_Tray_Ok_Align_Y_1_Fwd";
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd.TabIndex = 82;
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd.Text = "Align Y 1 Fwd";
            // lb_ULD_Tray_Ok_Clamp_1_Clamp
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp.AutoSize = true;
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp.Location = new System.Drawing.Point(384, 75);
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp.Name = "lb_ULD_Tray_Ok_Clamp_1_Clamp";
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp.Size = new System.Drawing.Size(95, 14);
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp.TabIndex = 70;
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp.Text = "Clamp 1 Clamp";
            // lb_ULD_Tray_Ok_Align_X_2_Bwd
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd.Location = new System.Drawing.Point(314, 138);
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd.Name = "lb_ULD_Tray_Ok_Align_X_2_Bwd";
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd.TabIndex = 81;
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd.Text = "Align X 2 Bwd";
            // lb_ULD_Tray_Ok_Stacker_4_Bwd
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd.Location = new System.Drawing.Point(291, 95);
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd.Name = "lb_ULD_Tray_Ok_Stacker_4_Bwd";
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd.TabIndex = 69;
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd.Text = "Stacker 4 Bwd";
            // lb_ULD_Tray_Ok_Align_X_2_Fwd
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd.Location = new System.Drawing.Point(314, 117);
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd.Name = "lb_ULD_Tray_Ok_Align_X_2_Fwd";
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd.TabIndex = 80;
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd.Text = "Align X 2 Fwd";
            // lb_ULD_Tray_Ok_Stacker_4_Fwd
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd.Location = new System.Drawing.Point(291, 75);
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd.Name = "lb_ULD_Tray_Ok_Stacker_4_Fwd";
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd.TabIndex = 68;
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd.Text = "Stacker 4 Fwd";
            // lb_ULD_Tray_Ok_Align_X_1_Bwd
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd.Location = new System.Drawing.Point(223, 138);
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd.Name = "lb_ULD_Tray_Ok_Align_X_1_Bwd";
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd.TabIndex = 79;
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd.Text = "Align X 1 Bwd";
            // lb_ULD_Tray_Ok_Stacker_3_Bwd
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd.Location = new System.Drawing.Point(198, 95);
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd.Name = "lb_ULD_Tray_Ok_Stacker_3_Bwd";
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd.TabIndex = 67;
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd.Text = "Stacker 3 Bwd";
            // lb_ULD_Tray_Ok_Align_X_1_Fwd
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd.Location = new System.Drawing.Point(223, 117);
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd.Name = "lb_ULD_Tray_Ok_Align_X_1_Fwd";
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd.TabIndex = 78;
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd.Text = "Align X 1 Fwd";
            // lb_ULD_Tray_Ok_Stacker_3_Fwd
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd.Location = new System.Drawing.Point(198, 75);
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd.Name = "lb_ULD_Tray_Ok_Stacker_3_Fwd";
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd.TabIndex = 66;
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd.Text = "Stacker 3 Fwd";
            // lb_ULD_Tray_Ok_Align_Top_2_Bwd
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd.Location = new System.Drawing.Point(117, 138);
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd.Name = "lb_ULD_Tray_Ok_Align_Top_2_Bwd";
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd.Size = new System.Drawing.Size(100, 14);
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd.TabIndex = 77;
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd.Text = "Align Top 2 Bwd";
            // lb_ULD_Tray_Ok_Stacker_2_Bwd
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd.Location = new System.Drawing.Point(105, 95);
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd.Name = "lb_ULD_Tray_Ok_Stacker_2_Bwd";
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd.TabIndex = 65;
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd.Text = "Stacker 2 Bwd";
            // lb_ULD_Tray_Ok_Align_Top_2_Fwd
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd.Location = new System.Drawing.Point(117, 117);
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd.Name = "lb_ULD_Tray_Ok_Align_Top_2_Fwd";
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd.Size = new System.Drawing.Size(99, 14);
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd.TabIndex = 76;
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd.Text = "Align Top 2 Fwd";
            // lb_ULD_Tray_Ok_Stacker_2_Fwd
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd.Location = new System.Drawing.Point(105, 75);
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd.Name = "lb_ULD_Tray_Ok_Stacker_2_Fwd";
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd.TabIndex = 64;
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd.Text = "Stacker 2 Fwd";
            // lb_ULD_Tray_Ok_Align_Top_1_Bwd
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd.Location = new System.Drawing.Point(12, 138);
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd.Name = "lb_ULD_Tray_Ok_Align_Top_1_Bwd";
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd.Size = new System.Drawing.Size(100, 14);
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd.TabIndex = 75;
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd.Text = "Align Top 1 Bwd";
            // lb_ULD_Tray_Ok_Stacker_1_Bwd
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd.Location = new System.Drawing.Point(12, 95);
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd.Name = "lb_ULD_Tray_Ok_Stacker_1_Bwd";
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd.TabIndex = 63;
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd.Text = "Stacker 1 Bwd";
            // lb_ULD_Tray_Ok_Align_Top_1_Fwd
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd.Location = new System.Drawing.Point(12, 117);
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd.Name = "lb_ULD_Tray_Ok_Align_Top_1_Fwd";
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd.Size = new System.Drawing.Size(99, 14);
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd.TabIndex = 74;
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd.Text = "Align Top 1 Fwd";
            // lb_ULD_Tray_Ok_Stacker_1_Fwd
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd.Location = new System.Drawing.Point(12, 75);
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd.Name = "lb_ULD_Tray_Ok_Stacker_1_Fwd";
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd.TabIndex = 62;
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd.Text = "Stacker 1 Fwd";
            // btn_ULD_Tray_OK_Align_Top
            this.btn_ULD_Tray_OK_Align_Top.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_OK_Align_Top.Location = new System.Drawing.Point(234, 20);
            this.btn_ULD_Tray_OK_Align_Top.Name = "btn_ULD_Tray_OK_Align_Top";
            this.btn_ULD_Tray_OK_Align_Top.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_OK_Align_Top.TabIndex = 34;
            this.btn_ULD_Tray_OK_Align_Top.Text = "ALIGN TOP";
            this.btn_ULD_Tray_OK_Align_Top.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_OK_Align_Top.Click += new System.EventHandler(this.btn_ULD_Tray_OK_Align_Top_Click);
            // btn_ULD_Tray_OK_Stacker_Sol
            this.btn_ULD_Tray_OK_Stacker_Sol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_OK_Stacker_Sol.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Tray_OK_Stacker_Sol.Name = "btn_ULD_Tray_OK_Stacker_Sol";
            this.btn_ULD_Tray_OK_Stacker_Sol.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_OK_Stacker_Sol.TabIndex = 30;
            this.btn_ULD_Tray_OK_Stacker_Sol.Text = "STACKER SOL";
            this.btn_ULD_Tray_OK_Stacker_Sol.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_OK_Stacker_Sol.Click += new System.EventHandler(this.btn_ULD_Tray_OK_Stacker_Sol_Click);
            // btn_ULD_Tray_OK_Align_Y
            this.btn_ULD_Tray_OK_Align_Y.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_OK_Align_Y.Location = new System.Drawing.Point(456, 20);
            this.btn_ULD_Tray_OK_Align_Y.Name = "btn_ULD_Tray_OK_Align_Y";
            this.btn_ULD_Tray_OK_Align_Y.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_OK_Align_Y.TabIndex = 33;
            this.btn_ULD_Tray_OK_Align_Y.Text = "ALIGN Y";
            this.btn_ULD_Tray_OK_Align_Y.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_OK_Align_Y.Click += new System.EventHandler(this.btn_ULD_Tray_OK_Align_Y_Click);
            // btn_ULD_Tray_OK_Align_X
            this.btn_ULD_Tray_OK_Align_X.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_OK_Align_X.Location = new System.Drawing.Point(345, 20);
            this.btn_ULD_Tray_OK_Align_X.Name = "btn_ULD_Tray_OK_Align_X";
            this.btn_ULD_Tray_OK_Align_X.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_OK_Align_X.TabIndex = 31;
            this.btn_ULD_Tray_OK_Align_X.Text = "ALIGN X";
            this.btn_ULD_Tray_OK_Align_X.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_OK_Align_X.Click += new System.EventHandler(this.btn_ULD_Tray_OK_Align_X_Click);
            // btn_ULD_Tray_OK_Clamp_Sol
            this.btn_ULD_Tray_OK_Clamp_Sol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_OK_Clamp_Sol.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Tray_OK_Clamp_Sol.Name = "btn_ULD_Tray_OK_Clamp_Sol";
            this.btn_ULD_Tray_OK_Clamp_Sol.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_OK_Clamp_Sol.TabIndex = 32;
            this.btn_ULD_Tray_OK_Clamp_Sol.Text = "CLAMP SOL";
            this.btn_ULD_Tray_OK_Clamp_Sol.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_OK_Clamp_Sol.Click += new System.EventHandler(this.btn_ULD_Tray_OK_Clamp_Sol_Click);
            // pnl_Motor_Control
            this.pnl_Motor_Control.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Motor_Control.Controls.Add(this.gb_Position);
            this.pnl_Motor_Control.Controls.Add(this.gb_Control);
            this.pnl_Motor_Control.Controls.Add(this.gb_Status);
            this.pnl_Motor_Control.Controls.Add(this.lb_Motor_Name);
            this.pnl_Motor_Control.Controls.Add(this.lb_Motor_Axis);
            this.pnl_Motor_Control.Controls.Add(this.lb_Motor_Axis_);
            this.pnl_Motor_Control.Location = new System.Drawing.Point(737, 86);
            this.pnl_Motor_Control.Name = "pnl_Motor_Control";
            this.pnl_Motor_Control.Size = new System.Drawing.Size(1011, 124);
            this.pnl_Motor_Control.TabIndex = 58;
            // gb_Position
            this.gb_Position.Controls.Add(this.btn_Relative);
            this.gb_Position.Controls.Add(this.panel5);
            this.gb_Position.Controls.Add(this.panel6);
            this.gb_Position.Controls.Add(this.btn_Absolute);
            this.gb_Position.Controls.Add(this.panel7);
            this.gb_Position.Controls.Add(this.panel8);
            this.gb_Position.Location = new System.Drawing.Point(3, 25);
            this.gb_Position.Name = "gb_Position";
            this.gb_Position.Size = new System.Drawing.Size(408, 95);
            this.gb_Position.TabIndex = 25;
            this.gb_Position.TabStop = false;
            this.gb_Position.Text = "Position";
            // btn_Relative
            this.btn_Relative.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Relative.Location = new System.Drawing.Point(317, 42);
            this.btn_Relative.Name = "btn_Relative";
            this.btn_Relative.Size = new System.Drawing.Size(85, 46);
            this.btn_Relative.TabIndex = 30;
            this.btn_Relative.Text = "Relative";
            this.btn_Relative.UseVisualStyleBackColor = true;
            this.btn_Relative.Click += new System.EventHandler(this.btn_Relative_Click);
            // panel5
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.tb_Move_Speed);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.lb_Move_Speed_);
            this.panel5.Location = new System.Drawing.Point(6, 68);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(205, 20);
            this.panel5.TabIndex = 28;
            // tb_Move_Speed
            this.tb_Move_Speed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Move_Speed.Location = new System.Drawing.Point(102, -1);
            this.tb_Move_Speed.Name = "tb_Move_Speed";
            this.tb_Move_Speed.Size = new System.Drawing.Size(60, 21);
            this.tb_Move_Speed.TabIndex = 27;
            this.tb_Move_Speed.Text = "000.000";
            this.tb_Move_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label1
            this.label1.Location = new System.Drawing.Point(164, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 28;
            this.label1.Text = "mm/s";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Move_Speed_
            this.lb_Move_Speed_.BackColor = System.Drawing.Color.White;
            this.lb_Move_Speed_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Move_Speed_.Location = new System.Drawing.Point(0, 0);
            this.lb_Move_Speed_.Name = "lb_Move_Speed_";
            this.lb_Move_Speed_.Size = new System.Drawing.Size(104, 18);
            this.lb_Move_Speed_.TabIndex = 20;
            this.lb_Move_Speed_.Text = "Move Speed";
            this.lb_Move_Speed_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // panel6
            this.panel6.AutoSize = true;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.lb_Current_Speed);
            this.panel6.Controls.Add(this.lb_Current_Speed_);
            this.panel6.Location = new System.Drawing.Point(204, 16);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(198, 20);
            this.panel6.TabIndex = 26;
            // label10
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Location = new System.Drawing.Point(156, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 18);
            this.label10.TabIndex = 26;
            this.label10.Text = "mm/s";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Current_Speed
            this.lb_Current_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Current_Speed.Location = new System.Drawing.Point(104, 0);
            this.lb_Current_Speed.Name = "lb_Current_Speed";
            this.lb_Current_Speed.Size = new System.Drawing.Size(52, 18);
            this.lb_Current_Speed.TabIndex = 22;
            this.lb_Current_Speed.Text = "000.000";
            this.lb_Current_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Current_Speed_
            this.lb_Current_Speed_.BackColor = System.Drawing.Color.White;
            this.lb_Current_Speed_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Current_Speed_.Location = new System.Drawing.Point(0, 0);
            this.lb_Current_Speed_.Name = "lb_Current_Speed_";
            this.lb_Current_Speed_.Size = new System.Drawing.Size(104, 18);
            this.lb_Current_Speed_.TabIndex = 20;
            this.lb_Current_Speed_.Text = "Current Speed :";
            this.lb_Current_Speed_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // btn_Absolute
            this.btn_Absolute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Absolute.Location = new System.Drawing.Point(221, 42);
            this.btn_Absolute.Name = "btn_Absolute";
            this.btn_Absolute.Size = new System.Drawing.Size(85, 46);
            this.btn_Absolute.TabIndex = 29;
            this.btn_Absolute.Text = "Absolute";
            this.btn_Absolute.UseVisualStyleBackColor = true;
            this.btn_Absolute.Click += new System.EventHandler(this.btn_Absolute_Click);
            // panel7
            this.panel7.AutoSize = true;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.lb_Current_Position);
            this.panel7.Controls.Add(this.lb_Current_Position_);
            this.panel7.Location = new System.Drawing.Point(6, 16);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(193, 20);
            this.panel7.TabIndex = 21;
            // label5
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(156, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 18);
            this.label5.TabIndex = 26;
            this.label5.Text = "mm";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Current_Position
            this.lb_Current_Position.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Current_Position.Location = new System.Drawing.Point(104, 0);
            this.lb_Current_Position.Name = "lb_Current_Position";
            this.lb_Current_Position.Size = new System.Drawing.Size(52, 18);
            this.lb_Current_Position.TabIndex = 22;
            this.lb_Current_Position.Text = "000.000";
            this.lb_Current_Position.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Current_Position_
            this.lb_Current_Position_.BackColor = System.Drawing.Color.White;
            this.lb_Current_Position_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Current_Position_.Location = new System.Drawing.Point(0, 0);
            this.lb_Current_Position_.Name = "lb_Current_Position_";
            this.lb_Current_Position_.Size = new System.Drawing.Size(104, 18);
            this.lb_Current_Position_.TabIndex = 20;
            this.lb_Current_Position_.Text = "Current Position :";
            this.lb_Current_Position_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // panel8
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.tb_Move_Position);
            this.panel8.Controls.Add(this.label17);
            this.panel8.Controls.Add(this.lb_Move_Position_);
            this.panel8.Location = new System.Drawing.Point(6, 42);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(205, 20);
            this.panel8.TabIndex = 27;
            // tb_Move_Position
            this.tb_Move_Position.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Move_Position.Location = new System.Drawing.Point(102, -1);
            this.tb_Move_Position.Name = "tb_Move_Position";
            this.tb_Move_Position.Size = new System.Drawing.Size(60, 21);
            this.tb_Move_Position.TabIndex = 27;
            this.tb_Move_Position.Text = "000.000";
            this.tb_Move_Position.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // label17
            this.label17.Location = new System.Drawing.Point(163, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 18);
            this.label17.TabIndex = 28;
            this.label17.Text = "mm";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Move_Position_
            this.lb_Move_Position_.BackColor = System.Drawing.Color.White;
            this.lb_Move_Position_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Move_Position_.Location = new System.Drawing.Point(0, 0);
            this.lb_Move_Position_.Name = "lb_Move_Position_";
            this.lb_Move_Position_.Size = new System.Drawing.Size(104, 18);
            this.lb_Move_Position_.TabIndex = 20;
            this.lb_Move_Position_.Text = "Move Position";
            this.lb_Move_Position_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // gb_Control
            this.gb_Control.Controls.Add(this.btn_Error_Reset);
            this.gb_Control.Controls.Add(this.btn_Positive_Move);
            this.gb_Control.Controls.Add(this.btn_Negative_Move);
            this.gb_Control.Controls.Add(this.btn_Home);
            this.gb_Control.Controls.Add(this.btn_Move_Stop);
            this.gb_Control.Controls.Add(this.btn_Servo_On);
            this.gb_Control.Controls.Add(this.btn_Servo_Off);
            this.gb_Control.Location = new System.Drawing.Point(417, 25);
            this.gb_Control.Name = "gb_Control";
            this.gb_Control.Size = new System.Drawing.Size(365, 95);
            this.gb_Control.TabIndex = 24;
            this.gb_Control.TabStop = false;
            this.gb_Control.Text = "Control";
            // btn_Error_Reset
            this.btn_Error_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Error_Reset.Location = new System.Drawing.Point(6, 41);
            this.btn_Error_Reset.Name = "btn_Error_Reset";
            this.btn_Error_Reset.Size = new System.Drawing.Size(128, 22);
            this.btn_Error_Reset.TabIndex = 35;
            this.btn_Error_Reset.Text = "Error Reset";
            this.btn_Error_Reset.UseVisualStyleBackColor = true;
            this.btn_Error_Reset.Click += new System.EventHandler(this.btn_Error_Reset_Click);
            // btn_Positive_Move
            this.btn_Positive_Move.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Positive_Move.Location = new System.Drawing.Point(136, 65);
            this.btn_Positive_Move.Name = "btn_Positive_Move";
            this.btn_Positive_Move.Size = new System.Drawing.Size(128, 23);
            this.btn_Positive_Move.TabIndex = 34;
            this.btn_Positive_Move.Text = ">> +";
            this.btn_Positive_Move.UseVisualStyleBackColor = true;
            this.btn_Positive_Move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Positive_Move_MouseDown);
            this.btn_Positive_Move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Positive_Move_MouseUp);
            // btn_Negative_Move
            this.btn_Negative_Move.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Negative_Move.Location = new System.Drawing.Point(6, 65);
            this.btn_Negative_Move.Name = "btn_Negative_Move";
            this.btn_Negative_Move.Size = new System.Drawing.Size(128, 23);
            this.btn_Negative_Move.TabIndex = 33;
            this.btn_Negative_Move.Text = "- <<";
            this.btn_Negative_Move.UseVisualStyleBackColor = true;
            this.btn_Negative_Move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Negative_Move_MouseDown);
            this.btn_Negative_Move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Negative_Move_MouseUp);
            // btn_Home
            this.btn_Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Home.Location = new System.Drawing.Point(136, 40);
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.Size = new System.Drawing.Size(128, 22);
            this.btn_Home.TabIndex = 11;
            this.btn_Home.Text = "Home";
            this.btn_Home.UseVisualStyleBackColor = true;
            this.btn_Home.Click += new System.EventHandler(this.btn_Home_Click);
            // btn_Move_Stop
            this.btn_Move_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Move_Stop.Location = new System.Drawing.Point(270, 20);
            this.btn_Move_Stop.Name = "btn_Move_Stop";
            this.btn_Move_Stop.Size = new System.Drawing.Size(82, 67);
            this.btn_Move_Stop.TabIndex = 10;
            this.btn_Move_Stop.Text = "Move Stop";
            this.btn_Move_Stop.UseVisualStyleBackColor = true;
            this.btn_Move_Stop.Click += new System.EventHandler(this.btn_Move_Stop_Click);
            // btn_Servo_On
            this.btn_Servo_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Servo_On.Location = new System.Drawing.Point(6, 16);
            this.btn_Servo_On.Name = "btn_Servo_On";
            this.btn_Servo_On.Size = new System.Drawing.Size(128, 22);
            this.btn_Servo_On.TabIndex = 8;
            this.btn_Servo_On.Text = "Servo On";
            this.btn_Servo_On.UseVisualStyleBackColor = true;
            this.btn_Servo_On.Click += new System.EventHandler(this.btn_Servo_On_Click);
            // btn_Servo_Off
            this.btn_Servo_Off.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Servo_Off.Location = new System.Drawing.Point(136, 16);
            this.btn_Servo_Off.Name = "btn_Servo_Off";
            this.btn_Servo_Off.Size = new System.Drawing.Size(128, 22);
            this.btn_Servo_Off.TabIndex = 9;
            this.btn_Servo_Off.Text = "Servo Off";
            this.btn_Servo_Off.UseVisualStyleBackColor = true;
            this.btn_Servo_Off.Click += new System.EventHandler(this.btn_Servo_Off_Click);
            // gb_Status
            this.gb_Status.Controls.Add(this.lb_Servo_On);
            this.gb_Status.Controls.Add(this.lb_In_Position);
            this.gb_Status.Controls.Add(this.lb_Home);
            this.gb_Status.Controls.Add(this.lb_Negative_Limit);
            this.gb_Status.Controls.Add(this.lb_Positive_Limit);
            this.gb_Status.Controls.Add(this.lb_Error_Stop);
            this.gb_Status.Location = new System.Drawing.Point(788, 25);
            this.gb_Status.Name = "gb_Status";
            this.gb_Status.Size = new System.Drawing.Size(219, 95);
            this.gb_Status.TabIndex = 23;
            this.gb_Status.TabStop = false;
            this.gb_Status.Text = "Status";
            // lb_Servo_On
            this.lb_Servo_On.BackColor = System.Drawing.Color.Green;
            this.lb_Servo_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Servo_On.ForeColor = System.Drawing.Color.White;
            this.lb_Servo_On.Location = new System.Drawing.Point(6, 14);
            this.lb_Servo_On.Name = "lb_Servo_On";
            this.lb_Servo_On.Size = new System.Drawing.Size(100, 21);
            this.lb_Servo_On.TabIndex = 11;
            this.lb_Servo_On.Text = "Servo On";
            this.lb_Servo_On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_In_Position
            this.lb_In_Position.BackColor = System.Drawing.Color.Green;
            this.lb_In_Position.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_In_Position.ForeColor = System.Drawing.Color.White;
            this.lb_In_Position.Location = new System.Drawing.Point(112, 14);
            this.lb_In_Position.Name = "lb_In_Position";
            this.lb_In_Position.Size = new System.Drawing.Size(100, 21);
            this.lb_In_Position.TabIndex = 16;
            this.lb_In_Position.Text = "In Position";
            this.lb_In_Position.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Home
            this.lb_Home.BackColor = System.Drawing.Color.Green;
            this.lb_Home.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Home.ForeColor = System.Drawing.Color.White;
            this.lb_Home.Location = new System.Drawing.Point(6, 40);
            this.lb_Home.Name = "lb_Home";
            this.lb_Home.Size = new System.Drawing.Size(100, 21);
            this.lb_Home.TabIndex = 12;
            this.lb_Home.Text = "Home";
            this.lb_Home.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Negative_Limit
            this.lb_Negative_Limit.BackColor = System.Drawing.Color.Green;
            this.lb_Negative_Limit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Negative_Limit.ForeColor = System.Drawing.Color.White;
            this.lb_Negative_Limit.Location = new System.Drawing.Point(112, 66);
            this.lb_Negative_Limit.Name = "lb_Negative_Limit";
            this.lb_Negative_Limit.Size = new System.Drawing.Size(100, 21);
            this.lb_Negative_Limit.TabIndex = 15;
            this.lb_Negative_Limit.Text = "Negative Limit";
            this.lb_Negative_Limit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Positive_Limit
            this.lb_Positive_Limit.BackColor = System.Drawing.Color.Green;
            this.lb_Positive_Limit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Positive_Limit.ForeColor = System.Drawing.Color.White;
            this.lb_Positive_Limit.Location = new System.Drawing.Point(6, 66);
            this.lb_Positive_Limit.Name = "lb_Positive_Limit";
            this.lb_Positive_Limit.Size = new System.Drawing.Size(100, 21);
            this.lb_Positive_Limit.TabIndex = 14;
            this.lb_Positive_Limit.Text = "Positive Limit";
            this.lb_Positive_Limit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Error_Stop
            this.lb_Error_Stop.BackColor = System.Drawing.Color.Green;
            this.lb_Error_Stop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Error_Stop.ForeColor = System.Drawing.Color.White;
            this.lb_Error_Stop.Location = new System.Drawing.Point(112, 40);
            this.lb_Error_Stop.Name = "lb_Error_Stop";
            this.lb_Error_Stop.Size = new System.Drawing.Size(100, 21);
            this.lb_Error_Stop.TabIndex = 13;
            this.lb_Error_Stop.Text = "Error Stop";
            this.lb_Error_Stop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Motor_Name
            this.lb_Motor_Name.BackColor = System.Drawing.Color.White;
            this.lb_Motor_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Motor_Name.Location = new System.Drawing.Point(217, -1);
            this.lb_Motor_Name.Name = "lb_Motor_Name";
            this.lb_Motor_Name.Size = new System.Drawing.Size(795, 23);
            this.lb_Motor_Name.TabIndex = 22;
            this.lb_Motor_Name.Text = "Motor Name";
            this.lb_Motor_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Motor_Axis
            this.lb_Motor_Axis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Motor_Axis.Location = new System.Drawing.Point(125, -1);
            this.lb_Motor_Axis.Name = "lb_Motor_Axis";
            this.lb_Motor_Axis.Size = new System.Drawing.Size(93, 23);
            this.lb_Motor_Axis.TabIndex = 21;
            this.lb_Motor_Axis.Text = "Motor Axis";
            this.lb_Motor_Axis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lb_Motor_Axis_
            this.lb_Motor_Axis_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Motor_Axis_.Location = new System.Drawing.Point(-1, -1);
            this.lb_Motor_Axis_.Name = "lb_Motor_Axis_";
            this.lb_Motor_Axis_.Size = new System.Drawing.Size(127, 23);
            this.lb_Motor_Axis_.TabIndex = 20;
            this.lb_Motor_Axis_.Text = "Motor Axis";
            this.lb_Motor_Axis_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // rb_Loader
            this.rb_Loader.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_Loader.BackColor = System.Drawing.Color.DarkGray;
            this.rb_Loader.Checked = true;
            this.rb_Loader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb_Loader.Location = new System.Drawing.Point(12, 12);
            this.rb_Loader.Name = "rb_Loader";
            this.rb_Loader.Size = new System.Drawing.Size(170, 68);
            this.rb_Loader.TabIndex = 59;
            this.rb_Loader.TabStop = true;
            this.rb_Loader.Text = "LOADER";
            this.rb_Loader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Loader.UseVisualStyleBackColor = false;
            this.rb_Loader.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // rb_Before
            this.rb_Before.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_Before.BackColor = System.Drawing.Color.DarkGray;
            this.rb_Before.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb_Before.Location = new System.Drawing.Point(188, 12);
            this.rb_Before.Name = "rb_Before";
            this.rb_Before.Size = new System.Drawing.Size(170, 68);
            this.rb_Before.TabIndex = 60;
            this.rb_Before.Text = "BEFORE";
            this.rb_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Before.UseVisualStyleBackColor = false;
            this.rb_Before.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // rb_Process
            this.rb_Process.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_Process.BackColor = System.Drawing.Color.DarkGray;
            this.rb_Process.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb_Process.Location = new System.Drawing.Point(364, 12);
            this.rb_Process.Name = "rb_Process";
            this.rb_Process.Size = new System.Drawing.Size(170, 68);
            this.rb_Process.TabIndex = 61;
            this.rb_Process.Text = "PROCESS";
            this.rb_Process.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Process.UseVisualStyleBackColor = false;
            this.rb_Process.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // rb_After
            this.rb_After.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_After.BackColor = System.Drawing.Color.DarkGray;
            this.rb_After.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb_After.Location = new System.Drawing.Point(540, 12);
            this.rb_After.Name = "rb_After";
            this.rb_After.Size = new System.Drawing.Size(170, 68);
            this.rb_After.TabIndex = 62;
            this.rb_After.Text = "AFTER";
            this.rb_After.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_After.UseVisualStyleBackColor = false;
            this.rb_After.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // rb_Unloader
            this.rb_Unloader.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb_Unloader.BackColor = System.Drawing.Color.DarkGray;
            this.rb_Unloader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb_Unloader.Location = new System.Drawing.Point(716, 12);
            this.rb_Unloader.Name = "rb_Unloader";
            this.rb_Unloader.Size = new System.Drawing.Size(170, 68);
            this.rb_Unloader.TabIndex = 63;
            this.rb_Unloader.Text = "UNLOADER";
            this.rb_Unloader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rb_Unloader.UseVisualStyleBackColor = false;
            this.rb_Unloader.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // btn_All_Amp_On
            this.btn_All_Amp_On.Location = new System.Drawing.Point(1635, 57);
            this.btn_All_Amp_On.Name = "btn_All_Amp_On";
            this.btn_All_Amp_On.Size = new System.Drawing.Size(113, 23);
            this.btn_All_Amp_On.TabIndex = 62;
            this.btn_All_Amp_On.Text = "All Amp On";
            this.btn_All_Amp_On.UseVisualStyleBackColor = true;
            this.btn_All_Amp_On.Click += new System.EventHandler(this.btn_All_Amp_On_Click);
            // btn_All_Error_Reset
            this.btn_All_Error_Reset.Location = new System.Drawing.Point(1516, 57);
            this.btn_All_Error_Reset.Name = "btn_All_Error_Reset";
            this.btn_All_Error_Reset.Size = new System.Drawing.Size(113, 23);
            this.btn_All_Error_Reset.TabIndex = 61;
            this.btn_All_Error_Reset.Text = "All Error Reset";
            this.btn_All_Error_Reset.UseVisualStyleBackColor = true;
            this.btn_All_Error_Reset.Click += new System.EventHandler(this.btn_All_Error_Reset_Click);
            // Form_Parameter_Position
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1760, 850);
            this.Controls.Add(this.btn_All_Amp_On);
            this.Controls.Add(this.rb_Unloader);
            this.Controls.Add(this.btn_All_Error_Reset);
            this.Controls.Add(this.rb_After);
            this.Controls.Add(this.rb_Process);
            this.Controls.Add(this.rb_Before);
            this.Controls.Add(this.rb_Loader);
            this.Controls.Add(this.pnl_Motor_Control);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.dgv_Position_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Parameter_Position";
            this.Text = "Form_Position_Parameter";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Position_Info)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tp_Loader.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.gb_Loader_Handler_1_1.ResumeLayout(false);
            this.gb_Loader_Handler_1_1.PerformLayout();
            this.gb_Loader_Tr.ResumeLayout(false);
            this.gb_Loader_Tr.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tp_Before.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tp_Process.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tp_After.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tp_Unloader.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.pnl_Motor_Control.ResumeLayout(false);
            this.gb_Position.ResumeLayout(false);
            this.gb_Position.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.gb_Control.ResumeLayout(false);
            this.gb_Status.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
