/*
 * A lazily created single instance that finds a position-parameter folder through the current
 * user's registry and reads every .xml file there as a Position_Info with Xml_Manager. The folder
 * lookup follows the same pattern as the other managers, under the POSITION_PARAMETER_PATH value.
 * The scan runs once, from the constructor; Instance is the only public member, so nothing re-runs
 * it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;

namespace TALVIZO
{
    public class Position_Info_Manager
    {
        // 동일한 인스턴스를 반환
        private static readonly Lazy<Position_Info_Manager> _instatnce = new Lazy<Position_Info_Manager>(() => new Position_Info_Manager());
        public static Position_Info_Manager Instance { get { return _instatnce.Value; } }

        // key는 레시피 이름, value는 레시피 정보
        private Dictionary<string, Position_Info> Recipes;

        // 레시피 파일들 저장 경로
        private string file_path;
        private string str_extension = ".xml";
        private Xml_Manager<Position_Info> xml_manager = new Xml_Manager<Position_Info>();


        /// <summary>
        /// 레시피 목록을 가져와 딕셔너리로 관리!
        /// </summary>
        public Position_Info_Manager()
        {
            // The dictionary must exist before the scan, because Get_Position_infos clears it.
            Recipes = new Dictionary<string, Position_Info>();
            Get_Position_infos();
        }

        /// <summary>
        /// Opens the key writable. If the key or its POSITION_PARAMETER_PATH value is missing, it
        /// writes the built-in default folder and uses it; otherwise the stored string becomes
        /// file_path. The key is closed in finally.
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
                    registry_key.SetValue("POSITION_PARAMETER_PATH", @"C:\SHARP_CLAS\Config\POSITION_PARAMETER\");
                    file_path = @"C:\SHARP_CLAS\Config\POSITION_PARAMETER\";
                }
                else
                {
                    object value = registry_key.GetValue("POSITION_PARAMETER_PATH");
                    if (value == null)
                    {
                        registry_key.SetValue("POSITION_PARAMETER_PATH", @"C:\SHARP_CLAS\Config\POSITION_PARAMETER\");
                        file_path = @"C:\SHARP_CLAS\Config\POSITION_PARAMETER\";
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
        /// 지정된 위치에 있는 레시피 목록들을 불러옵니다.
        /// </summary>
        private void Get_Position_infos()
        {
            Get_File_Path();
            // Cleared before the scan, so nothing from an earlier state remains.
            Recipes.Clear();
            // When the folder does not exist, nothing is read and no folder is created here.
            if (Directory.Exists(file_path))
            {
                DirectoryInfo directory = new DirectoryInfo(file_path);
                // 원하는 확장자만 파일을 가져온다.
                FileInfo[] file_info_ary = directory.GetFiles(string.Format("*{0}", str_extension));
                // Only files matching "*" + str_extension are visited.
                foreach (FileInfo file_info in file_info_ary)
                {
                    Position_Info recipe = new Position_Info();
                    // An out argument is always assigned by the callee, so the object created just
                    // above is replaced by whatever Try_Read_File sets.
                    if (xml_manager.Try_Read_File(file_path + file_info, out recipe))
                    {
                      
                    }
                }
            }
        }
    }
}
