/*
 * Keeps one Parameter_Power record in memory, backed by power.xml in a folder named by the
 * SYSTEM_PARAMETER registry value. Construction resolves the folder and starts from a zeroed
 * record. It then loads the file when the folder exists and the read returns a record.
 * Save_Parameter_Power caches a clone and writes the caller's object, and Get_Power hands out
 * clones, so callers change the cached settings only by saving.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace TALVIZO
{
    public class Parameter_Power_Manager
    {
        //Parameter_Power_Manager MEMBERS
        #region Parameter_Power_Manager MEMBERS
        private Parameter_Power power;
        string file_path;
        string str_power = "power.xml";

        Xml_Manager<Parameter_Power> power_xml_manager = new Xml_Manager<Parameter_Power>();

        #endregion

        //Parameter_Power_Manager PROPERTIES
        #region Parameter_Power_Manager PROPERTIES
        private static readonly Lazy<Parameter_Power_Manager>
            _instatnce = new Lazy<Parameter_Power_Manager>(() => new Parameter_Power_Manager());

        public static Parameter_Power_Manager Instance
        {
            get { return _instatnce.Value; }
        }
        #endregion

        //Parameter_Power_Manager CONSTRUCTOR
        #region Parameter_Power_Manager CONSTRUCTOR
        public Parameter_Power_Manager()
        {
            // The folder is resolved here and again inside Get_Parameter_Power; both lookups read
            // the same registry value.
            Get_File_Path();

            power = new Parameter_Power();

            Get_Parameter_Power();
        }

        #endregion

        //Parameter_Power_Manager METHODS
        #region Parameter_Power_Manager METHODS
        private void Get_File_Path()
        {
            // A missing key or value gets the default folder written back; its trailing backslash
            // matters because power.xml is concatenated straight onto file_path.
            RegistryKey rk_base = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {
                if (rk_base == null)
                {
                    rk_base = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    rk_base.SetValue("SYSTEM_PARAMETER", @"C:\VALNELIX\Config\POWER\");
                    file_path = @"C:\VALNELIX\Config\POWER\";
                }
                else
                {
                    if (rk_base.GetValue("SYSTEM_PARAMETER") == null)
                    {
                        rk_base.SetValue("SYSTEM_PARAMETER", @"C:\VALNELIX\Config\POWER\");
                        file_path = @"C:\VALNELIX\Config\POWER\";
                    }
                    else
                    {
                        file_path = rk_base.GetValue("SYSTEM_PARAMETER").ToString();
                    }
                }
            }
            finally
            {
                rk_base.Close();
            }
        }

        private void Get_Parameter_Power()
        {
            Get_File_Path();

            if (Directory.Exists(file_path))
            {
                Parameter_Power para = power_xml_manager.Read_File(file_path + str_power);

                if (para != null)
                {
                    power = para;
                }
            }
            else
            {
                // With a freshly created folder no read is attempted, so the zeroed defaults stay
                // in use.
                Directory.CreateDirectory(file_path);
            }
        }

        public bool Save_Parameter_Power(Parameter_Power power)
        {
            this.power = power.Clone();

            // Writes the parameter, not this.power; the result is Try_Save_File's success flag,
            // while the cache is replaced either way.
            return power_xml_manager.Try_Save_File(file_path + str_power, power);
        }

        public Parameter_Power Get_Power()
        {
            return power.Clone();
        }

        #endregion
    }
}
