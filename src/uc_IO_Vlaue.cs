/*
 * Shows one I/O point as a row with its name, its description and a state square. The square is
 * lime when status is true and dark green when it is false.
 */
using DIT.SharedMemory;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO
{
    public partial class uc_IO_Vlaue : UserControl
    {
        public bool status;
        public readonly string name;
        public readonly string description;

        public uc_IO_Vlaue(string name, string description, bool status = false)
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
        /// Updates the field and the indicator colour together, so the two always match.
        /// </summary>
        public void Change_Status(bool status)
        {
            this.status = status;
            lb_State.BackColor = status ? Color.Lime : Color.Green;
        }
    }
}
