/*
 * Edits equipment settings and manages user accounts for the owning frame. Equipment fields are
 * edited in equip_info, a working copy cloned from the parent's live equipment info. Each text or
 * team change writes into that copy and turns the control red while it differs from the live
 * value. Save persists the copy through Equipment_Info_Manager, and Reset re-clones it. Users are
 * read from User_Info_Manager into the list view. Selecting a row loads that user into user_info,
 * which Delete then acts on; Create builds a new user from the create panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Navigation.Navigator;

namespace TALVIZO.Screen
{
    public partial class Form_Maintenance_User_Info : Form
    {      
        /// <summary>
        /// Owning frame; its _equip supplies the live equipment info, the logged-in user, the CIM
        /// mode and panel counts.
        /// </summary>
        Form_Frame _Parent = null;
        /// <summary>
        /// Copy of the user picked in the list, or null when nothing is selected; btn_Delete_Click
        /// acts only on this.
        /// </summary>
        User_Info user_info = null;          
        /// <summary>
        /// Working copy of the equipment info: TextChanged and ValueChanged write into it, Save
        /// persists it, Reset replaces it.
        /// </summary>
        Equipment_Info equip_info = null;

        public Form_Maintenance_User_Info(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
            // Must be assigned before Equipment_Info_Refresh, because setting the boxes' Text
            // fires tb_Equipment_Info_TextChanged, which writes into equip_info and would throw on
            // null.
            equip_info = _Parent._equip.equipment_info.Clone();

            User_Info_Refresh();
            Equipment_Info_Refresh();
            // The selected index is later cast directly to En_User_Level, so index 0 ("Operator")
            // becomes enum value 0, index 1 becomes 1, and so on.
            cb_Create_User_Level.SelectedIndex = 0;
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            User_Info_Refresh();
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            // Fields are taken as typed; the ID box uppercases its input because the designer sets
            // CharacterCasing.Upper.
            User_Info ui = new User_Info();
            ui.ID = tb_Create_User_ID.Text;
            ui.Password = tb_Create_User_Password.Text;
            ui.Name = tb_Create_User_Name.Text;
            ui.Level = (En_User_Level)cb_Create_User_Level.SelectedIndex;

            User_Info_Manager.Instance.Create_User_Info(ui);
            User_Info_Refresh();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (user_info == null)
                return;

            // These two IDs are refused outright; the == comparison is case-sensitive.
            if (user_info.ID == "DIT" || user_info.ID == "OP")
            {
                MessageBox.Show("Can't delete user.");
            }
            else if (user_info.ID == this._Parent._equip.User.ID)
            {
                MessageBox.Show("Can't delete login user.");

            }
            else
            {
                // The list is refreshed and the selection cleared only when the manager reports
                // success; on false nothing changes and no message appears.
                if (User_Info_Manager.Instance.Delete_User_Info(user_info.ID))
                {
                    User_Info_Refresh();
                    // Clearing user_info stops a second Delete click from acting on the removed
                    // user.
                    Set_User_Info(null);
                    MessageBox.Show("User delete.");
                }
            }      
        }

        private void lv_UserInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ListView lv = (ListView)sender;
                if (lv.SelectedItems.Count == 0)
                    return;

                // Sub-item 2 is the User ID column, because User_Info_Refresh adds number, level,
                // ID and name in that order.
                string id = lv.SelectedItems[0].SubItems[2].Text;
                // Any exception here is caught and ignored, leaving the previous selection shown.
                if(User_Info_Manager.Instance.Exist_User_Info(id))
                {
                    User_Info info = User_Info_Manager.Instance.Get_User_Info(id);
                    Set_User_Info(info);
                }
                
            }
            catch (Exception)
            {

            }
            
        }

        private void btn_Equipment_Info_Reset_Click(object sender, EventArgs e)
        {
            // Drops all unsaved edits by cloning the live info again; the refresh then resets
            // every color to white.
            equip_info = _Parent._equip.equipment_info.Clone();
            Equipment_Info_Refresh();
        }     

        private void tb_Equipment_Info_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // A fresh clone of the live info is the baseline on every keystroke. For example, if
            // the live Program_Name is "TALVIZO" and the box reads "TALVIZO2", the box turns red;
            // deleting the "2" turns it white again.
            Equipment_Info eqp_info = _Parent._equip.equipment_info.Clone();

            // Dispatches on the control's Name, so each designer Name must match a case exactly,
            // or the edit is not written into equip_info.
            switch (tb.Name)
            {
                case "tb_Program_Name":
                    equip_info.Program_Name = tb.Text;
                    tb.BackColor = eqp_info.Program_Name == equip_info.Program_Name ? Color.White : Color.Red;
                    break;

                case "tb_Program_Version":
                    equip_info.Program_Version = tb.Text;
                    tb.BackColor = eqp_info.Program_Version == equip_info.Program_Version ? Color.White : Color.Red;
                    break;

                case "tb_Line_Name":
                    equip_info.Line_Name = tb.Text;
                    tb.BackColor = eqp_info.Line_Name == equip_info.Line_Name ? Color.White : Color.Red;
                    break;

                case "tb_Device_Id":
                    equip_info.Device_ID = tb.Text;
                    tb.BackColor = eqp_info.Device_ID == equip_info.Device_ID ? Color.White : Color.Red;
                    break;

                case "tb_Prototype_Name":
                    equip_info.Prototype_Name = tb.Text;
                    tb.BackColor = eqp_info.Prototype_Name == equip_info.Prototype_Name ? Color.White : Color.Red;
                    break;

                case "tb_Purpose_Code":
                    equip_info.Purpose_Code = tb.Text;
                    tb.BackColor = eqp_info.Purpose_Code == equip_info.Purpose_Code ? Color.White : Color.Red;
                    break;

                case "tb_Mass_Product_Code":
                    equip_info.Mass_Production_Code = tb.Text;
                    tb.BackColor = eqp_info.Mass_Production_Code == equip_info.Mass_Production_Code ? Color.White : Color.Red;
                    break;

                case "tb_Module_Model_Id":
                    equip_info.Module_Model_ID = tb.Text;
                    tb.BackColor = eqp_info.Module_Model_ID == equip_info.Module_Model_ID ? Color.White : Color.Red;
                    break;

                case "tb_Person_in_Charge_Code":
                    equip_info.Person_In_Charge_Code = tb.Text;
                    tb.BackColor = eqp_info.Person_In_Charge_Code == equip_info.Person_In_Charge_Code ? Color.White : Color.Red;
                    break;

                case "tb_Process_Number":
                    equip_info.Process_Number = tb.Text;
                    tb.BackColor = eqp_info.Process_Number == equip_info.Process_Number ? Color.White : Color.Red;
                    break;
            }
        }

        private void btn_Equipment_Info_Save_Click(object sender, EventArgs e)
        {
            Equipment_Info_Manager.Instance.Save_Equipment_Info(equip_info);

            // Reloads the boxes from equip_info, which also resets every color to white.
            Equipment_Info_Refresh();

            // The status message goes to the CIM client only in Online mode.
            if(_Parent._equip.cim_mode == En_Cim_Mode.Online)
            {
                _Parent._equip.cim_client.Send_Equipment_Status("E1234567");
            }
        }

        private void nud_Team_ValueChanged(object sender, EventArgs e)
        {
            Equipment_Info eqp_info = _Parent._equip.equipment_info.Clone();
            // The designer limits nud_Team to 0..99; the decimal is cast to int before comparing
            // with the live Team value.
            equip_info.Team = (int)nud_Team.Value;
            nud_Team.BackColor = eqp_info.Team == equip_info.Team ? Color.White : Color.Red;
        }

        public void Set_Language()
        {
            try
            {
                // Checking for four columns guards the index accesses below.
                if(lv_UserInfo != null && lv_UserInfo.Columns.Count == 4)
                {
                    lv_UserInfo.Columns[0].Text = resLanguage.No;
                    lv_UserInfo.Columns[1].Text = resLanguage.Level;
                    lv_UserInfo.Columns[2].Text = resLanguage.User_ID;
                    lv_UserInfo.Columns[3].Text = resLanguage.Name;
                }
                btn_Refresh.Text = resLanguage.Refresh;
                lb_User_info.Text = resLanguage.USER_INFO;
                lb_ID.Text = resLanguage.ID;
                lb_Name.Text = resLanguage.Name;
                lb_Level.Text = resLanguage.Level;
                btn_Delete.Text = resLanguage.Delete;
                lb_Create_User_Info.Text = resLanguage.Create_User_Info;
                lb_ID_1.Text = resLanguage.ID;
                lb_Password.Text = resLanguage.PASSWORD;
                lb_Name_1.Text = resLanguage.Name;
                lb_Level_1.Text = resLanguage.Level;
                btn_Create.Text = resLanguage.CREATE;
                lb_Equipment_Info.Text = resLanguage.Equipment_Info;
                lb_Program_Name.Text = resLanguage.Program_Name;
                lb_Program_version.Text = resLanguage.Program_Version;
                lb_Line_name.Text = resLanguage.Line_Name;
                lb_Device_ID.Text = resLanguage.Device_ID;
                lb_Prototype_Name.Text = resLanguage.Prototype_Name;
                lb_Purpose_Code.Text = resLanguage.Prupose_Code;
                lb_Mass_product_Code.Text = resLanguage.Mass_Product_Code;
                lb_Module_Model_Id.Text = resLanguage.Module_Model_ID;
                lb_Person_in_charge_code.Text = resLanguage.Person_in_Charge_Code;
                lb_Process_Number.Text = resLanguage.Process_Number;
                lb_Team.Text = resLanguage.Team;
                btn_Equipment_Info_Reset.Text = resLanguage.RESET;
                btn_Equipment_Info_Save.Text = resLanguage.Save;
            }
            catch (Exception)
            {
                
            }
        }

        private void User_Info_Refresh()
        {
            // The items are cleared first, then the manager reloads and returns its list, so rows
            // never duplicate across refreshes.
            lv_UserInfo.Items.Clear();

            User_Info_Manager.Instance.Refresh_User_Info();

            User_Info[] ui = User_Info_Manager.Instance.Get_User_Infos();
            // Row numbers start at 1 in list order, so the third user shows "3".
            int no = 1;
            foreach (User_Info info in ui)
            {
                ListViewItem item = new ListViewItem($"{no}");
                item.SubItems.Add(info.Level.ToString());
                item.SubItems.Add(info.ID);
                item.SubItems.Add(info.Name);

                lv_UserInfo.Items.Add(item);
                no++;
            }
        }

        private void Set_User_Info(User_Info info)
        {
            if(info != null)
            {
                // Holds the result of Clone rather than the manager's instance.
                user_info = info.Clone();

                tb_User_ID.Text = user_info.ID;
                tb_User_Name.Text = user_info.Name;
                tb_User_Level.Text = user_info.Level.ToString();
            }
            else
            {
                user_info = null;

                tb_User_ID.Text = "";
                tb_User_Name.Text = "";
                tb_User_Level.Text = "";
            }
            
        }

        private void Equipment_Info_Refresh()
        {            
            tb_Program_Name.Text = equip_info.Program_Name;
            tb_Program_Version.Text = equip_info.Program_Version;
            tb_Line_Name.Text = equip_info.Line_Name;
            tb_Device_Id.Text = equip_info.Device_ID;
            tb_Prototype_Name.Text = equip_info.Prototype_Name;
            tb_Purpose_Code.Text = equip_info.Purpose_Code;
            tb_Mass_Product_Code.Text = equip_info.Mass_Production_Code;
            tb_Module_Model_Id.Text = equip_info.Module_Model_ID;
            tb_Person_in_Charge_Code.Text = equip_info.Person_In_Charge_Code;
            tb_Process_Number.Text = equip_info.Process_Number;
            // NumericUpDown throws if Team lies outside the control's 0..99 range.
            nud_Team.Value = equip_info.Team;

            // Setting Text and Value above can fire the change handlers and recolor controls, so
            // every color is forced back to white afterwards.
            tb_Program_Name.BackColor = Color.White;
            tb_Program_Version.BackColor = Color.White;
            tb_Line_Name.BackColor = Color.White;
            tb_Device_Id.BackColor = Color.White;
            tb_Prototype_Name.BackColor = Color.White;
            tb_Purpose_Code.BackColor = Color.White;
            tb_Mass_Product_Code.BackColor = Color.White;
            tb_Module_Model_Id.BackColor = Color.White;
            tb_Person_in_Charge_Code.BackColor = Color.White;
            tb_Process_Number.BackColor = Color.White;
            nud_Team.BackColor = Color.White;
        }

        public void Set_User_Level(User_Level level)
        {
            // The level comes from the parent's logged-in user, not from the argument: an enum
            // value of 2 or more enables the user panel, and 0 or 1 disables it.
            if (((int)this._Parent._equip.User.Level) > 1)
                pnl_User_Info.Enabled = true;
            else
                pnl_User_Info.Enabled = false;
        }

        public void SetUIData(int count)
        {
            // Only updates the label; the count itself lives elsewhere.
            lb_CleaningCount.Text = $"{count}";
        }

        private void btn_TrayCleaningCountReset_Click(object sender, EventArgs e)
        {
            // Zeroes the count in the shared panel_count_info and persists it; lb_CleaningCount
            // shows the new value only after SetUIData is called again.
            _Parent._equip.panel_count_info.CleaningCount = 0;
            Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(_Parent._equip.panel_count_info);
        }
    }
}
