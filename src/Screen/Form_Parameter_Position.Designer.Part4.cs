namespace TALVIZO.Screen
{
    partial class Form_Parameter_Position
    {
        private void InitializeComponentPart4()
        {
			btn_ULD_Handler_2_1_Vacuum_On.UseVisualStyleBackColor = true;
            btn_ULD_Handler_2_1_Vacuum_On.Click += new System.EventHandler(this.btn_ULD_Handler_2_1_Vacuum_On_Click);
            // 
            // btn_ULD_Handler_2_1_Blow_On
            // 
            this.btn_ULD_Handler_2_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_2_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Handler_2_1_Blow_On.Name = "btn_ULD_Handler_2_1_Blow_On";
            this.btn_ULD_Handler_2_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_2_1_Blow_On.TabIndex = 32;
            this.btn_ULD_Handler_2_1_Blow_On.Text = "BLOW ON";
            this.btn_ULD_Handler_2_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_2_1_Blow_On.Click += new System.EventHandler(this.btn_ULD_Handler_2_1_Blow_On_Click);
            // 
            // tp_Unloader
            // 
            this.tp_Unloader.Controls.Add(this.groupBox34);
            this.tp_Unloader.Controls.Add(this.groupBox26);
            this.tp_Unloader.Controls.Add(this.groupBox25);
            this.tp_Unloader.Controls.Add(this.groupBox22);
            this.tp_Unloader.Controls.Add(this.groupBox23);
            this.tp_Unloader.Controls.Add(this.groupBox24);
            this.tp_Unloader.Location = new System.Drawing.Point(4, 22);
            this.tp_Unloader.Name = "tp_Unloader";
            this.tp_Unloader.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Unloader.Size = new System.Drawing.Size(1003, 483);
            this.tp_Unloader.TabIndex = 9;
            this.tp_Unloader.Text = "UNLOADER";
            this.tp_Unloader.UseVisualStyleBackColor = true;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.lb_ULD_Handler_1_2_Vacuum_On);
            this.groupBox34.Controls.Add(this.btn_ULD_Handler_1_2_Down);
            this.groupBox34.Controls.Add(this.lb_ULD_Handler_1_2_Down);
            this.groupBox34.Controls.Add(this.lb_ULD_Handler_1_2_Up);
            this.groupBox34.Controls.Add(this.btn_ULD_Handler_1_2_Vacuum_On);
            this.groupBox34.Controls.Add(this.btn_ULD_Handler_1_2_Blow_On);
            this.groupBox34.Location = new System.Drawing.Point(642, 380);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(355, 100);
            this.groupBox34.TabIndex = 41;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "ULD HANDLER 1 - 2";
            // 
            // lb_ULD_Handler_1_2_Vacuum_On
            // 
            this.lb_ULD_Handler_1_2_Vacuum_On.AutoSize = true;
            this.lb_ULD_Handler_1_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_1_2_Vacuum_On.Location = new System.Drawing.Point(115, 75);
            this.lb_ULD_Handler_1_2_Vacuum_On.Name = "lb_ULD_Handler_1_2_Vacuum_On";
            this.lb_ULD_Handler_1_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_ULD_Handler_1_2_Vacuum_On.TabIndex = 45;
            this.lb_ULD_Handler_1_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_ULD_Handler_1_2_Down
            // 
            this.btn_ULD_Handler_1_2_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_1_2_Down.Location = new System.Drawing.Point(233, 20);
            this.btn_ULD_Handler_1_2_Down.Name = "btn_ULD_Handler_1_2_Down";
            this.btn_ULD_Handler_1_2_Down.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_1_2_Down.TabIndex = 38;
            this.btn_ULD_Handler_1_2_Down.Text = "DOWN";
            this.btn_ULD_Handler_1_2_Down.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_1_2_Down.Click += new System.EventHandler(this.btn_ULD_Handler_1_2_Down_Click);
            // 
            // lb_ULD_Handler_1_2_Down
            // 
            this.lb_ULD_Handler_1_2_Down.AutoSize = true;
            this.lb_ULD_Handler_1_2_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_1_2_Down.Location = new System.Drawing.Point(261, 75);
            this.lb_ULD_Handler_1_2_Down.Name = "lb_ULD_Handler_1_2_Down";
            this.lb_ULD_Handler_1_2_Down.Size = new System.Drawing.Size(78, 14);
            this.lb_ULD_Handler_1_2_Down.TabIndex = 44;
            this.lb_ULD_Handler_1_2_Down.Text = "Picker Down";
            // 
            // lb_ULD_Handler_1_2_Up
            // 
            this.lb_ULD_Handler_1_2_Up.AutoSize = true;
            this.lb_ULD_Handler_1_2_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_1_2_Up.Location = new System.Drawing.Point(193, 75);
            this.lb_ULD_Handler_1_2_Up.Name = "lb_ULD_Handler_1_2_Up";
            this.lb_ULD_Handler_1_2_Up.Size = new System.Drawing.Size(61, 14);
            this.lb_ULD_Handler_1_2_Up.TabIndex = 43;
            this.lb_ULD_Handler_1_2_Up.Text = "Picker Up";
            // 
            // btn_ULD_Handler_1_2_Vacuum_On
            // 
            this.btn_ULD_Handler_1_2_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_1_2_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Handler_1_2_Vacuum_On.Name = "btn_ULD_Handler_1_2_Vacuum_On";
            this.btn_ULD_Handler_1_2_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_1_2_Vacuum_On.TabIndex = 30;
            this.btn_ULD_Handler_1_2_Vacuum_On.Text = "VACUUM ON";
            this.btn_ULD_Handler_1_2_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_1_2_Vacuum_On.Click += new System.EventHandler(this.btn_ULD_Handler_1_2_Vacuum_On_Click);
            // 
            // btn_ULD_Handler_1_2_Blow_On
            // 
            this.btn_ULD_Handler_1_2_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_1_2_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Handler_1_2_Blow_On.Name = "btn_ULD_Handler_1_2_Blow_On";
            this.btn_ULD_Handler_1_2_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_1_2_Blow_On.TabIndex = 32;
            this.btn_ULD_Handler_1_2_Blow_On.Text = "BLOW ON";
            this.btn_ULD_Handler_1_2_Blow_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_1_2_Blow_On.Click += new System.EventHandler(this.btn_ULD_Handler_1_2_Blow_On_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Y_2_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Clamp_2_UnClamp);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Y_2_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Clamp_2_Clamp);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Y_1_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Clamp_1_UnClamp);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Y_1_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Clamp_1_Clamp);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_X_2_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_4_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_X_2_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_4_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_X_1_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_3_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_X_1_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_3_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Top_2_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_2_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Top_2_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_2_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Top_1_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_1_Bwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Align_Top_1_Fwd);
            this.groupBox26.Controls.Add(this.lb_ULD_Tray_Empty_Stacker_1_Fwd);
            this.groupBox26.Controls.Add(this.btn_ULD_Tray_Empty_Aling_Top);
            this.groupBox26.Controls.Add(this.btn_ULD_Tray_Empty_Stacker_Sol);
            this.groupBox26.Controls.Add(this.btn_ULD_Tray_Empty_Aling_Y);
            this.groupBox26.Controls.Add(this.btn_ULD_Tray_Empty_Aling_X);
            this.groupBox26.Controls.Add(this.btn_ULD_Tray_Empty_Clamp_Sol);
            this.groupBox26.Location = new System.Drawing.Point(6, 6);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(619, 162);
            this.groupBox26.TabIndex = 41;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "ULD TRAY EMPTY";
            // 
            // lb_ULD_Tray_Empty_Align_Y_2_Bwd
            // 
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd.Location = new System.Drawing.Point(496, 138);
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd.Name = "lb_ULD_Tray_Empty_Align_Y_2_Bwd";
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd.TabIndex = 85;
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd.Text = "Align Y 2 Bwd";
            // 
            // lb_ULD_Tray_Empty_Clamp_2_UnClamp
            // 
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp.AutoSize = true;
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp.Location = new System.Drawing.Point(500, 95);
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp.Name = "lb_ULD_Tray_Empty_Clamp_2_UnClamp";
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp.Size = new System.Drawing.Size(110, 14);
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp.TabIndex = 73;
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp.Text = "Clamp 2 UnClamp";
            // 
            // lb_ULD_Tray_Empty_Align_Y_2_Fwd
            // 
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd.Location = new System.Drawing.Point(496, 117);
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd.Name = "lb_ULD_Tray_Empty_Align_Y_2_Fwd";
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd.TabIndex = 84;
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd.Text = "Align Y 2 Fwd";
            // 
            // lb_ULD_Tray_Empty_Clamp_2_Clamp
            // 
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp.AutoSize = true;
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp.Location = new System.Drawing.Point(500, 75);
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp.Name = "lb_ULD_Tray_Empty_Clamp_2_Clamp";
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp.Size = new System.Drawing.Size(95, 14);
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp.TabIndex = 72;
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp.Text = "Clamp 2 Clamp";
            // 
            // lb_ULD_Tray_Empty_Align_Y_1_Bwd
            // 
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd.Location = new System.Drawing.Point(405, 138);
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd.Name = "lb_ULD_Tray_Empty_Align_Y_1_Bwd";
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd.TabIndex = 83;
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd.Text = "Align Y 1 Bwd";
            // 
            // lb_ULD_Tray_Empty_Clamp_1_UnClamp
            // 
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp.AutoSize = true;
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp.Location = new System.Drawing.Point(384, 95);
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp.Name = "lb_ULD_Tray_Empty_Clamp_1_UnClamp";
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp.Size = new System.Drawing.Size(110, 14);
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp.TabIndex = 71;
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp.Text = "Clamp 1 UnClamp";
            // 
            // lb_ULD_Tray_Empty_Align_Y_1_Fwd
            // 
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd.Location = new System.Drawing.Point(405, 117);
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd.Name = "lb_ULD_Tray_Empty_Align_Y_1_Fwd";
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd.TabIndex = 82;
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd.Text = "Align Y 1 Fwd";
            // 
            // lb_ULD_Tray_Empty_Clamp_1_Clamp
            // 
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp.AutoSize = true;
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp.Location = new System.Drawing.Point(384, 75);
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp.Name = "lb_ULD_Tray_Empty_Clamp_1_Clamp";
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp.Size = new System.Drawing.Size(95, 14);
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp.TabIndex = 70;
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp.Text = "Clamp 1 Clamp";
            // 
            // lb_ULD_Tray_Empty_Align_X_2_Bwd
            // 
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd.Location = new System.Drawing.Point(314, 138);
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd.Name = "lb_ULD_Tray_Empty_Align_X_2_Bwd";
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd.TabIndex = 81;
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd.Text = "Align X 2 Bwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_4_Bwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd.Location = new System.Drawing.Point(291, 95);
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd.Name = "lb_ULD_Tray_Empty_Stacker_4_Bwd";
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd.TabIndex = 69;
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd.Text = "Stacker 4 Bwd";
            // 
            // lb_ULD_Tray_Empty_Align_X_2_Fwd
            // 
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd.Location = new System.Drawing.Point(314, 117);
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd.Name = "lb_ULD_Tray_Empty_Align_X_2_Fwd";
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd.TabIndex = 80;
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd.Text = "Align X 2 Fwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_4_Fwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd.Location = new System.Drawing.Point(291, 75);
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd.Name = "lb_ULD_Tray_Empty_Stacker_4_Fwd";
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd.TabIndex = 68;
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd.Text = "Stacker 4 Fwd";
            // 
            // lb_ULD_Tray_Empty_Align_X_1_Bwd
            // 
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd.Location = new System.Drawing.Point(223, 138);
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd.Name = "lb_ULD_Tray_Empty_Align_X_1_Bwd";
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd.TabIndex = 79;
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd.Text = "Align X 1 Bwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_3_Bwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd.Location = new System.Drawing.Point(198, 95);
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd.Name = "lb_ULD_Tray_Empty_Stacker_3_Bwd";
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd.TabIndex = 67;
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd.Text = "Stacker 3 Bwd";
            // 
            // lb_ULD_Tray_Empty_Align_X_1_Fwd
            // 
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd.Location = new System.Drawing.Point(223, 117);
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd.Name = "lb_ULD_Tray_Empty_Align_X_1_Fwd";
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd.Size = new System.Drawing.Size(85, 14);
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd.TabIndex = 78;
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd.Text = "Align X 1 Fwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_3_Fwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd.Location = new System.Drawing.Point(198, 75);
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd.Name = "lb_ULD_Tray_Empty_Stacker_3_Fwd";
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd.TabIndex = 66;
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd.Text = "Stacker 3 Fwd";
            // 
            // lb_ULD_Tray_Empty_Align_Top_2_Bwd
            // 
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd.Location = new System.Drawing.Point(117, 138);
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd.Name = "lb_ULD_Tray_Empty_Align_Top_2_Bwd";
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd.Size = new System.Drawing.Size(100, 14);
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd.TabIndex = 77;
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd.Text = "Align Top 2 Bwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_2_Bwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd.Location = new System.Drawing.Point(105, 95);
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd.Name = "lb_ULD_Tray_Empty_Stacker_2_Bwd";
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd.TabIndex = 65;
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd.Text = "Stacker 2 Bwd";
            // 
            // lb_ULD_Tray_Empty_Align_Top_2_Fwd
            // 
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd.Location = new System.Drawing.Point(117, 117);
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd.Name = "lb_ULD_Tray_Empty_Align_Top_2_Fwd";
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd.Size = new System.Drawing.Size(99, 14);
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd.TabIndex = 76;
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd.Text = "Align Top 2 Fwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_2_Fwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd.Location = new System.Drawing.Point(105, 75);
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd.Name = "lb_ULD_Tray_Empty_Stacker_2_Fwd";
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd.TabIndex = 64;
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd.Text = "Stacker 2 Fwd";
            // 
            // lb_ULD_Tray_Empty_Align_Top_1_Bwd
            // 
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd.Location = new System.Drawing.Point(12, 138);
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd.Name = "lb_ULD_Tray_Empty_Align_Top_1_Bwd";
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd.Size = new System.Drawing.Size(100, 14);
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd.TabIndex = 75;
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd.Text = "Align Top 1 Bwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_1_Bwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd.Location = new System.Drawing.Point(12, 95);
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd.Name = "lb_ULD_Tray_Empty_Stacker_1_Bwd";
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd.TabIndex = 63;
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd.Text = "Stacker 1 Bwd";
            // 
            // lb_ULD_Tray_Empty_Align_Top_1_Fwd
            // 
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd.Location = new System.Drawing.Point(12, 117);
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd.Name = "lb_ULD_Tray_Empty_Align_Top_1_Fwd";
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd.Size = new System.Drawing.Size(99, 14);
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd.TabIndex = 74;
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd.Text = "Align Top 1 Fwd";
            // 
            // lb_ULD_Tray_Empty_Stacker_1_Fwd
            // 
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd.Location = new System.Drawing.Point(12, 75);
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd.Name = "lb_ULD_Tray_Empty_Stacker_1_Fwd";
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd.TabIndex = 62;
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd.Text = "Stacker 1 Fwd";
            // 
            // btn_ULD_Tray_Empty_Aling_Top
            // 
            this.btn_ULD_Tray_Empty_Aling_Top.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_Empty_Aling_Top.Location = new System.Drawing.Point(234, 20);
            this.btn_ULD_Tray_Empty_Aling_Top.Name = "btn_ULD_Tray_Empty_Aling_Top";
            this.btn_ULD_Tray_Empty_Aling_Top.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_Empty_Aling_Top.TabIndex = 34;
            this.btn_ULD_Tray_Empty_Aling_Top.Text = "ALIGN TOP";
            this.btn_ULD_Tray_Empty_Aling_Top.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_Empty_Aling_Top.Click += new System.EventHandler(this.btn_ULD_Tray_Empty_Aling_Top_Click);
            // 
            // btn_ULD_Tray_Empty_Stacker_Sol
            // 
            this.btn_ULD_Tray_Empty_Stacker_Sol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_Empty_Stacker_Sol.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Tray_Empty_Stacker_Sol.Name = "btn_ULD_Tray_Empty_Stacker_Sol";
            this.btn_ULD_Tray_Empty_Stacker_Sol.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_Empty_Stacker_Sol.TabIndex = 30;
            this.btn_ULD_Tray_Empty_Stacker_Sol.Text = "STACKER SOL";
            this.btn_ULD_Tray_Empty_Stacker_Sol.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_Empty_Stacker_Sol.Click += new System.EventHandler(this.btn_ULD_Tray_Empty_Stacker_Sol_Click);
            // 
            // btn_ULD_Tray_Empty_Aling_Y
            // 
            this.btn_ULD_Tray_Empty_Aling_Y.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_Empty_Aling_Y.Location = new System.Drawing.Point(456, 20);
            this.btn_ULD_Tray_Empty_Aling_Y.Name = "btn_ULD_Tray_Empty_Aling_Y";
            this.btn_ULD_Tray_Empty_Aling_Y.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_Empty_Aling_Y.TabIndex = 33;
            this.btn_ULD_Tray_Empty_Aling_Y.Text = "ALIGN Y";
            this.btn_ULD_Tray_Empty_Aling_Y.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_Empty_Aling_Y.Click += new System.EventHandler(this.btn_ULD_Tray_Empty_Aling_Y_Click);
            // 
            // btn_ULD_Tray_Empty_Aling_X
            // 
            this.btn_ULD_Tray_Empty_Aling_X.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_Empty_Aling_X.Location = new System.Drawing.Point(345, 20);
            this.btn_ULD_Tray_Empty_Aling_X.Name = "btn_ULD_Tray_Empty_Aling_X";
            this.btn_ULD_Tray_Empty_Aling_X.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_Empty_Aling_X.TabIndex = 31;
            this.btn_ULD_Tray_Empty_Aling_X.Text = "ALIGN X";
            this.btn_ULD_Tray_Empty_Aling_X.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_Empty_Aling_X.Click += new System.EventHandler(this.btn_ULD_Tray_Empty_Aling_X_Click);
            // 
            // btn_ULD_Tray_Empty_Clamp_Sol
            // 
            this.btn_ULD_Tray_Empty_Clamp_Sol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_Empty_Clamp_Sol.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Tray_Empty_Clamp_Sol.Name = "btn_ULD_Tray_Empty_Clamp_Sol";
            this.btn_ULD_Tray_Empty_Clamp_Sol.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_Empty_Clamp_Sol.TabIndex = 32;
            this.btn_ULD_Tray_Empty_Clamp_Sol.Text = "CLAMP SOL";
            this.btn_ULD_Tray_Empty_Clamp_Sol.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_Empty_Clamp_Sol.Click += new System.EventHandler(this.btn_ULD_Tray_Empty_Clamp_Sol_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Clamp_2_UnClamp);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Shuttle_Bwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Clamp_2_Clamp);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Clamp_1_UnClamp);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Shuttle_Fwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Clamp_1_Clamp);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_4_Bwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_4_Fwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_3_Bwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_3_Fwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Align_Top_2_Bwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_2_Bwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Align_Top_2_Fwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_2_Fwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Align_Top_1_Bwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_1_Bwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Align_Top_1_Fwd);
            this.groupBox25.Controls.Add(this.lb_ULD_Tray_Ng_Stacker_1_Fwd);
            this.groupBox25.Controls.Add(this.btn_ULD_Tray_NG_Align_Top);
            this.groupBox25.Controls.Add(this.btn_ULD_Tray_NG_Stacker_Sol);
            this.groupBox25.Controls.Add(this.btn_ULD_Tray_NG_Tray_Bwd);
            this.groupBox25.Controls.Add(this.btn_ULD_Tray_NG_Tray_Fwd);
            this.groupBox25.Controls.Add(this.btn_ULD_Tray_NG_Clamp_Sol);
            this.groupBox25.Location = new System.Drawing.Point(6, 174);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(619, 140);
            this.groupBox25.TabIndex = 39;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "ULD TRAY NG";
            // 
            // lb_ULD_Tray_Ng_Clamp_2_UnClamp
            // 
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp.AutoSize = true;
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp.Location = new System.Drawing.Point(500, 95);
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp.Name = "lb_ULD_Tray_Ng_Clamp_2_UnClamp";
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp.Size = new System.Drawing.Size(110, 14);
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp.TabIndex = 73;
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp.Text = "Clamp 2 UnClamp";
            // 
            // lb_ULD_Tray_Ng_Shuttle_Bwd
            // 
            this.lb_ULD_Tray_Ng_Shuttle_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Shuttle_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Shuttle_Bwd.Location = new System.Drawing.Point(512, 117);
            this.lb_ULD_Tray_Ng_Shuttle_Bwd.Name = "lb_ULD_Tray_Ng_Shuttle_Bwd";
            this.lb_ULD_Tray_Ng_Shuttle_Bwd.Size = new System.Drawing.Size(74, 14);
            this.lb_ULD_Tray_Ng_Shuttle_Bwd.TabIndex = 84;
            this.lb_ULD_Tray_Ng_Shuttle_Bwd.Text = "Shuttle Bwd";
            // 
            // lb_ULD_Tray_Ng_Clamp_2_Clamp
            // 
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp.AutoSize = true;
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp.Location = new System.Drawing.Point(500, 75);
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp.Name = "lb_ULD_Tray_Ng_Clamp_2_Clamp";
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp.Size = new System.Drawing.Size(95, 14);
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp.TabIndex = 72;
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp.Text = "Clamp 2 Clamp";
            // 
            // lb_ULD_Tray_Ng_Clamp_1_UnClamp
            // 
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp.AutoSize = true;
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp.Location = new System.Drawing.Point(384, 95);
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp.Name = "lb_ULD_Tray_Ng_Clamp_1_UnClamp";
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp.Size = new System.Drawing.Size(110, 14);
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp.TabIndex = 71;
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp.Text = "Clamp 1 UnClamp";
            // 
            // lb_ULD_Tray_Ng_Shuttle_Fwd
            // 
            this.lb_ULD_Tray_Ng_Shuttle_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Shuttle_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Shuttle_Fwd.Location = new System.Drawing.Point(433, 117);
            this.lb_ULD_Tray_Ng_Shuttle_Fwd.Name = "lb_ULD_Tray_Ng_Shuttle_Fwd";
            this.lb_ULD_Tray_Ng_Shuttle_Fwd.Size = new System.Drawing.Size(73, 14);
            this.lb_ULD_Tray_Ng_Shuttle_Fwd.TabIndex = 82;
            this.lb_ULD_Tray_Ng_Shuttle_Fwd.Text = "Shuttle Fwd";
            // 
            // lb_ULD_Tray_Ng_Clamp_1_Clamp
            // 
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp.AutoSize = true;
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp.Location = new System.Drawing.Point(384, 75);
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp.Name = "lb_ULD_Tray_Ng_Clamp_1_Clamp";
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp.Size = new System.Drawing.Size(95, 14);
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp.TabIndex = 70;
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp.Text = "Clamp 1 Clamp";
            // 
            // lb_ULD_Tray_Ng_Stacker_4_Bwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd.Location = new System.Drawing.Point(291, 95);
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd.Name = "lb_ULD_Tray_Ng_Stacker_4_Bwd";
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd.TabIndex = 69;
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd.Text = "Stacker 4 Bwd";
            // 
            // lb_ULD_Tray_Ng_Stacker_4_Fwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd.Location = new System.Drawing.Point(291, 75);
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd.Name = "lb_ULD_Tray_Ng_Stacker_4_Fwd";
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd.TabIndex = 68;
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd.Text = "Stacker 4 Fwd";
            // 
            // lb_ULD_Tray_Ng_Stacker_3_Bwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd.Location = new System.Drawing.Point(198, 95);
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd.Name = "lb_ULD_Tray_Ng_Stacker_3_Bwd";
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd.TabIndex = 67;
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd.Text = "Stacker 3 Bwd";
            // 
            // lb_ULD_Tray_Ng_Stacker_3_Fwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd.Location = new System.Drawing.Point(198, 75);
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd.Name = "lb_ULD_Tray_Ng_Stacker_3_Fwd";
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd.TabIndex = 66;
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd.Text = "Stacker 3 Fwd";
            // 
            // lb_ULD_Tray_Ng_Align_Top_2_Bwd
            // 
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd.Location = new System.Drawing.Point(327, 117);
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd.Name = "lb_ULD_Tray_Ng_Align_Top_2_Bwd";
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd.Size = new System.Drawing.Size(100, 14);
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd.TabIndex = 77;
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd.Text = "Align Top 2 Bwd";
            // 
            // lb_ULD_Tray_Ng_Stacker_2_Bwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd.Location = new System.Drawing.Point(105, 95);
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd.Name = "lb_ULD_Tray_Ng_Stacker_2_Bwd";
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd.TabIndex = 65;
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd.Text = "Stacker 2 Bwd";
            // 
            // lb_ULD_Tray_Ng_Align_Top_2_Fwd
            // 
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd.Location = new System.Drawing.Point(117, 117);
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd.Name = "lb_ULD_Tray_Ng_Align_Top_2_Fwd";
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd.Size = new System.Drawing.Size(99, 14);
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd.TabIndex = 76;
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd.Text = "Align Top 2 Fwd";
            // 
            // lb_ULD_Tray_Ng_Stacker_2_Fwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd.Location = new System.Drawing.Point(105, 75);
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd.Name = "lb_ULD_Tray_Ng_Stacker_2_Fwd";
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd.TabIndex = 64;
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd.Text = "Stacker 2 Fwd";
            // 
            // lb_ULD_Tray_Ng_Align_Top_1_Bwd
            // 
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd.Location = new System.Drawing.Point(222, 117);
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd.Name = "lb_ULD_Tray_Ng_Align_Top_1_Bwd";
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd.Size = new System.Drawing.Size(100, 14);
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd.TabIndex = 75;
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd.Text = "Align Top 1 Bwd";
            // 
            // lb_ULD_Tray_Ng_Stacker_1_Bwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd.Location = new System.Drawing.Point(12, 95);
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd.Name = "lb_ULD_Tray_Ng_Stacker_1_Bwd";
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd.Size = new System.Drawing.Size(88, 14);
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd.TabIndex = 63;
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd.Text = "Stacker 1 Bwd";
            // 
            // lb_ULD_Tray_Ng_Align_Top_1_Fwd
            // 
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd.Location = new System.Drawing.Point(12, 117);
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd.Name = "lb_ULD_Tray_Ng_Align_Top_1_Fwd";
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd.Size = new System.Drawing.Size(99, 14);
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd.TabIndex = 74;
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd.Text = "Align Top 1 Fwd";
            // 
            // lb_ULD_Tray_Ng_Stacker_1_Fwd
            // 
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd.AutoSize = true;
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd.Location = new System.Drawing.Point(12, 75);
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd.Name = "lb_ULD_Tray_Ng_Stacker_1_Fwd";
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd.Size = new System.Drawing.Size(87, 14);
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd.TabIndex = 62;
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd.Text = "Stacker 1 Fwd";
            // 
            // btn_ULD_Tray_NG_Align_Top
            // 
            this.btn_ULD_Tray_NG_Align_Top.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_NG_Align_Top.Location = new System.Drawing.Point(234, 20);
            this.btn_ULD_Tray_NG_Align_Top.Name = "btn_ULD_Tray_NG_Align_Top";
            this.btn_ULD_Tray_NG_Align_Top.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_NG_Align_Top.TabIndex = 34;
            this.btn_ULD_Tray_NG_Align_Top.Text = "ALIGN TOP";
            this.btn_ULD_Tray_NG_Align_Top.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_NG_Align_Top.Click += new System.EventHandler(this.btn_ULD_Tray_NG_Align_Top_Click);
            // 
            // btn_ULD_Tray_NG_Stacker_Sol
            // 
            this.btn_ULD_Tray_NG_Stacker_Sol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_NG_Stacker_Sol.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Tray_NG_Stacker_Sol.Name = "btn_ULD_Tray_NG_Stacker_Sol";
            this.btn_ULD_Tray_NG_Stacker_Sol.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_NG_Stacker_Sol.TabIndex = 30;
            this.btn_ULD_Tray_NG_Stacker_Sol.Text = "STACKER SOL";
            this.btn_ULD_Tray_NG_Stacker_Sol.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_NG_Stacker_Sol.Click += new System.EventHandler(this.btn_ULD_Tray_NG_Stacker_Sol_Click);
            // 
            // btn_ULD_Tray_NG_Tray_Bwd
            // 
            this.btn_ULD_Tray_NG_Tray_Bwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_NG_Tray_Bwd.Location = new System.Drawing.Point(456, 20);
            this.btn_ULD_Tray_NG_Tray_Bwd.Name = "btn_ULD_Tray_NG_Tray_Bwd";
            this.btn_ULD_Tray_NG_Tray_Bwd.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_NG_Tray_Bwd.TabIndex = 33;
            this.btn_ULD_Tray_NG_Tray_Bwd.Text = "Tray Bwd";
            this.btn_ULD_Tray_NG_Tray_Bwd.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_NG_Tray_Bwd.Click += new System.EventHandler(this.btn_ULD_Tray_NG_Tray_Bwd_Click);
            // 
            // btn_ULD_Tray_NG_Tray_Fwd
            // 
            this.btn_ULD_Tray_NG_Tray_Fwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_NG_Tray_Fwd.Location = new System.Drawing.Point(345, 20);
            this.btn_ULD_Tray_NG_Tray_Fwd.Name = "btn_ULD_Tray_NG_Tray_Fwd";
            this.btn_ULD_Tray_NG_Tray_Fwd.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_NG_Tray_Fwd.TabIndex = 31;
            this.btn_ULD_Tray_NG_Tray_Fwd.Text = "Tray Fwd";
            this.btn_ULD_Tray_NG_Tray_Fwd.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_NG_Tray_Fwd.Click += new System.EventHandler(this.btn_ULD_Tray_NG_Tray_Fwd_Click);
            // 
            // btn_ULD_Tray_NG_Clamp_Sol
            // 
            this.btn_ULD_Tray_NG_Clamp_Sol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_NG_Clamp_Sol.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Tray_NG_Clamp_Sol.Name = "btn_ULD_Tray_NG_Clamp_Sol";
            this.btn_ULD_Tray_NG_Clamp_Sol.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_NG_Clamp_Sol.TabIndex = 32;
            this.btn_ULD_Tray_NG_Clamp_Sol.Text = "CLAMP SOL";
            this.btn_ULD_Tray_NG_Clamp_Sol.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_NG_Clamp_Sol.Click += new System.EventHandler(this.btn_ULD_Tray_NG_Clamp_Sol_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.lb_ULD_Handler_1_1_Vacuum_On);
            this.groupBox22.Controls.Add(this.btn_ULD_Handler_1_1_Down);
            this.groupBox22.Controls.Add(this.lb_ULD_Handler_1_1_Down);
            this.groupBox22.Controls.Add(this.lb_ULD_Handler_1_1_Up);
            this.groupBox22.Controls.Add(this.btn_ULD_Handler_1_1_Vacuum_On);
            this.groupBox22.Controls.Add(this.btn_ULD_Handler_1_1_Blow_On);
            this.groupBox22.Location = new System.Drawing.Point(642, 274);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(355, 100);
            this.groupBox22.TabIndex = 40;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "ULD HANDLER 1 - 1";
            // 
            // lb_ULD_Handler_1_1_Vacuum_On
            // 
            this.lb_ULD_Handler_1_1_Vacuum_On.AutoSize = true;
            this.lb_ULD_Handler_1_1_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_1_1_Vacuum_On.Location = new System.Drawing.Point(114, 76);
            this.lb_ULD_Handler_1_1_Vacuum_On.Name = "lb_ULD_Handler_1_1_Vacuum_On";
            this.lb_ULD_Handler_1_1_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_ULD_Handler_1_1_Vacuum_On.TabIndex = 48;
            this.lb_ULD_Handler_1_1_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_ULD_Handler_1_1_Down
            // 
            this.btn_ULD_Handler_1_1_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_1_1_Down.Location = new System.Drawing.Point(233, 20);
            this.btn_ULD_Handler_1_1_Down.Name = "btn_ULD_Handler_1_1_Down";
            this.btn_ULD_Handler_1_1_Down.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_1_1_Down.TabIndex = 37;
            this.btn_ULD_Handler_1_1_Down.Text = "DOWN";
            this.btn_ULD_Handler_1_1_Down.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_1_1_Down.Click += new System.EventHandler(this.btn_ULD_Handler_1_1_Down_Click);
            // 
            // lb_ULD_Handler_1_1_Down
            // 
            this.lb_ULD_Handler_1_1_Down.AutoSize = true;
            this.lb_ULD_Handler_1_1_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_1_1_Down.Location = new System.Drawing.Point(260, 76);
            this.lb_ULD_Handler_1_1_Down.Name = "lb_ULD_Handler_1_1_Down";
            this.lb_ULD_Handler_1_1_Down.Size = new System.Drawing.Size(78, 14);
            this.lb_ULD_Handler_1_1_Down.TabIndex = 47;
            this.lb_ULD_Handler_1_1_Down.Text = "Picker Down";
            // 
            // lb_ULD_Handler_1_1_Up
            // 
            this.lb_ULD_Handler_1_1_Up.AutoSize = true;
            this.lb_ULD_Handler_1_1_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Handler_1_1_Up.Location = new System.Drawing.Point(192, 76);
            this.lb_ULD_Handler_1_1_Up.Name = "lb_ULD_Handler_1_1_Up";
            this.lb_ULD_Handler_1_1_Up.Size = new System.Drawing.Size(61, 14);
            this.lb_ULD_Handler_1_1_Up.TabIndex = 46;
            this.lb_ULD_Handler_1_1_Up.Text = "Picker Up";
            // 
            // btn_ULD_Handler_1_1_Vacuum_On
            // 
            this.btn_ULD_Handler_1_1_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_1_1_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Handler_1_1_Vacuum_On.Name = "btn_ULD_Handler_1_1_Vacuum_On";
            this.btn_ULD_Handler_1_1_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_1_1_Vacuum_On.TabIndex = 30;
            this.btn_ULD_Handler_1_1_Vacuum_On.Text = "VACUUM ON";
            this.btn_ULD_Handler_1_1_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_1_1_Vacuum_On.Click += new System.EventHandler(this.btn_ULD_Handler_1_1_Vacuum_On_Click);
            // 
            // btn_ULD_Handler_1_1_Blow_On
            // 
            this.btn_ULD_Handler_1_1_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Handler_1_1_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Handler_1_1_Blow_On.Name = "btn_ULD_Handler_1_1_Blow_On";
            this.btn_ULD_Handler_1_1_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Handler_1_1_Blow_On.TabIndex = 32;
            this.btn_ULD_Handler_1_1_Blow_On.Text = "BLOW ON";
            this.btn_ULD_Handler_1_1_Blow_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Handler_1_1_Blow_On.Click += new System.EventHandler(this.btn_ULD_Handler_1_1_Blow_On_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.lb_ULD_Tray_TR_Vacuum_On);
            this.groupBox23.Controls.Add(this.btn_ULD_Tray_TR_Down);
            this.groupBox23.Controls.Add(this.lb_ULD_Tray_TR_Down);
            this.groupBox23.Controls.Add(this.lb_ULD_Tray_TR_Up);
            this.groupBox23.Controls.Add(this.btn_ULD_Tray_TR_Vacuum_On);
            this.groupBox23.Controls.Add(this.btn_ULD_Tray_TR_Blow_On);
            this.groupBox23.Location = new System.Drawing.Point(642, 168);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(355, 100);
            this.groupBox23.TabIndex = 39;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "ULD TRAY TR";
            // 
            // lb_ULD_Tray_TR_Vacuum_On
            // 
            this.lb_ULD_Tray_TR_Vacuum_On.AutoSize = true;
            this.lb_ULD_Tray_TR_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_TR_Vacuum_On.Location = new System.Drawing.Point(115, 75);
            this.lb_ULD_Tray_TR_Vacuum_On.Name = "lb_ULD_Tray_TR_Vacuum_On";
            this.lb_ULD_Tray_TR_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_ULD_Tray_TR_Vacuum_On.TabIndex = 51;
            this.lb_ULD_Tray_TR_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_ULD_Tray_TR_Down
            // 
            this.btn_ULD_Tray_TR_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_TR_Down.Location = new System.Drawing.Point(234, 20);
            this.btn_ULD_Tray_TR_Down.Name = "btn_ULD_Tray_TR_Down";
            this.btn_ULD_Tray_TR_Down.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_TR_Down.TabIndex = 37;
            this.btn_ULD_Tray_TR_Down.Text = "DOWN";
            this.btn_ULD_Tray_TR_Down.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_TR_Down.Click += new System.EventHandler(this.btn_ULD_Tray_TR_Down_Click);
            // 
            // lb_ULD_Tray_TR_Down
            // 
            this.lb_ULD_Tray_TR_Down.AutoSize = true;
            this.lb_ULD_Tray_TR_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_TR_Down.Location = new System.Drawing.Point(261, 75);
            this.lb_ULD_Tray_TR_Down.Name = "lb_ULD_Tray_TR_Down";
            this.lb_ULD_Tray_TR_Down.Size = new System.Drawing.Size(78, 14);
            this.lb_ULD_Tray_TR_Down.TabIndex = 50;
            this.lb_ULD_Tray_TR_Down.Text = "Picker Down";
            // 
            // lb_ULD_Tray_TR_Up
            // 
            this.lb_ULD_Tray_TR_Up.AutoSize = true;
            this.lb_ULD_Tray_TR_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_TR_Up.Location = new System.Drawing.Point(193, 75);
            this.lb_ULD_Tray_TR_Up.Name = "lb_ULD_Tray_TR_Up";
            this.lb_ULD_Tray_TR_Up.Size = new System.Drawing.Size(61, 14);
            this.lb_ULD_Tray_TR_Up.TabIndex = 49;
            this.lb_ULD_Tray_TR_Up.Text = "Picker Up";
            // 
            // btn_ULD_Tray_TR_Vacuum_On
            // 
            this.btn_ULD_Tray_TR_Vacuum_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_TR_Vacuum_On.Location = new System.Drawing.Point(12, 20);
            this.btn_ULD_Tray_TR_Vacuum_On.Name = "btn_ULD_Tray_TR_Vacuum_On";
            this.btn_ULD_Tray_TR_Vacuum_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_TR_Vacuum_On.TabIndex = 30;
            this.btn_ULD_Tray_TR_Vacuum_On.Text = "VACUUM ON";
            this.btn_ULD_Tray_TR_Vacuum_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_TR_Vacuum_On.Click += new System.EventHandler(this.btn_ULD_Tray_TR_Vacuum_On_Click);
            // 
            // btn_ULD_Tray_TR_Blow_On
            // 
            this.btn_ULD_Tray_TR_Blow_On.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Tray_TR_Blow_On.Location = new System.Drawing.Point(123, 20);
            this.btn_ULD_Tray_TR_Blow_On.Name = "btn_ULD_Tray_TR_Blow_On";
            this.btn_ULD_Tray_TR_Blow_On.Size = new System.Drawing.Size(105, 52);
            this.btn_ULD_Tray_TR_Blow_On.TabIndex = 32;
            this.btn_ULD_Tray_TR_Blow_On.Text = "BLOW ON";
            this.btn_ULD_Tray_TR_Blow_On.UseVisualStyleBackColor = true;
            this.btn_ULD_Tray_TR_Blow_On.Click += new System.EventHandler(this.btn_ULD_Tray_TR_Blow_On_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Y_2_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Clamp_2_UnClamp);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Y_2_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Clamp_2_Clamp);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Y_1_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Clamp_1_UnClamp);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Y_1_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Clamp_1_Clamp);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_X_2_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_4_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_X_2_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_4_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_X_1_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_3_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_X_1_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_3_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Top_2_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_2_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Top_2_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_2_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Top_1_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_1_Bwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Align_Top_1_Fwd);
            this.groupBox24.Controls.Add(this.lb_ULD_Tray_Ok_Stacker_1_Fwd);
            this.groupBox24.Controls.Add(this.btn_ULD_Tray_OK_Align_Top);
            this.groupBox24.Controls.Add(this.btn_ULD_Tray_OK_Stacker_Sol);
            this.groupBox24.Controls.Add(this.btn_ULD_Tray_OK_Align_Y);
            this.groupBox24.Controls.Add(this.btn_ULD_Tray_OK_Align_X);
            this.groupBox24.Controls.Add(this.btn_ULD_Tray_OK_Clamp_Sol);
            this.groupBox24.Location = new System.Drawing.Point(6, 320);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(619, 162);
            this.groupBox24.TabIndex = 38;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "ULD TRAY OK";
            // 
            // lb_ULD_Tray_Ok_Align_Y_2_Bwd
            // 
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd.AutoSize = true;
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd.Location = new System.Drawing.Point(496, 138);
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd.Name = "lb_ULD_Tray_Ok_Align_Y_2_Bwd";
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd.Size = new System.Drawing.Size(86, 14);
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd.TabIndex = 85;
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd.Text = "Align Y 2 Bwd";
            // 
            // lb_ULD_Tray_Ok_Clamp_2_UnClamp
            // 
            this.lb_ULD_Tray_Ok_Clamp_2_UnClamp.AutoSize = true;
            this.lb_ULD_Tray_Ok_Clamp_2_UnClamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
