/*
 * Keeps a list of tray layout recipes, each stored as one INI file in a folder whose path is read
 * from, or first written to, the current user's registry. On first use of Instance, the
 * constructor resolves that folder and loads every readable recipe into Recipes. Create_Reicpe,
 * Delete_Recipe and Copy_Recipe(string, Tray_Info_Recipe) check names against the loaded Recipes
 * list, not against the disk, so a file written or deleted here shows up only after
 * Get_Tray_Info_Reicpes reloads the list. Create, save and copy all write the same section layout
 * as text in the ks_c_5601-1987 code page.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Microsoft.Win32;

using System.IO;
using System.Runtime.InteropServices;

using Navigation;

namespace TALVIZO
{
    /// <summary>
    /// Single shared manager, reached only through Instance, since the constructor is private.
    /// </summary>
    public class Tray_Info_Recipe_Manager
    {
        public static Tray_Info_Recipe_Manager Instance
        {
            get
            {
                // The first read builds the manager, which reads the registry and scans the recipe
                // folder. Later reads return that same object.
                return _instatnce.Value;
            }
        }

        /// <summary>
        /// Subkey under HKEY_CURRENT_USER, so each Windows user account has its own recipe folder
        /// setting.
        /// </summary>
        private static string Registry_Path = @"SOFTWARE\VALNELIX";

        /// <summary>
        /// Lazy with the default mode runs the factory only once, even if several threads read
        /// Instance at the same moment.
        /// </summary>
        private static readonly Lazy<Tray_Info_Recipe_Manager> _instatnce = new Lazy<Tray_Info_Recipe_Manager>(() => new Tray_Info_Recipe_Manager());

        /// <summary>
        /// The same list instance lives for the life of the manager. A reload clears and refills it
        /// in place, so any caller holding this reference sees the change.
        /// </summary>
        public List<Tray_Info_Recipe> Recipes { get; private set; }

        /// <summary>
        /// Folder that file names are appended to directly, as in Recipe_Path + name + ".ini", so
        /// it needs a trailing separator, as the default value has.
        /// </summary>
        public string Recipe_Path { get; private set; }

        #region DLL import

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        #endregion

        #region Section name define

        /// <summary>
        /// A recipe file starts with an INFO section holding NAME, CREATE_TIME and REVERSE. It is
        /// followed by one section per tray stage: the loader's empty and incoming trays and the
        /// unloader's empty, OK and NG trays.
        /// </summary>
        private const string Info_Section = "INFO";
        private const string Name_Key = "NAME";
        private const string Create_Time_Key = "CREATE_TIME";
        private const string Reverse_Key = "REVERSE";

        private const string LD_Tray_Empty_Section = "LD_TRAY_EMPTY";
        private const string LD_Tray_In_Section = "LD_TRAY_IN";

        private const string ULD_Tray_Empty_Section = "ULD_TRAY_EMPTY";
        private const string ULD_Tray_Ok_Section = "ULD_TRAY_OK";
        private const string ULD_Tray_Ng_Section = "ULD_TRAY_NG";

        /// <summary>
        /// Every tray stage section carries these two keys.
        /// </summary>
        private const string Tray_Count_Key = "TRAY_COUNT";
        private const string Tray_Pitch_Key = "TRAY_PITCH";

        /// <summary>
        /// COLUMN and the PICK_POSITION keys are written only in per-row sections such as
        /// LD_TRAY_IN_ROW_1. The other keys here belong to the IN, OK and NG stage sections.
        /// </summary>
        private const string Column_Key = "COLUMN";
        private const string Row_Key = "ROW";
        private const string Cell_Pitch_X_Key = "CELL_PITCH_X";
        private const string Cell_Pitch_Y_Key = "CELL_PITCH_Y";
        private const string Pick_Position_X_Key = "PICK_POSITION_X";
        private const string Pick_Position_Y_Key = "PICK_POSITION_Y";
        private const string BCR_Position_X_Key = "BCR_POSITION_X";
        private const string BCR_Position_Y_Key = "BCR_POSITION_Y";

        #endregion

        #region Constructor

        /// <summary>
        /// The path must be set before loading, because Get_Tray_Info_Reicpes builds each recipe
        /// from Recipe_Path. The list must exist before loading, because the load calls Clear on
        /// it.
        /// </summary>
        private Tray_Info_Recipe_Manager()
        {
            Get_File_Path();

            Recipes = new List<Tray_Info_Recipe>();

            Get_Tray_Info_Reicpes();
        }
        #endregion
        #region Get_File_Path

        /// <summary>
        /// Reads TRAY_INFO_RECIPE_PATH from the registry subkey and stores it in Recipe_Path. If
        /// the subkey or the value is missing, it writes the default folder there first, so later
        /// runs read it back.
        /// </summary>
        private void Get_File_Path()
        {
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(Registry_Path, true);

            try
            {
                if (reg == null)
                {
                    reg = Registry.CurrentUser.CreateSubKey(Registry_Path);
                    // CreateSubKey opens the new key as writable, so SetValue can store the
                    // default right away.
                    reg.SetValue("TRAY_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\");

                    Recipe_Path = @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\";
                }
                else
                {
                    object recipe_path = reg.GetValue("TRAY_INFO_RECIPE_PATH");

                    if (recipe_path == null)
                    {
                        reg.SetValue("TRAY_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\");

                        Recipe_Path = @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\";
                    }
                    else
                    {
                        // The stored value is used as is. It is neither checked for existence nor
                        // given a trailing separator.
                        Recipe_Path = recipe_path.ToString();
                    }
                }
            }
            finally
            {
                // Releases the registry handle on every path, including when SetValue throws.
                reg.Close();
            }
        }

        #endregion

        #region public Methods

        #region Get_Reicpes

        /// <summary>
        /// Rebuilds Recipes from the *.ini files in the recipe folder. A file is listed only when
        /// its recipe reports a successful read.
        /// </summary>
        public bool Get_Tray_Info_Reicpes()
        {
            // The registry is read again here, so a path changed in the registry takes effect on
            // the next reload. Other methods use the path cached by the last call.
            Get_File_Path();

            // 레시피 데이터를 초기화
            Recipes.Clear();

            // If the folder does not exist, Recipes stays empty and the method still returns true.
            if (Directory.Exists(Recipe_Path))
            {
                // 사용할 수 있는 레시피들을 불러온다.
                DirectoryInfo di = new DirectoryInfo(Recipe_Path);

                FileInfo[] files = di.GetFiles("*.ini");

                foreach (FileInfo file in files)
                {
                    // The recipe is built from the folder and the file name minus its extension.
                    // For example, a file named A01.ini is built with the name A01.
                    Tray_Info_Recipe recipe = new Tray_Info_Recipe(Recipe_Path, Path.GetFileNameWithoutExtension(file.Name));

                    // A file whose Get_Datas returns false is skipped and left on disk.
                    if (recipe.Get_Datas())
                        Recipes.Add(recipe);
                }
            }

            // The result is true on every path, so callers cannot tell an empty folder from a
            // loaded one.
            return true;
        }
        #endregion

        #region Create_Recipe

        /// <summary>
        /// Writes a new recipe file filled with zero values. It returns false if the name is
        /// already in Recipes or if writing fails. The new recipe is not added to Recipes.
        /// </summary>
        public bool Create_Reicpe(string recipe_name)
        {
            // The check covers only loaded recipes. A file on disk that failed Get_Datas is not in
            // Recipes, so its name passes here and the file is then replaced.
            if (!Exist_Recipe_File(recipe_name))
            {
                Tray_Info_Recipe new_recipe = new Tray_Info_Recipe(Recipe_Path, recipe_name);

                if (Create_Recipe(new_recipe))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        #endregion

        #region Exist_Recipe

        /// <summary>
        /// The match ignores letter case, as file names do, against the names read from the files.
        /// </summary>
        public bool Exist_Recipe_File(string recipe_name)
        {
            // 현재 컬랙션에 있는 레시피에 이름이 있는지만 검사
            foreach (var recipe in Recipes)
            {
                if (string.Equals(recipe.Name, recipe_name, StringComparison.OrdinalIgnoreCase)) return true;
            }

            return false;
        }

        #endregion

        #region Create_Recipe

        /// <summary>
        /// Writes the zero-valued template for a new recipe, creating the folder if needed. It
        /// returns false on any exception during the write.
        /// </summary>
        private bool Create_Recipe(Tray_Info_Recipe recipe)
        {
            try
            {
                StringBuilder sb_data = new StringBuilder();

                sb_data.Clear();

                // 해당 경로의 폴더를 만들어준다.
                if (!Directory.Exists(Recipe_Path))
                {
                    DirectoryInfo di = new DirectoryInfo(Recipe_Path);

                    di.Create();
                }

                // FileMode.Create truncates an existing file of the same name, so the template
                // fully replaces its contents.
                using (FileStream fs = new FileStream(Recipe_Path + recipe.Name + ".ini", FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime now = DateTime.Now;

                        sb_data.AppendLine($"[{Info_Section}]");
                        sb_data.AppendLine($"{Name_Key}={recipe.Name}");
                        // Writes 14 digits, from the current local time: a four-digit year, then
                        // two digits each for month, day, hour, minute and second. For example,
                        // month 3 is written as 03 through the d2 format.
                        sb_data.AppendLine($"{Create_Time_Key}={now.Year:d4}{now.Month:d2}{now.Day:d2}{now.Hour:d2}{now.Minute:d2}{now.Second:d2}");
                        sb_data.AppendLine($"{Reverse_Key}=0");

                        sb_data.AppendLine($"[{LD_Tray_Empty_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}=0");
                        sb_data.AppendLine($"{Tray_Pitch_Key}=0");

                        // Row is 0 in the template, so no LD_TRAY_IN_ROW_n sections follow, and
                        // COLUMN appears nowhere in a new file.
                        sb_data.AppendLine($"[{LD_Tray_In_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}=0");
                        sb_data.AppendLine($"{Tray_Pitch_Key}=0");
                        sb_data.AppendLine($"{Row_Key}=0");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}=0");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}=0");
                        sb_data.AppendLine($"{BCR_Position_X_Key}=0");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}=0");

                        sb_data.AppendLine($"[{ULD_Tray_Empty_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}=0");
                        sb_data.AppendLine($"{Tray_Pitch_Key}=0");

                        sb_data.AppendLine($"[{ULD_Tray_Ok_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}=0");
                        sb_data.AppendLine($"{Tray_Pitch_Key}=0");
                        sb_data.AppendLine($"{Row_Key}=0");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}=0");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}=0");
                        sb_data.AppendLine($"{BCR_Position_X_Key}=0");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}=0");

                        sb_data.AppendLine($"[{ULD_Tray_Ng_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}=0");
                        sb_data.AppendLine($"{Tray_Pitch_Key}=0");
                        sb_data.AppendLine($"{Row_Key}=0");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}=0");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}=0");
                        sb_data.AppendLine($"{BCR_Position_X_Key}=0");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}=0");

                        sw.Write(sb_data);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, such as an unavailable code page, a bad path or denied access,
                // becomes false with no detail kept.
                return false;
            }
        }

        #endregion

        #region Delete_Recipe

        /// <summary>
        /// Deletes the recipe's file only if the name is in Recipes. It returns true whether or not
        /// a file was removed, and it leaves the entry in Recipes until the next reload.
        /// </summary>
        public bool Delete_Recipe(string recipe_name)
        {
            if (Exist_Recipe_File(recipe_name))
            {
                // The file name uses recipe_name as passed, not the stored recipe's name. Because
                // Windows file names ignore case, a match in either casing reaches the same file.
                FileInfo fi = new FileInfo(Recipe_Path + recipe_name + ".ini");

                if (fi.Exists) fi.Delete();
            }

            return true;
        }
        #endregion

        #region Save_Recipe

        /// <summary>
        /// Writes every field of change_recipe over the file named after it. It refuses, returning
        /// false, when the two recipes' names differ, so a save can never rename a file.
        /// </summary>
        public bool Save_Recipe(Tray_Info_Recipe origin_recipe, Tray_Info_Recipe change_recipe)
        {
            try
            {
                // 레시피 이름은 보존되어야 한다.
                if (origin_recipe.Name != change_recipe.Name) return false;

                StringBuilder sb_data = new StringBuilder();

                sb_data.Clear();

                // 해당 경로의 폴더를 만들어준다.
                if (!Directory.Exists(Recipe_Path))
                {
                    DirectoryInfo di = new DirectoryInfo(Recipe_Path);

                    di.Create();
                }

                // The file is opened without truncating and emptied only once the whole text is
                // built, so an exception while building it, such as a short Row_Data list, leaves
                // the file unchanged.
                using (FileStream fs = new FileStream(Recipe_Path + change_recipe.Name + ".ini", FileMode.OpenOrCreate))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime now = DateTime.Now;

                        sb_data.AppendLine($"[{Info_Section}]");
                        sb_data.AppendLine($"{Name_Key}={change_recipe.Name}");
                        // CREATE_TIME is replaced with the time of this save, so the file keeps no
                        // record of when it was first created.
                        sb_data.AppendLine($"{Create_Time_Key}={now.Year:d4}{now.Month:d2}{now.Day:d2}{now.Hour:d2}{now.Minute:d2}{now.Second:d2}");
                        // Reverse is stored as 1 or 0, as in the new-recipe template.
                        string reverse = change_recipe.Reverse ? "1" : "0";
                        sb_data.AppendLine($"{Reverse_Key}={reverse}");

                        sb_data.AppendLine($"[{LD_Tray_Empty_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={change_recipe.LD_Tray_Empty_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={change_recipe.LD_Tray_Empty_Tray_Pitch}");

                        sb_data.AppendLine($"[{LD_Tray_In_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={change_recipe.LD_Tray_In_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={change_recipe.LD_Tray_In_Tray_Pitch}");
                        sb_data.AppendLine($"{Row_Key}={change_recipe.LD_Tray_In_Row}");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}={change_recipe.LD_Tray_In_Cell_Pitch_X}");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}={change_recipe.LD_Tray_In_Cell_Pitch_Y}");
                        sb_data.AppendLine($"{BCR_Position_X_Key}={change_recipe.LD_Tray_In_BCR_X}");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}={change_recipe.LD_Tray_In_BCR_Y}");

                        // One section is written per row, numbered from 1. For example,
                        // LD_Tray_In_Row = 2 writes LD_TRAY_IN_ROW_1 from Row_Data[0] and
                        // LD_TRAY_IN_ROW_2 from Row_Data[1]. A Row of 0 or less writes none.
                        for (int i = 0; i < change_recipe.LD_Tray_In_Row; i++)
                        {
                            sb_data.AppendLine($"[{LD_Tray_In_Section}_ROW_{i + 1}]");
                            sb_data.AppendLine($"{Column_Key}={change_recipe.LD_Tray_In_Row_Data[i].Column}");
                            sb_data.AppendLine($"{Pick_Position_X_Key}={change_recipe.LD_Tray_In_Row_Data[i].Pick_Position_X}");
                            sb_data.AppendLine($"{Pick_Position_Y_Key}={change_recipe.LD_Tray_In_Row_Data[i].Pick_Position_Y}");
                        }

                        sb_data.AppendLine($"[{ULD_Tray_Empty_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={change_recipe.ULD_Tray_Empty_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={change_recipe.ULD_Tray_Empty_Tray_Pitch}");

                        sb_data.AppendLine($"[{ULD_Tray_Ok_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={change_recipe.ULD_Tray_Ok_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={change_recipe.ULD_Tray_Ok_Tray_Pitch}");
                        sb_data.AppendLine($"{Row_Key}={change_recipe.ULD_Tray_Ok_Row}");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}={change_recipe.ULD_Tray_Ok_Cell_Pitch_X}");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}={change_recipe.ULD_Tray_Ok_Cell_Pitch_Y}");
                        sb_data.AppendLine($"{BCR_Position_X_Key}={change_recipe.ULD_Tray_Ok_BCR_X}");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}={change_recipe.ULD_Tray_Ok_BCR_Y}");

                        // Same row numbering as the loader's incoming tray, using the OK tray's
                        // Row count and Row_Data.
                        for (int i = 0; i < change_recipe.ULD_Tray_Ok_Row; i++)
                        {
                            sb_data.AppendLine($"[{ULD_Tray_Ok_Section}_ROW_{i + 1}]");
                            sb_data.AppendLine($"{Column_Key}={change_recipe.ULD_Tray_Ok_Row_Data[i].Column}");
                            sb_data.AppendLine($"{Pick_Position_X_Key}={change_recipe.ULD_Tray_Ok_Row_Data[i].Pick_Position_X}");
                            sb_data.AppendLine($"{Pick_Position_Y_Key}={change_recipe.ULD_Tray_Ok_Row_Data[i].Pick_Position_Y}");
                        }

                        sb_data.AppendLine($"[{ULD_Tray_Ng_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={change_recipe.ULD_Tray_Ng_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={change_recipe.ULD_Tray_Ng_Tray_Pitch}");
                        sb_data.AppendLine($"{Row_Key}={change_recipe.ULD_Tray_Ng_Row}");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}={change_recipe.ULD_Tray_Ng_Cell_Pitch_X}");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}={change_recipe.ULD_Tray_Ng_Cell_Pitch_Y}");
                        sb_data.AppendLine($"{BCR_Position_X_Key}={change_recipe.ULD_Tray_Ng_BCR_X}");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}={change_recipe.ULD_Tray_Ng_BCR_Y}");

                        // Same row numbering, using the NG tray's Row count and Row_Data.
                        for (int i = 0; i < change_recipe.ULD_Tray_Ng_Row; i++)
                        {
                            sb_data.AppendLine($"[{ULD_Tray_Ng_Section}_ROW_{i + 1}]");
                            sb_data.AppendLine($"{Column_Key}={change_recipe.ULD_Tray_Ng_Row_Data[i].Column}");
                            sb_data.AppendLine($"{Pick_Position_X_Key}={change_recipe.ULD_Tray_Ng_Row_Data[i].Pick_Position_X}");
                            sb_data.AppendLine($"{Pick_Position_Y_Key}={change_recipe.ULD_Tray_Ng_Row_Data[i].Pick_Position_Y}");
                        }

                        // OpenOrCreate keeps the old bytes. Without this reset, a new text shorter
                        // than the old file would leave the old file's tail after it.
                        fs.SetLength(0);
                        sw.Write(sb_data);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Besides I/O errors, an index error from a Row_Data list shorter than its Row
                // count ends up here as false.
                return false;
            }
        }

        #endregion

        #region Copy_Recipe

        /// <summary>
        /// Overwrites the file of an already loaded recipe, dest_recipe_name, with source_recipe's
        /// settings. It returns false when that name is not in Recipes, so the method copies onto
        /// an existing recipe and never creates one.
        /// </summary>
        public bool Copy_Recipe(string dest_recipe_name, Tray_Info_Recipe source_recipe)
        {
            try
            {
                // 대상 레시피가 현재 Collection에 없다면
                if (!Exist_Recipe_File(dest_recipe_name)) return false;

                StringBuilder sb_data = new StringBuilder();

                sb_data.Clear();

                // 해당 경로의 폴더를 만들어준다.
                if (!Directory.Exists(Recipe_Path))
                {
                    DirectoryInfo di = new DirectoryInfo(Recipe_Path);

                    di.Create();
                }

                // The destination file is overwritten in full with the source's values. Only NAME
                // and CREATE_TIME differ from the source. It is emptied only once the text is built.
                using (FileStream fs = new FileStream(Recipe_Path + dest_recipe_name + ".ini", FileMode.OpenOrCreate))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime now = DateTime.Now;

                        sb_data.AppendLine($"[{Info_Section}]");
                        // NAME is taken from the destination name as passed, not from the existing
                        // file.
                        sb_data.AppendLine($"{Name_Key}={dest_recipe_name}");
                        sb_data.AppendLine($"{Create_Time_Key}={now.Year:d4}{now.Month:d2}{now.Day:d2}{now.Hour:d2}{now.Minute:d2}{now.Second:d2}");
                        // From here on, every value comes from source_recipe, with the same layout
                        // and row rules as Save_Recipe.
                        string reverse = source_recipe.Reverse ? "1" : "0";
                        sb_data.AppendLine($"{Reverse_Key}={reverse}");

                        sb_data.AppendLine($"[{LD_Tray_Empty_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={source_recipe.LD_Tray_Empty_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={source_recipe.LD_Tray_Empty_Tray_Pitch}");

                        sb_data.AppendLine($"[{LD_Tray_In_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={source_recipe.LD_Tray_In_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={source_recipe.LD_Tray_In_Tray_Pitch}");
                        sb_data.AppendLine($"{Row_Key}={source_recipe.LD_Tray_In_Row}");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}={source_recipe.LD_Tray_In_Cell_Pitch_X}");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}={source_recipe.LD_Tray_In_Cell_Pitch_Y}");
                        sb_data.AppendLine($"{BCR_Position_X_Key}={source_recipe.LD_Tray_In_BCR_X}");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}={source_recipe.LD_Tray_In_BCR_Y}");

                        // Needs source_recipe's LD_Tray_In_Row_Data to hold at least
                        // LD_Tray_In_Row entries. Otherwise the index error is caught, false is
                        // returned and the file is left as it was.
                        for (int i = 0; i < source_recipe.LD_Tray_In_Row; i++)
                        {
                            sb_data.AppendLine($"[{LD_Tray_In_Section}_ROW_{i + 1}]");
                            sb_data.AppendLine($"{Column_Key}={source_recipe.LD_Tray_In_Row_Data[i].Column}");
                            sb_data.AppendLine($"{Pick_Position_X_Key}={source_recipe.LD_Tray_In_Row_Data[i].Pick_Position_X}");
                            sb_data.AppendLine($"{Pick_Position_Y_Key}={source_recipe.LD_Tray_In_Row_Data[i].Pick_Position_Y}");
                        }

                        sb_data.AppendLine($"[{ULD_Tray_Empty_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={source_recipe.ULD_Tray_Empty_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={source_recipe.ULD_Tray_Empty_Tray_Pitch}");

                        sb_data.AppendLine($"[{ULD_Tray_Ok_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={source_recipe.ULD_Tray_Ok_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={source_recipe.ULD_Tray_Ok_Tray_Pitch}");
                        sb_data.AppendLine($"{Row_Key}={source_recipe.ULD_Tray_Ok_Row}");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}={source_recipe.ULD_Tray_Ok_Cell_Pitch_X}");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}={source_recipe.ULD_Tray_Ok_Cell_Pitch_Y}");
                        sb_data.AppendLine($"{BCR_Position_X_Key}={source_recipe.ULD_Tray_Ok_BCR_X}");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}={source_recipe.ULD_Tray_Ok_BCR_Y}");

                        for (int i = 0; i < source_recipe.ULD_Tray_Ok_Row; i++)
                        {
                            sb_data.AppendLine($"[{ULD_Tray_Ok_Section}_ROW_{i + 1}]");
                            sb_data.AppendLine($"{Column_Key}={source_recipe.ULD_Tray_Ok_Row_Data[i].Column}");
                            sb_data.AppendLine($"{Pick_Position_X_Key}={source_recipe.ULD_Tray_Ok_Row_Data[i].Pick_Position_X}");
                            sb_data.AppendLine($"{Pick_Position_Y_Key}={source_recipe.ULD_Tray_Ok_Row_Data[i].Pick_Position_Y}");
                        }

                        sb_data.AppendLine($"[{ULD_Tray_Ng_Section}]");
                        sb_data.AppendLine($"{Tray_Count_Key}={source_recipe.ULD_Tray_Ng_Tray_Count}");
                        sb_data.AppendLine($"{Tray_Pitch_Key}={source_recipe.ULD_Tray_Ng_Tray_Pitch}");
                        sb_data.AppendLine($"{Row_Key}={source_recipe.ULD_Tray_Ng_Row}");
                        sb_data.AppendLine($"{Cell_Pitch_X_Key}={source_recipe.ULD_Tray_Ng_Cell_Pitch_X}");
                        sb_data.AppendLine($"{Cell_Pitch_Y_Key}={source_recipe.ULD_Tray_Ng_Cell_Pitch_Y}");
                        sb_data.AppendLine($"{BCR_Position_X_Key}={source_recipe.ULD_Tray_Ng_BCR_X}");
                        sb_data.AppendLine($"{BCR_Position_Y_Key}={source_recipe.ULD_Tray_Ng_BCR_Y}");

                        for (int i = 0; i < source_recipe.ULD_Tray_Ng_Row; i++)
                        {
                            sb_data.AppendLine($"[{ULD_Tray_Ng_Section}_ROW_{i + 1}]");
                            sb_data.AppendLine($"{Column_Key}={source_recipe.ULD_Tray_Ng_Row_Data[i].Column}");
                            sb_data.AppendLine($"{Pick_Position_X_Key}={source_recipe.ULD_Tray_Ng_Row_Data[i].Pick_Position_X}");
                            sb_data.AppendLine($"{Pick_Position_Y_Key}={source_recipe.ULD_Tray_Ng_Row_Data[i].Pick_Position_Y}");
                        }

                        // Truncation comes after the text is fully built, for the same reason as
                        // in Save_Recipe.
                        fs.SetLength(0);
                        sw.Write(sb_data);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Get_Reicpe
        /// <summary>
        /// Returns the loaded recipe object itself, not a copy, so changes made to it are visible
        /// through Recipes.
        /// </summary>
        public Tray_Info_Recipe Get_Recipe(string recipe_name)
        {
            // 현재 컬랙션에 있는 레시피에 이름이 있는지만 검사
            foreach (var recipe in Recipes)
            {
                // Unlike Exist_Recipe_File, == compares with case, so a name that differs only in
                // letter case returns null here. The first match in list order wins.
                if (recipe.Name == recipe_name) return recipe;
            }

            // Also the result when Recipes is empty, for example when the folder is missing.
            return null;
        }

        /// <summary>
        /// Builds a new recipe object for the name in the current folder. It does not look in
        /// Recipes or check that the file exists, and unlike the loader it makes no Get_Datas call.
        /// </summary>
        public Tray_Info_Recipe Copy_Recipe(string recipe_name)
        {
            Tray_Info_Recipe recipe = new Tray_Info_Recipe(Recipe_Path, recipe_name);
            return recipe;
        }


        /// <summary>
        /// Builds a separate object from the given recipe's own Path and Name, which may differ
        /// from the current Recipe_Path. Changes to the result do not touch the passed object.
        /// </summary>
        public Tray_Info_Recipe Copy_Recipe(Tray_Info_Recipe recipe)
        {
            Tray_Info_Recipe new_recipe = new Tray_Info_Recipe(recipe.Path, recipe.Name);
            return new_recipe;
        }
        #endregion

        #endregion
    }
}
