/*
 * Keeps one Panel_Count_Info in memory, backed by panel_count.xml in a folder named by the
 * USER_INFO registry value. Construction starts with fresh zero counts and resolves the folder. It
 * swaps in the file's contents when the folder exists and the read returns a record.
 * Save_Panel_Count_Info replaces the cached record with a clone and writes the caller's object,
 * and Get_Panel_Count returns a clone, so counts change only through a save.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace TALVIZO
{
    public class Panel_Count_Info_Manager
    {
        //Panel_Count_Info_Manager MEMBERS
        #region PANEL_COUNT_INFO_MANAGER MEMBERS

        private Panel_Count_Info panel_count_info;
        string file_path;
        string str_panel_count = "panel_count.xml";

        Xml_Manager<Panel_Count_Info> xml_manager = new Xml_Manager<Panel_Count_Info>();

        #endregion
        
        //Panel_Count_Info_Manager PROPERTIES
        #region Panel_Count_Info_Manager PROPERTIES
        private static readonly Lazy<Panel_Count_Info_Manager>
            _instatnce = new Lazy<Panel_Count_Info_Manager>(() => new Panel_Count_Info_Manager());

        public static Panel_Count_Info_Manager Instance
        {
            get { return _instatnce.Value; }
        }
        #endregion

        //Panel_Count_Info_Manager CONSTRUCTOR
        #region Panel_Count_Info_Manager CONSTRUCTOR
        public Panel_Count_Info_Manager()
        {
            panel_count_info = new Panel_Count_Info();

            Get_Panel_Count_Info();
        }

        #endregion

        //Panel_Count_Info_Manager METHODS
        #region Panel_Count_Info_Manager METHODS
        private void Get_File_Path()
        {
            // A missing key or USER_INFO value is written back with the default folder, which ends
            // in a backslash because the file name is concatenated straight onto it; an existing
            // value is used unchanged.
            RegistryKey rk_base = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {
                if (rk_base == null)
                {
                    rk_base = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    rk_base.SetValue("USER_INFO", @"C:\VALNELIX\Config\");
                    file_path = @"C:\VALNELIX\Config\";
                }
                else
                {
                    if (rk_base.GetValue("USER_INFO") == null)
                    {
                        rk_base.SetValue("USER_INFO", @"C:\VALNELIX\Config\");
                        file_path = @"C:\VALNELIX\Config\";
                    }
                    else
                    {
                        file_path = rk_base.GetValue("USER_INFO").ToString();
                    }
                }
            }
            finally
            {
                rk_base.Close();
            }
        }

        private void Get_Panel_Count_Info()
        {
            Get_File_Path();

            if (Directory.Exists(file_path))
            {
                Panel_Count_Info info = xml_manager.Read_File(file_path + str_panel_count);

                if (info != null)
                {
                    // A null result leaves the freshly constructed zero counts and current
                    // timestamps in place.
                    panel_count_info = info;
                }
            }
            else
            {
                // Creating the folder skips the read entirely, so counts start from zero.
                Directory.CreateDirectory(file_path);
            }
        }

        public bool Save_Panel_Count_Info(Panel_Count_Info panel_count_info)
        {
            this.panel_count_info = panel_count_info.Clone();

            // Writes the parameter object itself; later Get_Panel_Count calls copy from the cached
            // clone taken above.
            return xml_manager.Try_Save_File(file_path + str_panel_count, panel_count_info);
        }

        public Panel_Count_Info Get_Panel_Count()
        {
            return panel_count_info.Clone();
        }
        #endregion
        
    }
}
