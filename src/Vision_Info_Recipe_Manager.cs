/*
 * Keeps the in-memory list of vision recipes and the INI files behind them, one file per recipe in
 * a folder whose path is read from, or first written to, a per-user registry value. The single
 * shared instance is built on first use; it resolves that folder and loads every .ini file whose
 * Get_Datas call succeeds. Create, save and copy each write a whole file in three sections, INFO,
 * VISION and MCR, using one shared set of key names, and delete removes a file. None of these four
 * touches the list, so callers reload through Get_Vision_Info_Recipes to see the change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Microsoft.Win32;

namespace TALVIZO
{
    public class Vision_Info_Recipe_Manager
    {
        /// <summary>
        /// Lazy in its default thread-safe mode runs the private constructor once, on the first
        /// read of Instance, even when several threads ask at once. That first read therefore does
        /// the registry and disk work of loading every recipe.
        /// </summary>
        private static readonly Lazy<Vision_Info_Recipe_Manager> _instatnce = new Lazy<Vision_Info_Recipe_Manager>(() => new Vision_Info_Recipe_Manager());
        public static Vision_Info_Recipe_Manager Instance { get { return _instatnce.Value; } }

        [DllImport("kernel32",EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int Size, string filePath);

        /// <summary>
        /// Section and key names that make up the file layout written below. Create, save and copy
        /// share these constants, so a name changed here changes all three writers at once, while
        /// files already on disk keep the old key.
        /// </summary>
        private const string Info_Section = "INFO";
        private const string Name_Key = "NAME";
        private const string Create_Time_Key = "CREATE_TIME";

        private const string Vision_Section = "VISION";
        private const string Pre_Align_Offset_Left_X_Key = "PRE_ALIGN_OFFSET_LEFT_X";
        private const string Pre_Align_Offset_Left_Y_Key = "PRE_ALIGN_OFFSET_LEFT_Y";
        private const string Pre_Align_Offset_Left_T_Key = "PRE_ALIGN_OFFSET_LEFT_T";
        private const string Pre_Align_Offset_Right_X_Key = "PRE_ALIGN_OFFSET_RIGHT_X";
        private const string Pre_Align_Offset_Right_Y_Key = "PRE_ALIGN_OFFSET_RIGHT_Y";
        private const string Pre_Align_Offset_Right_T_Key = "PRE_ALIGN_OFFSET_RIGHT_T";

        private const string Film_Judge_Left_X_Key = "FILM_JUDGE_LEFT_X";
        private const string Film_Judge_Left_Y_Key = "FILM_JUDGE_LEFT_Y";
        private const string Film_Judge_Right_X_Key = "FILM_JUDGE_RIGHT_X";
        private const string Film_Judge_Right_Y_Key = "FILM_JUDGE_RIGHT_Y";

        private const string Pre_Align_Left_X_Key = "PRE_ALIGN_LEFT_X";
        private const string Pre_Align_Left_Y_Key = "PRE_ALIGN_LEFT_Y";
        private const string Pre_Align_Right_X_Key = "PRE_ALIGN_RIGHT_X";
        private const string Pre_Align_Right_Y_Key = "PRE_ALIGN_RIGHT_Y";

        private const string Pre_Align_Pick_Offset_Left_X_Key = "PRE_ALIGN_PICK_OFFSET_LEFT_X";
        private const string Pre_Align_Pick_Offset_Left_Y_Key = "PRE_ALIGN_PICK_OFFSET_LEFT_Y";
        private const string Pre_Align_Pick_Offset_Left_T_Key = "PRE_ALIGN_PICK_OFFSET_LEFT_T";
        private const string Pre_Align_Pick_Offset_Right_X_Key = "PRE_ALIGN_PICK_OFFSET_RIGHT_X";
        private const string Pre_Align_Pick_Offset_Right_Y_Key = "PRE_ALIGN_PICK_OFFSET_RIGHT_Y";
        private const string Pre_Align_Pick_Offset_Right_T_Key = "PRE_ALIGN_PICK_OFFSET_RIGHT_T";

        private const string Fine_Align_1_Left_X_Key = "FINE_ALIGN_1_LEFT_X";
        private const string Fine_Align_1_Left_Y_Key = "FINE_ALIGN_1_LEFT_Y";
        private const string Fine_Align_1_Right_X_Key = "FINE_ALIGN_1_RIGHT_X";
        private const string Fine_Align_1_Right_Y_Key = "FINE_ALIGN_1_RIGHT_Y";
        private const string Fine_Align_2_Left_X_Key = "FINE_ALIGN_2_LEFT_X";
        private const string Fine_Align_2_Left_Y_Key = "FINE_ALIGN_2_LEFT_Y";
        private const string Fine_Align_2_Right_X_Key = "FINE_ALIGN_2_RIGHT_X";
        private const string Fine_Align_2_Right_Y_Key = "FINE_ALIGN_2_RIGHT_Y";

        private const string AOI_Left_X_Key = "AOI_LEFT_X";
        private const string AOI_Left_Y_Key = "AOI_LEFT_Y";
        private const string AOI_Right_X_Key = "AOI_RIGHT_X";
        private const string AOI_Right_Y_Key = "AOI_RIGHT_Y";
        private const string AOI_Offset_Left_T_Key = "AOI_OFFSET_RIGHT_T";
        private const string AOI_Offset_Right_T_Key = "AOI_OFFSET_LEFT_T";

        private const string MCR_Section = "MCR";
        private const string Ablation_1_X_Key = "ABLATION_1_MCR_X";
        private const string Ablation_1_Y_Key = "ABLATION_1_MCR_Y";
        private const string Ablation_2_X_Key = "ABLATION_2_MCR_X";
        private const string Ablation_2_Y_Key = "ABLATION_2_MCR_Y";

        /// <summary>
        /// Subkey under HKEY_CURRENT_USER, so the recipe folder setting is kept separately for each
        /// Windows user.
        /// </summary>
        private static string Registry_Path = @"SOFTWARE\VALNELIX";

        /// <summary>
        /// Filled only by Get_Vision_Info_Recipes, which clears it first. The list object itself is
        /// created once in the constructor and kept, so a reference a caller holds sees each
        /// reload.
        /// </summary>
        public List<Vision_Info_Recipe> Recipes { get; private set; }
        /// <summary>
        /// File paths are built by plain concatenation of this value, the recipe name and ".ini",
        /// so the value must end in a path separator. It is refreshed from the registry on every
        /// reload.
        /// </summary>
        public string Recipe_Path { get; private set; }
        

        /// <summary>
        /// Private, so Instance is the only way to get the manager. Construction reads the registry
        /// and loads all recipes from disk.
        /// </summary>
        private Vision_Info_Recipe_Manager()
        {
            Get_File_Path();
            // Must exist before the load below, because Get_Vision_Info_Recipes starts by calling
            // Recipes.Clear() and would throw on a null list.
            Recipes = new List<Vision_Info_Recipe>();

            Get_Vision_Info_Recipes();
        }

        /// <summary>
        /// Reads the recipe folder from the VISION_INFO_RECIPE_PATH value. When the subkey or the
        /// value is missing, it writes the default folder into the registry, so later runs read the
        /// same setting. The default ends in a backslash, which the path concatenation elsewhere
        /// relies on.
        /// </summary>
        private void Get_File_Path()
        {
            // Opened writable because SetValue below needs write access. The result is null when
            // the subkey does not exist yet.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(Registry_Path, true);

            try
            {
                if (rk == null)
                {
                    // CreateSubKey returns a writable key, so the default can be stored right
                    // away.
                    rk = Registry.CurrentUser.CreateSubKey(Registry_Path);
                    rk.SetValue("VISION_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\VISION_INFO_RECIPE\");
                    Recipe_Path = @"C:\VALNELIX\Config\VISION_INFO_RECIPE\";
                }
                else
                {
                    object rk_rd_machine_key = rk.GetValue("VISION_INFO_RECIPE_PATH");

                    if (rk_rd_machine_key == null)
                    {
                        rk.SetValue("VISION_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\VISION_INFO_RECIPE\");
                        Recipe_Path = @"C:\VALNELIX\Config\VISION_INFO_RECIPE\";
                    }
                    else
                    {
                        // A stored value is used exactly as written. Nothing checks whether it
                        // ends in a separator or whether the folder exists.
                        Recipe_Path = rk_rd_machine_key.ToString();
                    }
                }
            }
            finally
            {
                // Closes whichever key was opened or created. This runs even if SetValue throws,
                // but the exception still reaches the caller.
                rk.Close();
            }
        }
        /// <summary>
        /// Rebuilds Recipes from disk. It rereads the folder from the registry, clears the list,
        /// then adds a recipe for each *.ini file whose Get_Datas returns true, so a file that
        /// fails to load is left out with no error. A missing folder leaves the list empty, and the
        /// result is true in every case.
        /// </summary>
        public bool Get_Vision_Info_Recipes()
        {
            Get_File_Path();

            Recipes.Clear();

            // Directory.Exists returns false both for a missing folder and for one that cannot be
            // accessed, so either case just gives an empty list.
            if (Directory.Exists(Recipe_Path))
            {
                DirectoryInfo dir = new DirectoryInfo(Recipe_Path);

                // GetFiles with only a pattern searches the top folder alone, so recipe files in
                // subfolders are ignored.
                FileInfo[] files = dir.GetFiles("*.ini");

                foreach (var file in files)
                {
                    // The recipe name is the file name without its final extension, so "A.B.ini"
                    // loads as "A.B" and its path matches the file on disk.
                    Vision_Info_Recipe recipe = new Vision_Info_Recipe(Recipe_Path, Path.GetFileNameWithoutExtension(file.Name));
                    // A failed read drops just this file, and the loop goes on with the rest.
                    if (recipe.Get_Datas() == true)
                        Recipes.Add(recipe);
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the in-memory list only, with names compared ignoring letter case, as file names
        /// are; a file added to or removed from disk after the last reload is not seen.
        /// </summary>
        public bool Exist_Recipe_File(string recipe_name)
        {
            foreach (var recipe in Recipes)
            {
                if (string.Equals(recipe.Name, recipe_name, StringComparison.OrdinalIgnoreCase)) return true;
            }

            return false;
        }
        /// <summary>
        /// Returns false when a recipe of that name, in any letter case, is already loaded, or when
        /// writing fails. A new file is not added to Recipes until the next reload, so calling this
        /// twice before a reload passes the check both times.
        /// </summary>
        public bool Create_Recipe(string recipe_name)
        {
            if (Exist_Recipe_File(recipe_name) == false)
            {
                Vision_Info_Recipe recipe = new Vision_Info_Recipe(Recipe_Path, recipe_name);

                if (Create_Recipe(recipe) == true)
                {
                    return true;
                }

                return false;
            }

            return false;
        }
        /// <summary>
        /// Writes a fresh file holding the name, the current local time, and every VISION and MCR
        /// key set to 0. Any error is caught and reported as false, including an invalid name or an
        /// encoding not available on the runtime.
        /// </summary>
        private bool Create_Recipe(Vision_Info_Recipe recipe)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Clear();

                // The folder, with any missing parents, is created on demand, so writing works
                // even if it was removed or never made.
                if (!Directory.Exists(Recipe_Path))
                {
                    DirectoryInfo di = new DirectoryInfo(Recipe_Path);
                    di.Create();
                }

                // FileMode.Create truncates an existing file. The caller's check covers only the
                // loaded list, so a file on disk that failed to load is not in it and would be
                // replaced here.
                using (FileStream fs = new FileStream(Recipe_Path + recipe.Name + ".ini", FileMode.Create))
                {
                    // The text is encoded in the Korean code page named here rather than UTF-8.
                    // Files must be read with the same encoding for non-ASCII names to come back
                    // intact.
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime dt = DateTime.Now;

                        sb.AppendLine(string.Format("[{0}]", Info_Section));
                        sb.AppendLine(string.Format("{0}={1}", Name_Key, recipe.Name));
                        // CREATE_TIME is 14 digits taken from local time: a four-digit year, then
                        // two-digit month, day, hour, minute and second, zero-padded by d4 and d2.
                        // For example, hour 9 and minute 5 appear as "0905".
                        sb.AppendLine(string.Format("{0}={1:d4}{2:d2}{3:d2}{4:d2}{5:d2}{6:d2}", Create_Time_Key, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second));
                        
                        sb.AppendLine(string.Format("[{0}]", Vision_Section));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Offset_Left_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Offset_Left_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Offset_Left_T_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Offset_Right_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Offset_Right_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Offset_Right_T_Key));

                        sb.AppendLine(string.Format("{0}=0", Film_Judge_Left_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Film_Judge_Left_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Film_Judge_Right_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Film_Judge_Right_Y_Key));

                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Left_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Left_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Right_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Right_Y_Key));

                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Pick_Offset_Left_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Pick_Offset_Left_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Pick_Offset_Left_T_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Pick_Offset_Right_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Pick_Offset_Right_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Pre_Align_Pick_Offset_Right_T_Key));


                        sb.AppendLine(string.Format("{0}=0", Fine_Align_1_Left_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Fine_Align_1_Left_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Fine_Align_1_Right_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Fine_Align_1_Right_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Fine_Align_2_Left_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Fine_Align_2_Left_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Fine_Align_2_Right_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Fine_Align_2_Right_Y_Key));

                        sb.AppendLine(string.Format("{0}=0", AOI_Left_X_Key));
                        sb.AppendLine(string.Format("{0}=0", AOI_Left_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", AOI_Right_X_Key));
                        sb.AppendLine(string.Format("{0}=0", AOI_Right_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", AOI_Offset_Left_T_Key));
                        sb.AppendLine(string.Format("{0}=0", AOI_Offset_Right_T_Key));
                        
                        sb.AppendLine(string.Format("[{0}]", MCR_Section));
                        sb.AppendLine(string.Format("{0}=0", Ablation_1_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Ablation_1_Y_Key));
                        sb.AppendLine(string.Format("{0}=0", Ablation_2_X_Key));
                        sb.AppendLine(string.Format("{0}=0", Ablation_2_Y_Key));

                        // The whole text is built in memory and written in one call. Disposing the
                        // writer at the end of the using block flushes it and closes the file.
                        sw.Write(sb);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes the file only when the name is in the loaded list, in any letter case, and the
        /// file exists. It returns true in every case, even when nothing was deleted, and the list
        /// keeps the entry until the next reload.
        /// </summary>
        public bool Delete_Recipe(string recipe_name)
        {
            if (Exist_Recipe_File(recipe_name) == true)
            {
                FileInfo fi = new FileInfo(Recipe_Path + recipe_name + ".ini");

                if (fi.Exists == true)
                    fi.Delete();
            }

            return true;
        }
        /// <summary>
        /// Overwrites the file of change_recipe with that recipe's current values. origin_recipe is
        /// used only to check that the name is unchanged, so a rename through this method is
        /// refused with false. CREATE_TIME is set to the save time, so the file records its last
        /// write rather than its first.
        /// </summary>
        public bool Save_Recipe(Vision_Info_Recipe origin_recipe, Vision_Info_Recipe change_recipe)
        {
            try
            {
                // Ordinal, case-sensitive comparison, so "A" against "a" returns false here.
                if (origin_recipe.Name != change_recipe.Name)
                    return false;

                StringBuilder sb = new StringBuilder();
                sb.Clear();

                if (!Directory.Exists(Recipe_Path))
                {
                    DirectoryInfo di = new DirectoryInfo(Recipe_Path);
                    di.Create();
                }

                using (FileStream fs = new FileStream(Recipe_Path + change_recipe.Name + ".ini", FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime dt = DateTime.Now;

                        sb.AppendLine(string.Format("[{0}]", Info_Section));
                        sb.AppendLine(string.Format("{0}={1}", Name_Key, change_recipe.Name));
                        sb.AppendLine(string.Format("{0}={1:d4}{2:d2}{3:d2}{4:d2}{5:d2}{6:d2}", Create_Time_Key, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second));

                        sb.AppendLine(string.Format("[{0}]", Vision_Section));
                        // Each value goes through string.Format with the current culture, so the
                        // text form of a number follows the machine's culture settings.
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Left_X_Key, change_recipe.Pre_Align_Offset_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Left_Y_Key, change_recipe.Pre_Align_Offset_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Left_T_Key, change_recipe.Pre_Align_Offset_Left_T));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Right_X_Key, change_recipe.Pre_Align_Offset_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Right_Y_Key, change_recipe.Pre_Align_Offset_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Right_T_Key, change_recipe.Pre_Align_Offset_Right_T));

                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Left_X_Key, change_recipe.Film_Judge_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Left_Y_Key, change_recipe.Film_Judge_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Right_X_Key, change_recipe.Film_Judge_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Right_Y_Key, change_recipe.Film_Judge_Right_Y));

                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Left_X_Key, change_recipe.Pre_Align_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Left_Y_Key, change_recipe.Pre_Align_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Right_X_Key, change_recipe.Pre_Align_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Right_Y_Key, change_recipe.Pre_Align_Right_Y));

                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Left_X_Key, change_recipe.Pre_Align_Pick_Offset_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Left_Y_Key, change_recipe.Pre_Align_Pick_Offset_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Left_T_Key, change_recipe.Pre_Align_Pick_Offset_Left_T));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Right_X_Key, change_recipe.Pre_Align_Pick_Offset_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Right_Y_Key, change_recipe.Pre_Align_Pick_Offset_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Right_T_Key, change_recipe.Pre_Align_Pick_Offset_Right_T));

                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Left_X_Key, change_recipe.Fine_Align_1_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Left_Y_Key, change_recipe.Fine_Align_1_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Right_X_Key, change_recipe.Fine_Align_1_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Right_Y_Key, change_recipe.Fine_Align_1_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Left_X_Key, change_recipe.Fine_Align_2_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Left_Y_Key, change_recipe.Fine_Align_2_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Right_X_Key, change_recipe.Fine_Align_2_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Right_Y_Key, change_recipe.Fine_Align_2_Right_Y));

                        sb.AppendLine(string.Format("{0}={1}", AOI_Left_X_Key, change_recipe.AOI_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Left_Y_Key, change_recipe.AOI_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Right_X_Key, change_recipe.AOI_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Right_Y_Key, change_recipe.AOI_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Offset_Left_T_Key, change_recipe.AOI_Offset_Left_T));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Offset_Right_T_Key, change_recipe.AOI_Offset_Right_T));

                        sb.AppendLine(string.Format("[{0}]", MCR_Section));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_X_Key, change_recipe.Ablation_MCR_1_X));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Key, change_recipe.Ablation_MCR_1_Y));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_X_Key, change_recipe.Ablation_MCR_2_X));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Key, change_recipe.Ablation_MCR_2_Y));

                        sw.Write(sb);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes source_recipe's VISION and MCR values into the file of dest_recipe_name, with a
        /// fresh INFO section. It returns false unless dest_recipe_name is already in the loaded
        /// list, so it replaces an existing recipe's contents and never creates a new one. The
        /// source's own name and creation time are not carried over.
        /// </summary>
        public bool Copy_Recipe(string dest_recipe_name, Vision_Info_Recipe source_recipe)
        {
            try
            {
                if(Exist_Recipe_File(dest_recipe_name) == false)
                    return false;

                StringBuilder sb = new StringBuilder();
                sb.Clear();

                if (!Directory.Exists(Recipe_Path))
                {
                    DirectoryInfo di = new DirectoryInfo(Recipe_Path);
                    di.Create();
                }

                // Overwrites the destination file in place. The source recipe's file is not opened
                // or changed.
                using (FileStream fs = new FileStream(Recipe_Path + dest_recipe_name + ".ini", FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime dt = DateTime.Now;

                        sb.AppendLine(string.Format("[{0}]", Info_Section));
                        sb.AppendLine(string.Format("{0}={1}", Name_Key, dest_recipe_name));
                        sb.AppendLine(string.Format("{0}={1:d4}{2:d2}{3:d2}{4:d2}{5:d2}{6:d2}", Create_Time_Key, dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second));

                        sb.AppendLine(string.Format("[{0}]", Vision_Section));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Left_X_Key, source_recipe.Pre_Align_Offset_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Left_Y_Key, source_recipe.Pre_Align_Offset_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Left_T_Key, source_recipe.Pre_Align_Offset_Left_T));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Right_X_Key, source_recipe.Pre_Align_Offset_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Right_Y_Key, source_recipe.Pre_Align_Offset_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Offset_Right_T_Key, source_recipe.Pre_Align_Offset_Right_T));

                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Left_X_Key, source_recipe.Film_Judge_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Left_Y_Key, source_recipe.Film_Judge_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Right_X_Key, source_recipe.Film_Judge_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Film_Judge_Right_Y_Key, source_recipe.Film_Judge_Right_Y));

                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Left_X_Key, source_recipe.Pre_Align_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Left_Y_Key, source_recipe.Pre_Align_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Right_X_Key, source_recipe.Pre_Align_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Right_Y_Key, source_recipe.Pre_Align_Right_Y));

                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Left_X_Key, source_recipe.Pre_Align_Pick_Offset_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Left_Y_Key, source_recipe.Pre_Align_Pick_Offset_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Left_T_Key, source_recipe.Pre_Align_Pick_Offset_Left_T));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Right_X_Key, source_recipe.Pre_Align_Pick_Offset_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Right_Y_Key, source_recipe.Pre_Align_Pick_Offset_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", Pre_Align_Pick_Offset_Right_T_Key, source_recipe.Pre_Align_Pick_Offset_Right_T));

                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Left_X_Key, source_recipe.Fine_Align_1_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Left_Y_Key, source_recipe.Fine_Align_1_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Right_X_Key, source_recipe.Fine_Align_1_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_1_Right_Y_Key, source_recipe.Fine_Align_1_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Left_X_Key, source_recipe.Fine_Align_2_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Left_Y_Key, source_recipe.Fine_Align_2_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Right_X_Key, source_recipe.Fine_Align_2_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", Fine_Align_2_Right_Y_Key, source_recipe.Fine_Align_2_Right_Y));

                        sb.AppendLine(string.Format("{0}={1}", AOI_Left_X_Key, source_recipe.AOI_Left_X));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Left_Y_Key, source_recipe.AOI_Left_Y));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Right_X_Key, source_recipe.AOI_Right_X));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Right_Y_Key, source_recipe.AOI_Right_Y));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Offset_Left_T_Key, source_recipe.AOI_Offset_Left_T));
                        sb.AppendLine(string.Format("{0}={1}", AOI_Offset_Right_T_Key, source_recipe.AOI_Offset_Right_T));

                        sb.AppendLine(string.Format("[{0}]", MCR_Section));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_X_Key, source_recipe.Ablation_MCR_1_X));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Key, source_recipe.Ablation_MCR_1_Y));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_X_Key, source_recipe.Ablation_MCR_2_X));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Key, source_recipe.Ablation_MCR_2_Y));

                        sw.Write(sb);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the loaded instance itself, not a copy, so changes a caller makes to it are seen
        /// by every later caller until a reload replaces the list's contents. The match is exact
        /// and case-sensitive, unlike Exist_Recipe_File, so a name that passes that check can still
        /// give null here.
        /// </summary>
        public Vision_Info_Recipe Get_Recipe(string recipe_name)
        {
            foreach (var recipe in Recipes)
            {
                if (recipe.Name == recipe_name) return recipe;
            }

            return null;
        }
        /// <summary>
        /// Builds a new Vision_Info_Recipe for the name in the current folder. Unlike the loader,
        /// this code does not call Get_Datas, and it works even when the name is not in Recipes.
        /// </summary>
        public Vision_Info_Recipe Copy_Recipe(string recipe_name)
        {
            Vision_Info_Recipe recipe = new Vision_Info_Recipe(Recipe_Path, recipe_name);

            return recipe;
        }
        /// <summary>
        /// Makes a new object from the given recipe's Path and Name only. Its other values come
        /// from the Vision_Info_Recipe constructor, not from the fields of the recipe passed in,
        /// and the result is not added to Recipes.
        /// </summary>
        public Vision_Info_Recipe Copy_Recipe(Vision_Info_Recipe recipe)
        {
            Vision_Info_Recipe copy_recipe = new Vision_Info_Recipe(recipe.Path, recipe.Name);

            return copy_recipe;
        }
    }
}
