/*
 * Adds to this form a delegate type for void methods without arguments.
 */
using log4net;
using System.Windows.Forms;
using DIT.SharedMemory;

namespace TALVIZO
{
    public partial class Form_Parameter_System : Form
    {
        private delegate void UI_Update_Delegate();
    }
}
