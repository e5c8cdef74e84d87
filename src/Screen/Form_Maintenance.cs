/*
 * Hosts the six maintenance screens behind a vertical menu on the right edge: the constructor
 * builds a Navigator over the two designer panels and adds one menu per screen taken from the
 * frame, and Set_User_Level forwards the operator's level to it.
 */
using Navigation;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Maintenance : Form
    {
        /// <summary>
        /// Supplies the screens placed under each menu and the button log.
        /// </summary>
        Form_Frame _Parent;

        Navigator navi;

        public Form_Maintenance(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
            Init_Frame_Button();
        }

        private void Init_Frame_Button()
        {
            // pnl_Right is docked right and 160 pixels wide in the designer, and pnl_Main fills
            // the rest.
            navi = new Navigator(this, pnl_Right, pnl_Main, Navigator.Menu_Sort.Vertical_Down, Navigator.Navigation_Location.Right);
            navi.Set_Menu_Color(Color.LightSkyBlue, Color.LightSkyBlue);
            navi.Set_Menu_Size(100, 120);
            navi.Set_Menu_Font(15, Color.White, FontStyle.Bold, ContentAlignment.BottomCenter);
            navi.Set_Navigation_Color(Color.White);

            // Every menu logs through btn_Menu_Click. The frame builds the six maintenance screens
            // before this form, so _Parent already holds them here.
            navi.Create_Menu("Initialize", _Parent.Screen_Maintenance_Initialize, Navigator.User_Level.Worker, btn_Menu_Click, Navigator.Screen_State.Show);
            navi.Create_Menu("IO", _Parent.Screen_Maintenance_IO, Navigator.User_Level.Worker, btn_Menu_Click, Navigator.Screen_State.Show);
            navi.Create_Menu("Analog", _Parent.Screen_Maintenance_Analog, Navigator.User_Level.Worker, btn_Menu_Click, Navigator.Screen_State.Show);
            navi.Create_Menu("Laser", _Parent.Screen_Maintenance_Laser, Navigator.User_Level.Worker, btn_Menu_Click, Navigator.Screen_State.Show);
            navi.Create_Menu("Control", _Parent.Screen_Maintenance_Control, Navigator.User_Level.Worker, btn_Menu_Click, Navigator.Screen_State.Show);
            navi.Create_Menu("User Info", _Parent.Screen_Maintenance_User_Info, Navigator.User_Level.Worker, btn_Menu_Click, Navigator.Screen_State.Show);

            navi.Set_Margin(20);
        }

        private void btn_Menu_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Logged as "form name,button name", the same pair Form_Log and Interlock_View write.
            _Parent.WriteButtonLog(string.Format(@"{0},{1}", this.Name, btn.Name));
        }

        public void Set_User_Level(Navigator.User_Level level)
        {
            // navi exists only after the constructor runs, and all six menus were created with
            // User_Level.Worker.
            navi.Set_User_Level(level);
        }
    }
}
