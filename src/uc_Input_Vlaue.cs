/*
 * A row showing a digital input: a 37×37 square at the left whose colour shows the state, then the
 * name and description labels. A true status gives Lime and false gives the darker Green.
 * Change_Status updates the field and the colour together, so the two stay in step.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO
{
    public class uc_Input_Vlaue : UserControl
    {
        public bool status = false;
        public readonly string name;
        public readonly string description;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.Label lb_Description;
        private System.Windows.Forms.Label lb_State;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer starts the state square as Lime, so this line is needed to show Green for
        /// false. With the default status of false, the row first appears Green.
        /// </summary>
        public uc_Input_Vlaue(string name, string description, bool status = false)
        {
            InitializeComponent();
            this.name = name;
            this.description = description;
            lb_Name.Text = name;
            lb_Description.Text = description;
            this.status = status;
            lb_State.BackColor = status ? Color.Lime : Color.Green;
        }
        /// <summary>
        /// Unlike the analog row, this updates the stored state and the display in one call.
        /// </summary>
        public void Change_Status(bool status)
        {
            this.status = status;
            lb_State.BackColor = status ? Color.Lime : Color.Green;
        }

        /// <summary>
        /// base.Dispose also disposes the three child labels added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lb_Name = new System.Windows.Forms.Label();
            lb_Description = new System.Windows.Forms.Label();
            lb_State = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lb_Name
            // 
            lb_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Name.Location = new System.Drawing.Point(46, 3);
            lb_Name.Name = "lb_Name";
            lb_Name.Size = new System.Drawing.Size(62, 37);
            lb_Name.TabIndex = 1;
            lb_Name.Text = "Name";
            lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Description
            // 
            lb_Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Description.Location = new System.Drawing.Point(114, 3);
            lb_Description.Name = "lb_Description";
            lb_Description.Size = new System.Drawing.Size(303, 37);
            lb_Description.TabIndex = 2;
            lb_Description.Text = "Description";
            lb_Description.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_State
            // 
            lb_State.BackColor = System.Drawing.Color.Lime;
            lb_State.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_State.Location = new System.Drawing.Point(3, 3);
            lb_State.Name = "lb_State";
            lb_State.Size = new System.Drawing.Size(37, 37);
            lb_State.TabIndex = 0;
            lb_State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uc_IO_Vlaue
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(lb_Description);
            Controls.Add(lb_Name);
            Controls.Add(lb_State);
            Name = "uc_IO_Vlaue";
            Size = new System.Drawing.Size(420, 43);
            ResumeLayout(false);
        }

        #endregion
    }
}
