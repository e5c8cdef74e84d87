/*
 * A table row that shows a named analog reading as three bordered labels: name, description and
 * value. The float field holds the value, and the value label only changes when Change_Text copies
 * that field into it, so updating takes two steps: Change_Value, then Change_Text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO
{
    public class uc_Analog_Vlaue : UserControl
    {
        public float value = 0;
        public readonly string name;
        public readonly string description;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.Label lb_Description;
        private System.Windows.Forms.Label lb_Value;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates the labels; setting their Text
        /// before then would throw. "{0}" formats with the current culture, so 1.5 shows as "1.5"
        /// or "1,5".
        /// </summary>
        public uc_Analog_Vlaue(string name, string description,float value = 0)
        {
            InitializeComponent();
            this.name = name;
            this.description = description;
            lb_Name.Text = name;
            lb_Description.Text = description;
            this.value = value;
            lb_Value.Text = string.Format("{0}", value);
        }
        /// <summary>
        /// Leaves name and description null, and the labels keep the designer texts "Name",
        /// "Description" and "Value".
        /// </summary>
        public uc_Analog_Vlaue()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores only; the value label keeps its old text until Change_Text runs.
        /// </summary>
        public void Change_Value(float value)
        {
            this.value = value;
        }
        /// <summary>
        /// Shows whatever value last holds, so call it after Change_Value.
        /// </summary>
        public void Change_Text()
        {
            lb_Value.Text = string.Format("{0}", value);
        }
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
            lb_Value = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lb_Name
            // 
            lb_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Name.Location = new System.Drawing.Point(3, 3);
            lb_Name.Name = "lb_Name";
            lb_Name.Size = new System.Drawing.Size(62, 37);
            lb_Name.TabIndex = 1;
            lb_Name.Text = "Name";
            lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Description
            // 
            lb_Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Description.Location = new System.Drawing.Point(71, 3);
            lb_Description.Name = "lb_Description";
            lb_Description.Size = new System.Drawing.Size(303, 37);
            lb_Description.TabIndex = 2;
            lb_Description.Text = "Description";
            lb_Description.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Value
            // 
            lb_Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lb_Value.Location = new System.Drawing.Point(380, 3);
            lb_Value.Name = "lb_Value";
            lb_Value.Size = new System.Drawing.Size(176, 37);
            lb_Value.TabIndex = 3;
            lb_Value.Text = "Value";
            lb_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uc_Analog_Vlaue
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(lb_Value);
            Controls.Add(lb_Description);
            Controls.Add(lb_Name);
            Name = "uc_Analog_Vlaue";
            Size = new System.Drawing.Size(560, 43);
            ResumeLayout(false);
        }

        #endregion
    }
}
