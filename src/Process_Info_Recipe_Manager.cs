/*
 * Keeps one shared, lazily built catalogue of process recipes, each stored as an INI text file in
 * a folder whose location is read from, or first written to, the current user's registry. Loading
 * reads that folder path, clears the cached list and refills it with one Process_Info_Recipe for
 * each *.ini file whose Get_Datas succeeds. Creating, saving and copying each write a complete
 * file through the same fixed sequence of sections and keys. Existence checks and lookups consult
 * only the cached list, and Delete acts only on names found there. No writer or delete updates
 * that list, so callers reload with Get_Process_Info_Reicpes to see changes on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using Microsoft.Win32;

namespace TALVIZO
{
    /// <summary>
    /// Only one instance exists, reached through Instance; the constructor is private.
    /// </summary>
    public class Process_Info_Recipe_Manager
    {
        /// <summary>
        /// Section names (written in brackets) and keys (written as KEY=value) of a recipe file.
        /// Create_Recipe, Save_Recipe and Copy_Recipe emit them in the same order and under the
        /// same sections, so a change here alters the files all three produce.
        /// </summary>
        private const string Info_Section = "INFO";
        private const string Name_Key = "NAME";
        private const string Create_Time_Key = "CREATE_TIME";
        private const string Hatch_Section = "HATCH";
        private const string Space_Section = "SPACE";
        private const string Scanner_Section = "SCANNER";
        private const string Scanner_Position_Section = "SCANNER_POSITION";
        private const string Plasma_Position_Section = "PLASMA_POSITION";
        private const string Distance_Key = "DISTANCE";
        private const string Jump_Repeat_Key = "JUMP_REPEAT";
        private const string Jump_Range_Key = "JUMP_RANGE";
        private const string Waveform_Key = "WAVEFORM";
        private const string Work_Area_X_Key = "WORK_AREA_X";
        private const string Work_Area_Y_Key = "WORK_AREA_Y";
        private const string Process_Area_X_Key = "PROCESS_AREA_X";
        private const string Process_Area_Y_Key = "PROCESS_AREA_Y";
        private const string Mark_Speed_Key = "MARK_SPEED";
        private const string Jump_Speed_Key = "JUMP_SPEED";
        private const string Laser_On_Delay_Key = "LASER_ON_DELAY";
        private const string Laser_Off_Delay_Key = "LASER_OFF_DELAY";
        private const string Jump_Delay_Key = "JUMP_DELAY";
        private const string Mark_Delay_Key = "MARK_DELAY";
        private const string Frequency_Key = "FREQUENCY";
        private const string Power_Key = "POWER";
        private const string CTB_File_Path_Key = "CTB_FILE_PATH";
        private const string Scanner_X_A1_Key = "SCANNER_X_A1";
        private const string Scanner_X_A2_Key = "SCANNER_X_A2";
        private const string Scanner_Z_A_Key = "SCANNER_Z_A";
        private const string Ablation_1_Y_Scanner_Key = "ABLATION_1_Y_SCANNER";
        private const string Scanner_X_B1_Key = "SCANNER_X_B1";
        private const string Scanner_X_B2_Key = "SCANNER_X_B2";
        private const string Scanner_Z_B_Key = "SCANNER_Z_B";
        private const string Ablation_2_Y_Scanner_Key = "ABLATION_2_Y_SCANNER";
        private const string Plasma_X_A1_Key = "PLASMA_X_A1";
        private const string Plasma_X_A2_Key = "PLASMA_X_A2";
        private const string Ablation_1_Y_Plasma_Key = "ABLATION_1_Y_PLASMA";
        private const string Plasma_X_B1_Key = "PLASMA_X_B1";
        private const string Plasma_X_B2_Key = "PLASMA_X_B2";
        private const string Ablation_2_Y_Plasma_Key = "ABLATION_2_Y_PLASMA";
        private const string Plasma_Distance_Key = "PLASMA_DISTANCE";
        private const string Plasma_Speed_Key = "PLASMA_SPEED";

        /// <summary>
        /// With its default thread-safe mode, Lazy runs the constructor once, on the first read of
        /// Instance, even when several threads read it together. If that constructor throws, for
        /// example on registry access, later reads throw the same exception instead of retrying.
        /// </summary>
        private static readonly Lazy<Process_Info_Recipe_Manager> _instatnce = new Lazy<Process_Info_Recipe_Manager>(() => new Process_Info_Recipe_Manager());

        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(
            string section,
            string key, string def,
            StringBuilder retVal,
            int Size,
            string filePath);

        /// <summary>
        /// Opened under HKEY_CURRENT_USER, so each Windows user account has its own recipe folder
        /// setting.
        /// </summary>
        private static string Registry_Path = @"SOFTWARE\VALNELIX";

        public static Process_Info_Recipe_Manager Instance
        {
            get
            {
                return _instatnce.Value;
            }
        }

        /// <summary>
        /// The setter is private but the list itself is mutable and stays the same object across
        /// reloads: a reload clears and refills it in place, so a reference held elsewhere sees the
        /// new contents.
        /// </summary>
        public List<Process_Info_Recipe> Recipes { get; private set; }
        /// <summary>
        /// Files are addressed as Recipe_Path + name + ".ini" by plain concatenation, so the value
        /// has to end with a backslash for the name to land inside the folder; the default value
        /// does.
        /// </summary>
        public string Recipe_Path { get; private set; }

        private Process_Info_Recipe_Manager()
        {
            Get_File_Path();
            // The list must exist before the reload call below, because that call begins with
            // Recipes.Clear() and would throw on a null list.
            Recipes = new List<Process_Info_Recipe>();
            Get_Process_Info_Reicpes();
        }

        /// <summary>
        /// Needs write access to the key, since a missing key or value is written, not only read.
        /// </summary>
        private void Get_File_Path() // Recipe 저장 위치 확인 및 없으면 디폴트값으로 레지스트리 작성
        {
            // Opened writable because the default value may have to be stored into a key that
            // already exists.
            RegistryKey Regkey = Registry.CurrentUser.OpenSubKey(Registry_Path, true);

            try
            {
                // Missing key: it is created, and the default folder is stored and used. The
                // finally block still closes the newly created key after this return.
                if (Regkey == null)
                {
                    Regkey = Registry.CurrentUser.CreateSubKey(Registry_Path);
                    Regkey.SetValue("PROCESS_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\PROCESS_INFO_RECIPE\");
                    Recipe_Path = @"C:\VALNELIX\Config\PROCESS_INFO_RECIPE\";
                    return;
                }

                object path = Regkey.GetValue("PROCESS_INFO_RECIPE_PATH");
                // The key exists but lacks the value: the default is stored and used, as in the
                // missing-key case.
                if (path == null)
                {
                    Regkey.SetValue("PROCESS_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\PROCESS_INFO_RECIPE\");
                    Recipe_Path = @"C:\VALNELIX\Config\PROCESS_INFO_RECIPE\";
                    return;
                }

                // A stored value is used as is after ToString; it is not checked for an existing
                // folder or a trailing backslash.
                Recipe_Path = path.ToString();
            }
            finally
            {
                // Runs on every path, including both early returns.
                Regkey.Close();
            }
        }

        public bool Get_Process_Info_Reicpes()
        {
            // The registry is read again on every reload, so a folder changed there takes effect
            // without restarting.
            Get_File_Path();
            // Cleared before the folder check, so a missing folder leaves an empty list rather
            // than the previous contents.
            Recipes.Clear();

            // A missing folder is not an error: the list stays empty and true is still returned.
            // The folder is only created when a recipe is written.
            if (Directory.Exists(Recipe_Path) == true)
            {
                DirectoryInfo Di = new DirectoryInfo(Recipe_Path);
                // The list follows the order GetFiles returns, which is not guaranteed to be
                // sorted by name.
                FileInfo[] Fi = Di.GetFiles("*.ini");

                foreach (FileInfo file in Fi)
                {
                    // The recipe name is the file name without its extension, so "A.B.ini" is listed
                    // as "A.B".
                    Process_Info_Recipe recipe = new Process_Info_Recipe(Recipe_Path, Path.GetFileNameWithoutExtension(file.Name));
                    // A file whose Get_Datas returns false is skipped without any report, so it
                    // exists on disk but not in Recipes.
                    if (recipe.Get_Datas()) Recipes.Add(recipe);
                }
            }

            // Always true, so callers cannot tell from it whether anything was loaded.
            return true;
        }

        /// <summary>
        /// Checks only the in-memory list. A file added or removed on disk is not seen until
        /// Get_Process_Info_Reicpes runs again. The name comparison ignores letter case, as file names do.
        /// </summary>
        public bool Exist_Recipe_File(string recipe_name)
        {
            foreach (Process_Info_Recipe recipe in Recipes)
            {
                if (string.Equals(recipe.Name, recipe_name, StringComparison.OrdinalIgnoreCase)) return true;
            }

            return false;
        }

        /// <summary>
        /// Refuses a name already listed, compared without letter case. The new file is not added
        /// to Recipes, so calling this twice with one name before a reload writes the default file
        /// both times and returns true both times.
        /// </summary>
        public bool Create_Recipe(string recipe_name)
        {
            if (Exist_Recipe_File(recipe_name) == false)
            {
                Process_Info_Recipe new_recipe = new Process_Info_Recipe(Recipe_Path, recipe_name);
                if (Create_Recipe(new_recipe) == true)
                {
                    return true;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Writes a file of default values under the given recipe's name, returning false on any
        /// exception and true once the writer is closed.
        /// </summary>
        private bool Create_Recipe(Process_Info_Recipe recipe)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Clear();
                // DirectoryInfo.Create also creates any missing parent folders, so the first write
                // on a fresh machine needs no setup.
                if (Directory.Exists(Recipe_Path) == false)
                {
                    DirectoryInfo DI = new DirectoryInfo(Recipe_Path);
                    DI.Create();
                }


                // FileMode.Create truncates an existing file. The public overload checks only the
                // cached list, so an unlisted file on disk with that name, such as one whose
                // Get_Datas failed, is replaced by defaults.
                using (FileStream file = new FileStream(Recipe_Path + recipe.Name + ".ini", FileMode.Create))
                {
                    // Text is encoded in the Korean code page named here, not UTF-8. If the
                    // runtime cannot supply that code page, GetEncoding throws and the catch
                    // returns false after the file was already opened and truncated, leaving it
                    // empty.
                    using (StreamWriter writer = new StreamWriter(file, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime now = DateTime.Now;

                        sb.AppendLine(string.Format("[{0}]", Info_Section));
                        sb.AppendLine(string.Format("{0}={1}", Name_Key, recipe.Name));
                        // Local time as a 14-digit number: four-digit year, then two zero-padded
                        // digits each for month, day, hour, minute and second, so month 3 and
                        // second 5 appear as 03 and 05.
                        sb.AppendLine(string.Format("{0}={1:d4}{2:d2}{3:d2}{4:d2}{5:d2}{6:d2}",
                            Create_Time_Key, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second));

                        sb.AppendLine(string.Format("[{0}]", Hatch_Section));
                        // Every numeric setting of a new recipe starts at 0.
                        sb.AppendLine(string.Format("{0}={1}", Distance_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Repeat_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Range_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Waveform_Key, 0));

                        sb.AppendLine(string.Format("[{0}]", Space_Section));
                        sb.AppendLine(string.Format("{0}={1}", Work_Area_X_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Work_Area_Y_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Process_Area_X_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Process_Area_Y_Key, 0));

                        sb.AppendLine(String.Format("[{0}]", Scanner_Section));
                        sb.AppendLine(string.Format("{0}={1}", Mark_Speed_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Speed_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Laser_On_Delay_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Laser_Off_Delay_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Delay_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Mark_Delay_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Frequency_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Power_Key, 0));
                        // CTB_FILE_PATH is the one default that is text: it is written as the
                        // literal ... rather than 0.
                        sb.AppendLine(string.Format("{0}={1}", CTB_File_Path_Key, @"..."));

                        sb.AppendLine(String.Format("[{0}]", Scanner_Position_Section));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_A1_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_A2_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_Z_A_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Scanner_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_B1_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_B2_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_Z_B_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Scanner_Key, 0));

                        sb.AppendLine(String.Format("[{0}]", Plasma_Position_Section));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_A1_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_A2_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Plasma_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_B1_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_B2_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Plasma_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_Distance_Key, 0));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_Speed_Key, 0));

                        // The whole text is built in memory and written in one call; disposing the
                        // writer then flushes it and closes the stream.
                        writer.Write(sb);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // The exception is discarded; callers only see false.
                return false;
            }
        }

        /// <summary>
        /// Deletes only when the name is listed, and returns true on every path that finishes,
        /// including when the name was not listed or the file was already gone. An exception from
        /// FileInfo.Delete is not caught and reaches the caller.
        /// </summary>
        public bool Delete_Recipe(string recipe_name)
        {
            if (Exist_Recipe_File(recipe_name) == true)
            {
                FileInfo file = new FileInfo(Recipe_Path + recipe_name + ".ini");

                // Recipes still holds the deleted entry afterwards, so Exist_Recipe_File keeps
                // returning true and Create_Recipe refuses that name until a reload.
                if (file.Exists == true) file.Delete();
            }

            return true;
        }

        /// <summary>
        /// Rewrites the recipe's whole file from change_recipe; origin_recipe serves only for the
        /// name check.
        /// </summary>
        public bool Save_Recipe(Process_Info_Recipe origin_recipe, Process_Info_Recipe change_recipe)
        {
            try
            {
                // Renaming through a save is refused: names must match exactly, including case, so
                // "Abc" against "abc" returns false. A null argument throws here and the catch
                // turns it into false before any file is touched.
                if (origin_recipe.Name != change_recipe.Name) return false;

                StringBuilder sb = new StringBuilder();
                sb.Clear();
                // If the folder has disappeared since loading, it is recreated so the save can
                // still succeed.
                if (Directory.Exists(Recipe_Path) == false)
                {
                    DirectoryInfo DI = new DirectoryInfo(Recipe_Path);
                    DI.Create();
                }


                // The file is truncated before the text is built, and change_recipe's values are
                // read only afterwards.
                using (FileStream file = new FileStream(Recipe_Path + change_recipe.Name + ".ini", FileMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(file, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime now = DateTime.Now;

                        sb.AppendLine(string.Format("[{0}]", Info_Section));
                        sb.AppendLine(string.Format("{0}={1}", Name_Key, change_recipe.Name));
                        // Replaced with the current time on each save, so after a save the key
                        // records that save rather than the original creation.
                        sb.AppendLine(string.Format("{0}={1:d4}{2:d2}{3:d2}{4:d2}{5:d2}{6:d2}",
                            Create_Time_Key, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second));

                        sb.AppendLine(string.Format("[{0}]", Hatch_Section));
                        // Each value is formatted with the thread's current culture through
                        // string.Format, so the file holds whatever that formatting gives for the
                        // property.
                        sb.AppendLine(string.Format("{0}={1}", Distance_Key, change_recipe.Hatch_Distance));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Repeat_Key, change_recipe.Jump_Repeat));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Range_Key, change_recipe.Jump_Range));
                        sb.AppendLine(string.Format("{0}={1}", Waveform_Key, change_recipe.Waveform));

                        sb.AppendLine(string.Format("[{0}]", Space_Section));
                        sb.AppendLine(string.Format("{0}={1}", Work_Area_X_Key, change_recipe.Work_Area_X));
                        sb.AppendLine(string.Format("{0}={1}", Work_Area_Y_Key, change_recipe.Work_Area_Y));
                        sb.AppendLine(string.Format("{0}={1}", Process_Area_X_Key, change_recipe.Process_Area_X));
                        sb.AppendLine(string.Format("{0}={1}", Process_Area_Y_Key, change_recipe.Process_Area_Y));

                        sb.AppendLine(String.Format("[{0}]", Scanner_Section));
                        sb.AppendLine(string.Format("{0}={1}", Mark_Speed_Key, change_recipe.Mark_Speed));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Speed_Key, change_recipe.Jump_Speed));
                        sb.AppendLine(string.Format("{0}={1}", Laser_On_Delay_Key, change_recipe.Laser_On_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Laser_Off_Delay_Key, change_recipe.Laser_Off_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Delay_Key, change_recipe.Jump_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Mark_Delay_Key, change_recipe.Mark_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Frequency_Key, change_recipe.Frequency));
                        sb.AppendLine(string.Format("{0}={1}", Power_Key, change_recipe.Power));
                        sb.AppendLine(string.Format("{0}={1}", CTB_File_Path_Key, change_recipe.CTB_File_Path));

                        sb.AppendLine(String.Format("[{0}]", Scanner_Position_Section));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_A1_Key, change_recipe.Scanner_X_A1));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_A2_Key, change_recipe.Scanner_X_A2));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_Z_A_Key, change_recipe.Scanner_Z_A));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Scanner_Key, change_recipe.Ablation_1_Y_Scanner));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_B1_Key, change_recipe.Scanner_X_B1));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_B2_Key, change_recipe.Scanner_X_B2));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_Z_B_Key, change_recipe.Scanner_Z_B));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Scanner_Key, change_recipe.Ablation_2_Y_Scanner));

                        sb.AppendLine(String.Format("[{0}]", Plasma_Position_Section));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_A1_Key, change_recipe.Plasma_X_A1));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_A2_Key, change_recipe.Plasma_X_A2));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Plasma_Key, change_recipe.Ablation_1_Y_Plasma));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_B1_Key, change_recipe.Plasma_X_B1));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_B2_Key, change_recipe.Plasma_X_B2));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Plasma_Key, change_recipe.Ablation_2_Y_Plasma));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_Distance_Key, change_recipe.Plasma_Distance));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_Speed_Key, change_recipe.Plasma_Speed));

                        writer.Write(sb);
                    }
                }

                // Recipes is not touched: a listed entry keeps its old values unless it is the
                // change_recipe object itself.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites an existing recipe's file with source_recipe's values under the destination
        /// name; it never creates a new recipe.
        /// </summary>
        public bool Copy_Recipe(string dest_recipe_name, Process_Info_Recipe source_recipe)
        {
            try
            {
                // The destination must already be in the cached list. Since Create_Recipe does not
                // add to that list, creating a name and then copying into it returns false unless
                // Get_Process_Info_Reicpes runs between the two calls.
                if (Exist_Recipe_File(dest_recipe_name) == false) return false;

                StringBuilder sb = new StringBuilder();
                sb.Clear();
                if (Directory.Exists(Recipe_Path) == false)
                {
                    DirectoryInfo DI = new DirectoryInfo(Recipe_Path);
                    DI.Create();
                }


                // Opened and truncated before source_recipe is read: with a null source the first
                // property read throws, the catch returns false and the destination file is left
                // empty.
                using (FileStream file = new FileStream(Recipe_Path + dest_recipe_name + ".ini", FileMode.Create))
                {
                    using (StreamWriter writer = new StreamWriter(file, Encoding.GetEncoding("ks_c_5601-1987")))
                    {
                        DateTime now = DateTime.Now;

                        sb.AppendLine(string.Format("[{0}]", Info_Section));
                        // NAME takes the destination name, not the source's, so the copy lists
                        // under its own file name.
                        sb.AppendLine(string.Format("{0}={1}", Name_Key, dest_recipe_name));
                        // The copy gets the time it was written, not the source's creation time.
                        sb.AppendLine(string.Format("{0}={1:d4}{2:d2}{3:d2}{4:d2}{5:d2}{6:d2}",
                            Create_Time_Key, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second));

                        sb.AppendLine(string.Format("[{0}]", Hatch_Section));
                        sb.AppendLine(string.Format("{0}={1}", Distance_Key, source_recipe.Hatch_Distance));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Repeat_Key, source_recipe.Jump_Repeat));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Range_Key, source_recipe.Jump_Range));
                        sb.AppendLine(string.Format("{0}={1}", Waveform_Key, source_recipe.Waveform));

                        sb.AppendLine(string.Format("[{0}]", Space_Section));
                        sb.AppendLine(string.Format("{0}={1}", Work_Area_X_Key, source_recipe.Work_Area_X));
                        sb.AppendLine(string.Format("{0}={1}", Work_Area_Y_Key, source_recipe.Work_Area_Y));
                        sb.AppendLine(string.Format("{0}={1}", Process_Area_X_Key, source_recipe.Process_Area_X));
                        sb.AppendLine(string.Format("{0}={1}", Process_Area_Y_Key, source_recipe.Process_Area_Y));

                        sb.AppendLine(String.Format("[{0}]", Scanner_Section));
                        sb.AppendLine(string.Format("{0}={1}", Mark_Speed_Key, source_recipe.Mark_Speed));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Speed_Key, source_recipe.Jump_Speed));
                        sb.AppendLine(string.Format("{0}={1}", Laser_On_Delay_Key, source_recipe.Laser_On_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Laser_Off_Delay_Key, source_recipe.Laser_Off_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Jump_Delay_Key, source_recipe.Jump_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Mark_Delay_Key, source_recipe.Mark_Delay));
                        sb.AppendLine(string.Format("{0}={1}", Frequency_Key, source_recipe.Frequency));
                        sb.AppendLine(string.Format("{0}={1}", Power_Key, source_recipe.Power));
                        sb.AppendLine(string.Format("{0}={1}", CTB_File_Path_Key, source_recipe.CTB_File_Path));

                        sb.AppendLine(String.Format("[{0}]", Scanner_Position_Section));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_A1_Key, source_recipe.Scanner_X_A1));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_A2_Key, source_recipe.Scanner_X_A2));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_Z_A_Key, source_recipe.Scanner_Z_A));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Scanner_Key, source_recipe.Ablation_1_Y_Scanner));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_B1_Key, source_recipe.Scanner_X_B1));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_X_B2_Key, source_recipe.Scanner_X_B2));
                        sb.AppendLine(string.Format("{0}={1}", Scanner_Z_B_Key, source_recipe.Scanner_Z_B));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Scanner_Key, source_recipe.Ablation_2_Y_Scanner));

                        sb.AppendLine(String.Format("[{0}]", Plasma_Position_Section));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_A1_Key, source_recipe.Plasma_X_A1));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_A2_Key, source_recipe.Plasma_X_A2));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_1_Y_Plasma_Key, source_recipe.Ablation_1_Y_Plasma));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_B1_Key, source_recipe.Plasma_X_B1));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_X_B2_Key, source_recipe.Plasma_X_B2));
                        sb.AppendLine(string.Format("{0}={1}", Ablation_2_Y_Plasma_Key, source_recipe.Ablation_2_Y_Plasma));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_Distance_Key, source_recipe.Plasma_Distance));
                        sb.AppendLine(string.Format("{0}={1}", Plasma_Speed_Key, source_recipe.Plasma_Speed));

                        writer.Write(sb);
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
        /// Returns the cached object itself, not a copy, so edits to it change what Recipes holds.
        /// The comparison here is case-sensitive, unlike Exist_Recipe_File: with "ABC" listed,
        /// "abc" counts as existing there but gets null here.
        /// </summary>
        public Process_Info_Recipe Get_Recipe(string recipe_name)
        {
            foreach (Process_Info_Recipe recipe in Recipes)
            {
                if (recipe.Name == recipe_name)
                {
                    return recipe;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a separate object from the folder and name alone. The name is not checked against
        /// the list, and unlike the load loop this does not call Get_Datas.
        /// </summary>
        public Process_Info_Recipe Copy_Recipe(string recipe_name)
        {
            Process_Info_Recipe recipe = new Process_Info_Recipe(Recipe_Path, recipe_name);

            return recipe;
        }

        /// <summary>
        /// Only the argument's Path and Name are passed on, so the result is a distinct instance
        /// and this method copies none of the argument's other properties; a null argument throws
        /// here.
        /// </summary>
        public Process_Info_Recipe Copy_Recipe(Process_Info_Recipe recipe)
        {
            Process_Info_Recipe copy = new Process_Info_Recipe(recipe.Path, recipe.Name);

            return copy;
        }
    }
}
