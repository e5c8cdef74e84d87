/*
 * Keeps one Equipment_Info record in memory, backed by an XML file whose folder comes from the
 * current user's registry. Construction starts from a blank record and resolves the folder. It
 * then swaps in the file's contents when the folder exists and the read yields a record. Saving
 * caches a clone and writes it out, and reading hands back another clone, so callers change the
 * cached record only by saving.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace TALVIZO
{
    public class Equipment_Info_Manager
    {
        //Equipment_Info_Manager MEMBERS
        #region EQUIPMENT_INFO_MANAGER MEMBERS

        private Equipment_Info equipment_info;
        string file_path;
        /// <summary>
        /// Appended directly to file_path, so the folder string must end with a backslash, as the
        /// default does.
        /// </summary>
        string str_equipment_info = "equipment_info.xml";

        Xml_Manager<Equipment_Info> xml_manager = new Xml_Manager<Equipment_Info>();

        #endregion


        //Equipment_Info_Manager PROPERTIES
        #region EQUIPMENT_INFO_MANAGER PROPERTIES
        private static readonly Lazy<Equipment_Info_Manager>
            _instatnce = new Lazy<Equipment_Info_Manager>(() => new Equipment_Info_Manager());

        public static Equipment_Info_Manager Instance
        {
            get { return _instatnce.Value; }
        }
        #endregion

        //Equipment_Info_Manager CONSTRUCTOR
        #region EQUIPMENT_INFO_MANAGER CONSTRUCTOR
        public Equipment_Info_Manager()
        {
            equipment_info = new Equipment_Info();

            Get_Equipment_Info();
        }

        #endregion

        //Equipment_Info_Manager METHODS
        #region EQUIPMENT_INFO_MANAGER METHODS
        private void Get_File_Path()
        {
            // Opened writable so a missing value can be filled in; when the key or the
            // EQUIPMENT_INFO value is absent, the default folder is written back and used,
            // otherwise the stored string is taken as is.
            RegistryKey rk_base = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {
                if (rk_base == null)
                {
                    rk_base = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    rk_base.SetValue("EQUIPMENT_INFO", @"C:\VALNELIX\SETTING\EQUIPMENT_INFO\");
                    file_path = @"C:\VALNELIX\SETTING\EQUIPMENT_INFO\";
                }
                else
                {
                    if (rk_base.GetValue("EQUIPMENT_INFO") == null)
                    {
                        rk_base.SetValue("EQUIPMENT_INFO", @"C:\VALNELIX\SETTING\EQUIPMENT_INFO\");
                        file_path = @"C:\VALNELIX\SETTING\EQUIPMENT_INFO\";
                    }
                    else
                    {
                        file_path = rk_base.GetValue("EQUIPMENT_INFO").ToString();
                    }
                }
            }
            finally
            {
                rk_base.Close();
            }
        }
        private void Get_Equipment_Info()
        {
            Get_File_Path();

            if (Directory.Exists(file_path))
            {
                Equipment_Info info = xml_manager.Read_File(file_path + str_equipment_info);

                if (info != null)
                {
                    equipment_info = info;
                }
            }
            else
            {
                // A missing folder is created but nothing is read, so the blank record from the
                // constructor stays in use.
                Directory.CreateDirectory(file_path);
            }
        }
        public bool Save_Equipment_Info(Equipment_Info info)
        {
            equipment_info = info.Clone();

            // Returns Try_Save_File's result; the cached copy has already been replaced even when
            // that write reports false.
            return xml_manager.Try_Save_File(file_path + str_equipment_info, equipment_info);
        }

        public Equipment_Info Get_Info()
        {
            return equipment_info.Clone();
        }
        #endregion
    }
}
