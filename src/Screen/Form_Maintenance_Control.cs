using Navigation;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    /// <summary>
    /// Menu "Control" of Maintenance. Nothing in the program says what this screen controls, so it
    /// holds no controls yet; it has only the members the frame calls.
    /// </summary>
    public partial class Form_Maintenance_Control : Form
    {
        Form_Frame _Parent;

        public Form_Maintenance_Control(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
        }

        /// <summary>
        /// Called by the frame's language switch. The screen has no texts to change.
        /// </summary>
        public void Set_Language()
        {
        }

        /// <summary>
        /// Called by the frame after each login and log out. The screen has nothing to enable or
        /// disable.
        /// </summary>
        public void Set_User_Level(Navigator.User_Level level)
        {
        }
    }
}
