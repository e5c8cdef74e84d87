/*
 * Keeps panel-type recipes in memory, one per name, each backed by an XML file in a folder whose
 * path comes from the current user's registry. On construction, and again on
 * Refresh_Panel_Type_Info, the path is read or defaulted, the cache is cleared and each .xml file
 * in the folder is loaded. Create, save and delete change the cache and the file named folder path
 * plus recipe name plus extension. Readers get clones, so only the manager's methods change cached
 * recipes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Windows;

namespace TALVIZO
{
    /// <summary>
    /// Holds one panel type's positions: two align marks, an MCR mark, and X, Y and T offsets for
    /// scanner slots labelled A1, A2, B1 and B2.
    /// </summary>
    public class Panel_Type_Info_Recipe
    {
        public string Name { get; set; }
        public DateTime Create_Time { get; set; }
        public double Align_Mark_1_X { get; set; }
        public double Align_Mark_1_Y { get; set; }
        public double Align_Mark_2_X { get; set; }
        public double Align_Mark_2_Y { get; set; }
        public double MCR_Mark_X { get; set; }
        public double MCR_Mark_Y { get; set; }
        public double Scanner_Offset_X_A1 { get; set; }
        public double Scanner_Offset_Y_A1 { get; set; }
        public double Scanner_Offset_T_A1 { get; set; }
        public double Scanner_Offset_X_A2 { get; set; }
        public double Scanner_Offset_Y_A2 { get; set; }
        public double Scanner_Offset_T_A2 { get; set; }
        public double Scanner_Offset_X_B1 { get; set; }
        public double Scanner_Offset_Y_B1 { get; set; }
        public double Scanner_Offset_T_B1 { get; set; }
        public double Scanner_Offset_X_B2 { get; set; }
        public double Scanner_Offset_Y_B2 { get; set; }
        public double Scanner_Offset_T_B2 { get; set; }

        public Panel_Type_Info_Recipe()
        {
            Name = string.Empty;
            Create_Time = DateTime.Now;
            Align_Mark_1_X = 0;
            Align_Mark_1_Y = 0;
            Align_Mark_2_X = 0;
            Align_Mark_2_Y = 0;
            MCR_Mark_X = 0;
            MCR_Mark_Y = 0;
            Scanner_Offset_X_A1 = 0;
            Scanner_Offset_Y_A1 = 0;
            Scanner_Offset_T_A1 = 0;
            Scanner_Offset_X_A2 = 0;
            Scanner_Offset_Y_A2 = 0;
            Scanner_Offset_T_A2 = 0;
            Scanner_Offset_X_B1 = 0;
            Scanner_Offset_Y_B1 = 0;
            Scanner_Offset_T_B1 = 0;
            Scanner_Offset_X_B2 = 0;
            Scanner_Offset_Y_B2 = 0;
            Scanner_Offset_T_B2 = 0;
        }
        /// <summary>
        /// Copies every property, Create_Time included, so the copy can be edited without touching
        /// the manager's cached instance.
        /// </summary>
        public Panel_Type_Info_Recipe Clone()
        {
            Panel_Type_Info_Recipe Result = new Panel_Type_Info_Recipe();
            Result.Name = Name;
            Result.Create_Time = Create_Time;
            Result.Align_Mark_1_X = Align_Mark_1_X;
            Result.Align_Mark_1_Y = Align_Mark_1_Y;
            Result.Align_Mark_2_X = Align_Mark_2_X;
            Result.Align_Mark_2_Y = Align_Mark_2_Y;
            Result.MCR_Mark_X = MCR_Mark_X;
            Result.MCR_Mark_Y = MCR_Mark_Y;
            Result.Scanner_Offset_X_A1 = Scanner_Offset_X_A1;
            Result.Scanner_Offset_Y_A1 = Scanner_Offset_Y_A1;
            Result.Scanner_Offset_T_A1 = Scanner_Offset_T_A1;
            Result.Scanner_Offset_X_A2 = Scanner_Offset_X_A2;
            Result.Scanner_Offset_Y_A2 = Scanner_Offset_Y_A2;
            Result.Scanner_Offset_T_A2 = Scanner_Offset_T_A2;
            Result.Scanner_Offset_X_B1 = Scanner_Offset_X_B1;
            Result.Scanner_Offset_Y_B1 = Scanner_Offset_Y_B1;
            Result.Scanner_Offset_T_B1 = Scanner_Offset_T_B1;
            Result.Scanner_Offset_X_B2 = Scanner_Offset_X_B2;
            Result.Scanner_Offset_Y_B2 = Scanner_Offset_Y_B2;
            Result.Scanner_Offset_T_B2 = Scanner_Offset_T_B2;
            return Result;
        }
    }

    public class Panel_Type_Info_Manager
    {
        /// <summary>
        /// Built on first access, which runs the constructor and so reads the registry and the
        /// recipe folder.
        /// </summary>
        private static readonly Lazy<Panel_Type_Info_Manager> _instatnce = new Lazy<Panel_Type_Info_Manager>(() => new Panel_Type_Info_Manager());
        public static Panel_Type_Info_Manager Instance
        {
            get { return _instatnce.Value; }
        }

        /// <summary>
        /// Names are appended to this path by plain concatenation, so it must end with a path
        /// separator, as the default value does.
        /// </summary>
        private string file_path;
        private string str_extension = ".xml";
        /// <summary>
        /// Keyed by the Name stored inside each recipe, which need not match the file name it was
        /// loaded from.
        /// </summary>
        private Dictionary<string, Panel_Type_Info_Recipe> Recipes;

        private Xml_Manager<Panel_Type_Info_Recipe> xml_manager = new Xml_Manager<Panel_Type_Info_Recipe>();

        public Panel_Type_Info_Manager()
        {
            Recipes = new Dictionary<string, Panel_Type_Info_Recipe>();
            Get_Panel_Type_Info_Recipes();
        }

        private void Get_File_Path()
        {
            Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {
                if (Key == null)
                {
                    // With no key yet, it is created and seeded with the default folder, which is
                    // also used for this run.
                    Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    Key.SetValue("PANEL_TYPE_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\PANEL_TYPE_INFO_RECIPE\");
                    file_path = @"C:\VALNELIX\Config\PANEL_TYPE_INFO_RECIPE\";
                }
                else
                {
                    object Value = Key.GetValue("PANEL_TYPE_INFO_RECIPE_PATH");
                    if (Value == null)
                    {
                        Key.SetValue("PANEL_TYPE_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\PANEL_TYPE_INFO_RECIPE\");
                        file_path = @"C:\VALNELIX\Config\PANEL_TYPE_INFO_RECIPE\";
                    }
                    else
                    {
                        //xml Path가 잘못되어 있을 경우 runtime에서 비정상 종료가능성
                        file_path = Value.ToString();
                    }
                }
            }
            finally
            {
                Key.Close();
            }
        }
        private void Get_Panel_Type_Info_Recipes()
        {
            Get_File_Path();
            // Clearing first makes a reload drop recipes whose files have left the folder.
            Recipes.Clear();

            if (Directory.Exists(file_path) == true)
            {
                DirectoryInfo DirInfo = new DirectoryInfo(file_path);
                FileInfo[] FileInfos = DirInfo.GetFiles(string.Format("*{0}", str_extension));

                foreach (FileInfo SubFileInfo in FileInfos)
                {
                    Panel_Type_Info_Recipe Temp = new Panel_Type_Info_Recipe();
                    // Files that Try_Read_File cannot read are skipped; Temp is replaced by the
                    // out value, so its first instance is never used.
                    if (xml_manager.Try_Read_File(file_path + SubFileInfo.Name, out Temp) == false) continue;

                    // Two files with the same inner Name collapse to one entry, and the last one
                    // read wins.
                    if (Recipes.ContainsKey(Temp.Name) == true)
                    {
                        Recipes[Temp.Name] = Temp;
                    }
                    else
                    {
                        Recipes.Add(Temp.Name, Temp);
                    }
                }
            }
            else
            {
                // A missing folder is created so later saves can write into it; the cache then
                // stays empty.
                Directory.CreateDirectory(file_path);
            }
        }

        public void Refresh_Panel_Type_Info()
        {
            Get_Panel_Type_Info_Recipes();
        }

        /// <summary>
        /// Uses case-sensitive string equality on each recipe's Name; since keys always equal
        /// names, this matches a key lookup.
        /// </summary>
        public bool Exist_Recipe(string name)
        {
            foreach (Panel_Type_Info_Recipe Recipe in Recipes.Values)
            {
                if (name == Recipe.Name) return true;
            }
            return false;
        }
        public bool Create_Recipe(string name)
        {
            if (Exist_Recipe(name) == false)
            {
                Panel_Type_Info_Recipe Recipe = new Panel_Type_Info_Recipe();
                Recipe.Name = name;

                // The file is written before the entry is added, so a failed save leaves the cache
                // unchanged and returns false, as an existing name does.
                if (xml_manager.Try_Save_File(file_path + name + str_extension, Recipe) == true)
                {
                    Recipes.Add(name, Recipe);
                    return true;
                }
                else return false;
            }
            else return false;
        }
        /// <summary>
        /// Returns true even for an unknown name; the entry leaves the cache before the file is
        /// deleted, so an exception from Delete leaves the file on disk but not in memory.
        /// </summary>
        public bool Delete_Recipe(string name)
        {
            if (Exist_Recipe(name) == true)
            {
                Recipes.Remove(name);

                FileInfo Info = new FileInfo(file_path + name + str_extension);
                if (Info.Exists == true)
                {
                    Info.Delete();
                }
            }

            return true;
        }
        public bool Save_Recipe(string name, Panel_Type_Info_Recipe info)
        {
            if (Exist_Recipe(name) == true)
            {
                // Replaces the entry with a clone of info under the existing name and original
                // creation time, so the caller's object stays detached and cannot rename the
                // recipe or reset its timestamp.
                DateTime CreateTime = Recipes[name].Create_Time;
                Recipes[name] = info.Clone();
                Recipes[name].Name = name;
                Recipes[name].Create_Time = CreateTime;

                // The cache is updated before writing, so a failed save keeps the new values in
                // memory while the file keeps the old ones, and false is returned.
                if (xml_manager.Try_Save_File(file_path + name + str_extension, Recipes[name]) == true)
                {
                    return true;
                }
                else return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// On a miss info is null and false is returned; on a hit info is a clone.
        /// </summary>
        public bool Try_Get_Recipe(string name, out Panel_Type_Info_Recipe info)
        {
            if (Exist_Recipe(name) == true)
            {
                info = Recipes[name].Clone();
                return true;
            }
            else
            {
                info = null;
                return false;
            }
        }
        /// <summary>
        /// Same lookup as Try_Get_Recipe, signalling a missing name with null.
        /// </summary>
        public Panel_Type_Info_Recipe Get_Recipe(string name)
        {
            if (Exist_Recipe(name) == true)
            {
                return Recipes[name].Clone();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns clones of all cached recipes in dictionary enumeration order; an empty cache
        /// gives an empty array.
        /// </summary>
        public Panel_Type_Info_Recipe[] Get_Recipes()
        {
            List<Panel_Type_Info_Recipe> Result = new List<Panel_Type_Info_Recipe>();
            Result.Clear();

            foreach (Panel_Type_Info_Recipe Recipe in Recipes.Values)
            {
                Result.Add(Recipe.Clone());
            }

            return Result.ToArray();
        }
    }
}
