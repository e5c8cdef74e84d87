/*
 * Holds one Parameter_Mode and one Parameter_Setting for the whole program, loaded at first use
 * from mode.xml and setting.xml in a folder whose path comes from the current user's registry. The
 * constructor finds the folder, installs default objects, then replaces each with the file content
 * when it reads successfully. Saves replace the held copy and write the file, and reads hand out
 * clones, so callers never share the held objects.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace TALVIZO
{
    public class Parameter_System_Manager
    {
        // 동일한 인스턴스를 반환
        private static readonly Lazy<Parameter_System_Manager> _instatnce = new Lazy<Parameter_System_Manager>(() => new Parameter_System_Manager());
        /// <summary>
        /// Lazy&lt;T&gt; builds the single instance on first access, so both files are read at that
        /// moment.
        /// </summary>
        public static Parameter_System_Manager Instance { get { return _instatnce.Value; } }

        // mode, setting 값
        private Parameter_Mode mode;
        private Parameter_Setting setting;


        // 설정 파일들 저장 경로
        private string file_path;
        /// <summary>
        /// Both file names are appended to file_path by concatenation, so the path must end with a
        /// separator.
        /// </summary>
        private string str_mode = "mode.xml";
        private string str_setting = "setting.xml";
        private Xml_Manager<Parameter_Mode> mode_xml_manager = new Xml_Manager<Parameter_Mode>();
        private Xml_Manager<Parameter_Setting> setting_xml_manager = new Xml_Manager<Parameter_Setting>();

        public Parameter_System_Manager()
        {
            // Reads the path before loading, although each loader reads it again.
            Get_File_Path();
            // Defaults are installed before loading, so a missing folder or unreadable file still
            // leaves usable objects.
            mode = new Parameter_Mode();
            setting = new Parameter_Setting();
            Get_System_Mode();
            Get_System_Setting();
        }

        /// <summary>
        /// Same registry pattern as the other managers, using the SYSTEM_PARAMETER value. A missing
        /// key or value is written with the default folder, and the key is closed in finally.
        /// </summary>
        private void Get_File_Path()
        {
            RegistryKey registry_key = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);
            try
            {
                if (registry_key == null)
                {
                    //Create 
                    registry_key = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    registry_key.SetValue("SYSTEM_PARAMETER", @"C:\SHARP_CLAS\Config\SETTING\");
                    file_path = @"C:\SHARP_CLAS\Config\SETTING\";
                }
                else
                {
                    object value = registry_key.GetValue("SYSTEM_PARAMETER");
                    if (value == null)
                    {
                        registry_key.SetValue("SYSTEM_PARAMETER", @"C:\SHARP_CLAS\Config\SETTING\");
                        file_path = @"C:\SHARP_CLAS\Config\SETTING\";
                    }
                    else
                    {
                        file_path = value.ToString();
                    }
                }
            }
            finally
            {
                registry_key.Close();
            }
        }

        /// <summary>
        /// 지정된 위치에서 모드 설정을 불러옵니다.
        /// </summary>
        private void Get_System_Mode()
        {
            // If the folder is missing it is created, and the default mode stays in place.
            Get_File_Path();
            if (Directory.Exists(file_path))
            {
                Parameter_Mode recipe = mode_xml_manager.Read_File(file_path + str_mode);
                // A null from Read_File leaves the previously held mode untouched.
                if (recipe != null)
                {
                    mode = recipe;
                }
            }
            else
            {
                Directory.CreateDirectory(file_path);
            }
        }

        private void Get_System_Setting()
        {
            Get_File_Path();
            if (Directory.Exists(file_path))
            {
                Parameter_Setting recipe = setting_xml_manager.Read_File(file_path + str_setting);
                if (recipe != null)
                {
                    setting = recipe;
                }
            }
            else
            {
                Directory.CreateDirectory(file_path);
            }
        }

        /// <summary>
        /// The held copy is a clone, taken before the write. A false result from Try_Save_File does
        /// not undo it. The caller's own object is what gets written.
        /// </summary>
        public bool Save_System_Mode(Parameter_Mode mode)
        {
            this.mode = mode.Clone();
            return mode_xml_manager.Try_Save_File(file_path + str_mode, mode);
        }

        /// <summary>
        /// Same order as Save_System_Mode: the memory copy is updated first, then the caller's
        /// object is written.
        /// </summary>
        public bool Save_System_Setting(Parameter_Setting setting)
        {
            this.setting = setting.Clone();
            return setting_xml_manager.Try_Save_File(file_path + str_setting, setting);
        }

        public Parameter_Mode Get_Mode()
        {
            // Returns a clone, so a caller's edits change nothing until passed back through
            // Save_System_Mode.
            return mode.Clone();
        }

        public Parameter_Setting Get_Setting()
        {
            return setting.Clone();
        }
    }
}
