/*
 * Holds tray-handling recipes as plain settable objects and keeps a process-wide cache of them.
 * The cache is backed by one XML file per recipe, in a folder read from the current user's
 * registry. The manager's constructor resolves that folder, then loads every matching file into a
 * dictionary keyed by the Name stored in each recipe. Create, save and delete write through to the
 * folder, and every recipe read hands back a deep copy made by Clone, so callers never edit the
 * cached objects. Process_Draw_Info and Process_Info_Recipe at the end are data holders with the
 * same copy-by-Clone pattern, and the manager does not reference them.
 */
using Navigation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace TALVIZO
{
    /// <summary>
    /// One named tray recipe: turn directions for each transfer, stack counts and pitches for the
    /// load and unload trays, and per-row positions for the load-in, unload OK and unload NG tray
    /// tables. The manager stores each instance as one XML file and caches it.
    /// </summary>
    public class Tray_Info_Recipe
    {
        public string Name { get; set; }
        /// <summary>
        /// Set to the current time by the constructor; Save_Recipe restores the cached value, so
        /// editing a recipe never changes it.
        /// </summary>
        public DateTime Create_Time { get; set; }
        public bool Ld_Reverse { get; set; } // Load Tray In 방향 Reverse.

        public bool Uld_Reverse { get; set; } // Unload Tray Ok/Ng 방향 Reverse.

        public En_AOI_CW Pre_Align_CW { get; set; } // Loadport에서 Pre_Align으로 이동할때 회전방향
        public En_AOI_CW AOI_Before_CW { get; set; } // Pre_Align에서 AOI_Before로 이동할때 회전방향
        public En_AOI_CW AOI_After_CW  { get; set; } // AOI_Before에서 AOI_After로 이동할때 회전방향

        public int LD_Tray_Empty_Tray_Count { get; set; }
        public double LD_Tray_Empty_Tray_Pitch { get; set; }

        public int LD_Tray_In_Tray_Count { get; set; }
        public double LD_Tray_In_Tray_Pitch { get; set; }

        /// <summary>
        /// Row count for the load-in tray; Set_LD_Tray_In_Row keeps it equal to
        /// LD_Tray_In_Row_Data.Length, and Clone uses it as its loop bound.
        /// </summary>
        public int LD_Tray_In_Row { get; set; }
        /// <summary>
        /// One entry per row with pick and film positions; a fresh recipe starts with an empty
        /// array rather than null.
        /// </summary>
        public Tray_Row_Info[] LD_Tray_In_Row_Data { get; set; }

        public double LD_Tray_In_Cell_Pitch_X { get; set; }
        public double LD_Tray_In_Cell_Pitch_Y { get; set; }
        public double LD_Tray_In_BCR_X { get; set; }
        public double LD_Tray_In_BCR_Y { get; set; }

        public int ULD_Tray_Empty_Tray_Count { get; set; }
        public double ULD_Tray_Empty_Tray_Pitch { get; set; }
        public int ULD_Tray_Ok_Tray_Count { get; set; }
        public double ULD_Tray_Ok_Tray_Pitch { get; set; }

        public int ULD_Tray_Ok_Row { get; set; }
        /// <summary>
        /// Row count and row table for the unload OK tray, resized together through
        /// Set_ULD_Tray_Ok_Row.
        /// </summary>
        public Tray_Row_Info[] ULD_Tray_Ok_Row_Data { get; set; }

        public double ULD_Tray_Ok_Cell_Pitch_X { get; set; }
        public double ULD_Tray_Ok_Cell_Pitch_Y { get; set; }
        public double ULD_Tray_Ok_BCR_X { get; set; }
        public double ULD_Tray_Ok_BCR_Y { get; set; }

        public int ULD_Tray_Ng_Tray_Count { get; set; }
        public double ULD_Tray_Ng_Tray_Pitch { get; set; }

        public int ULD_Tray_Ng_Row { get; set; }
        /// <summary>
        /// Row count and row table for the unload NG tray, resized together through
        /// Set_ULD_Tray_Ng_Row.
        /// </summary>
        public Tray_Row_Info[] ULD_Tray_Ng_Row_Data { get; set; }

        public double ULD_Tray_Ng_Cell_Pitch_X { get; set; }
        public double ULD_Tray_Ng_Cell_Pitch_Y { get; set; }
        public double ULD_Tray_Ng_BCR_X { get; set; }
        public double ULD_Tray_Ng_BCR_Y { get; set; }

        public string Tray_Compare_ID { get; set; }
        /// <summary>
        /// Every count, pitch and offset starts at zero and every row array is empty, so a recipe
        /// made by Create_Recipe is saved with no rows until a Set_*_Row call sizes the tables.
        /// </summary>
        public Tray_Info_Recipe()
        {
            // Information
            Name = string.Empty;
            Create_Time = DateTime.Now;
            Ld_Reverse = false;
            Uld_Reverse = false;
            Pre_Align_CW = En_AOI_CW.CW_0;
            AOI_Before_CW = En_AOI_CW.CW_0;
            AOI_After_CW = En_AOI_CW.CW_0;

            LD_Tray_Empty_Tray_Count = 0;
            LD_Tray_Empty_Tray_Pitch = 0;
            LD_Tray_In_Tray_Count = 0;
            LD_Tray_In_Tray_Pitch = 0;

            LD_Tray_In_Row = 0;
            // An empty array rather than null sends the first Set_LD_Tray_In_Row call to its else
            // branch, which builds all rows fresh.
            LD_Tray_In_Row_Data = new Tray_Row_Info[0];

            LD_Tray_In_Cell_Pitch_X = 0;
            LD_Tray_In_Cell_Pitch_Y = 0;

            LD_Tray_In_BCR_X = 0;
            LD_Tray_In_BCR_Y = 0;

            ULD_Tray_Empty_Tray_Count = 0;
            ULD_Tray_Empty_Tray_Pitch = 0;
            ULD_Tray_Ok_Tray_Count = 0;
            ULD_Tray_Ok_Tray_Pitch = 0;

            ULD_Tray_Ok_Row = 0;
            ULD_Tray_Ok_Row_Data = new Tray_Row_Info[0];

            ULD_Tray_Ok_Cell_Pitch_X = 0;
            ULD_Tray_Ok_Cell_Pitch_Y = 0;
            ULD_Tray_Ok_BCR_X = 0;
            ULD_Tray_Ok_BCR_Y = 0;

            ULD_Tray_Ng_Tray_Count = 0;
            ULD_Tray_Ng_Tray_Pitch = 0;

            ULD_Tray_Ng_Row = 0;
            ULD_Tray_Ng_Row_Data = new Tray_Row_Info[0];

            ULD_Tray_Ng_Cell_Pitch_X  = 0;
            ULD_Tray_Ng_Cell_Pitch_Y = 0;
            ULD_Tray_Ng_BCR_X = 0;
            ULD_Tray_Ng_BCR_Y = 0;

            Tray_Compare_ID = string.Empty;
        }

        /// <summary>
        /// Builds an independent copy: value fields are copied directly and each row table is
        /// rebuilt from row clones, so editing the copy's rows never changes this recipe's rows.
        /// </summary>
        public Tray_Info_Recipe Clone()
        {
            // The new instance starts with empty row arrays and a Create_Time of now; the
            // assignments below overwrite both.
            Tray_Info_Recipe Clone_Info = new Tray_Info_Recipe();

            Clone_Info.Name = Name;
            Clone_Info.Create_Time = Create_Time;
            Clone_Info.Ld_Reverse = Ld_Reverse;
            Clone_Info.Uld_Reverse = Uld_Reverse;
            Clone_Info.Pre_Align_CW = Pre_Align_CW;
            Clone_Info.AOI_Before_CW = AOI_Before_CW;
            Clone_Info.AOI_After_CW  = AOI_After_CW;

            Clone_Info.LD_Tray_Empty_Tray_Count = LD_Tray_Empty_Tray_Count;
            Clone_Info.LD_Tray_Empty_Tray_Pitch = LD_Tray_Empty_Tray_Pitch;
            Clone_Info.LD_Tray_In_Tray_Count = LD_Tray_In_Tray_Count;
            Clone_Info.LD_Tray_In_Tray_Pitch = LD_Tray_In_Tray_Pitch;
            // Sizing first gives the copy LD_Tray_In_Row fresh rows numbered 1..n; the loop then
            // replaces each one with a clone of this recipe's row, so this array must hold at
            // least that many non-null entries.
            Clone_Info.Set_LD_Tray_In_Row(LD_Tray_In_Row);
            for(int i = 0; i < LD_Tray_In_Row; i++)
            {
                Clone_Info.LD_Tray_In_Row_Data[i] = LD_Tray_In_Row_Data[i].Clone();
            }
            Clone_Info.LD_Tray_In_Cell_Pitch_X = LD_Tray_In_Cell_Pitch_X;
            Clone_Info.LD_Tray_In_Cell_Pitch_Y = LD_Tray_In_Cell_Pitch_Y;

            Clone_Info.LD_Tray_In_BCR_X = LD_Tray_In_BCR_X;
            Clone_Info.LD_Tray_In_BCR_Y = LD_Tray_In_BCR_Y;


            Clone_Info.ULD_Tray_Empty_Tray_Count = ULD_Tray_Empty_Tray_Count;
            Clone_Info.ULD_Tray_Empty_Tray_Pitch = ULD_Tray_Empty_Tray_Pitch;
            Clone_Info.ULD_Tray_Ok_Tray_Count = ULD_Tray_Ok_Tray_Count;
            Clone_Info.ULD_Tray_Ok_Tray_Pitch = ULD_Tray_Ok_Tray_Pitch;

            // Same resize-then-clone step for the unload OK table, bounded by ULD_Tray_Ok_Row.
            Clone_Info.Set_ULD_Tray_Ok_Row(ULD_Tray_Ok_Row);
            for (int i = 0; i < ULD_Tray_Ok_Row; i++)
            {
                Clone_Info.ULD_Tray_Ok_Row_Data[i] = ULD_Tray_Ok_Row_Data[i].Clone();
            }

            Clone_Info.ULD_Tray_Ok_Cell_Pitch_X = ULD_Tray_Ok_Cell_Pitch_X;
            Clone_Info.ULD_Tray_Ok_Cell_Pitch_Y = ULD_Tray_Ok_Cell_Pitch_Y;

            Clone_Info.ULD_Tray_Ok_BCR_X = ULD_Tray_Ok_BCR_X;
            Clone_Info.ULD_Tray_Ok_BCR_Y = ULD_Tray_Ok_BCR_Y;

            Clone_Info.ULD_Tray_Ng_Tray_Count = ULD_Tray_Ng_Tray_Count;
            Clone_Info.ULD_Tray_Ng_Tray_Pitch = ULD_Tray_Ng_Tray_Pitch;

            // Same resize-then-clone step for the unload NG table, bounded by ULD_Tray_Ng_Row.
            Clone_Info.Set_ULD_Tray_Ng_Row(ULD_Tray_Ng_Row);
            for (int i = 0; i < ULD_Tray_Ng_Row; i++)
            {
                Clone_Info.ULD_Tray_Ng_Row_Data[i] = ULD_Tray_Ng_Row_Data[i].Clone();
            }

            Clone_Info.ULD_Tray_Ng_Cell_Pitch_X = ULD_Tray_Ng_Cell_Pitch_X;
            Clone_Info.ULD_Tray_Ng_Cell_Pitch_Y = ULD_Tray_Ng_Cell_Pitch_Y;

            Clone_Info.ULD_Tray_Ng_BCR_X = ULD_Tray_Ng_BCR_X;
            Clone_Info.ULD_Tray_Ng_BCR_Y = ULD_Tray_Ng_BCR_Y;

            Clone_Info.Tray_Compare_ID = Tray_Compare_ID;


            return Clone_Info;
        }

        /// <summary>
        /// Resizes the load-in row table to row entries and keeps existing rows. Rows below the
        /// smaller of the old and new lengths are copied by Clone, and added rows are new with Row
        /// numbered by position from 1. Example: resizing 3 rows to 5 keeps indexes 0-2 as clones
        /// with their stored values and adds entries with Row 4 and 5; resizing 5 rows to 2 keeps
        /// only the first two.
        /// </summary>
        public void Set_LD_Tray_In_Row(int row)
        {
            // A negative count is ignored and leaves both the count and the array unchanged.
            if(row < 0)
            {
                return;
            }

            LD_Tray_In_Row = row;

            if(LD_Tray_In_Row >= 0)
            {
                // With no previous rows, the else branch builds new ones; a count of zero gives an
                // empty array on either path.
                if(LD_Tray_In_Row_Data != null && LD_Tray_In_Row_Data.Length > 0)
                {
                    // temp has the new length and receives at most min(new, old) leading
                    // references from the old array, so shrinking drops trailing rows and growing
                    // leaves null slots at the end.
                    Tray_Row_Info[] temp = new Tray_Row_Info[LD_Tray_In_Row];
                    int _count = temp.Length > LD_Tray_In_Row_Data.Length ? LD_Tray_In_Row_Data.Length : temp.Length;
                    Array.Copy(LD_Tray_In_Row_Data, temp, _count);
                    // Slots filled from temp receive clones, so the resized array shares no row
                    // objects with the array it replaces.
                    LD_Tray_In_Row_Data = new Tray_Row_Info[LD_Tray_In_Row];
                    for(int i = 0; i < LD_Tray_In_Row_Data.Length; i++)
                    {
                        LD_Tray_In_Row_Data[i] = new Tray_Row_Info();
                        // Default numbering by position; the clone below overwrites it where a
                        // previous row exists, so kept rows keep their stored Row value.
                        LD_Tray_In_Row_Data[i].Row = i + 1;              
                        // Null slots, whether from growing or already null in the old array, keep
                        // the fresh default row.
                        if(i < temp.Length && temp[i] != null)
                        {
                            LD_Tray_In_Row_Data[i] = temp[i].Clone();
                        }
                    }
                }
                else
                {
                    // Same fresh build as above, with no earlier rows to keep.
                    LD_Tray_In_Row_Data = new Tray_Row_Info[LD_Tray_In_Row];
                    for (int i = 0; i < LD_Tray_In_Row_Data.Length; i++)
                    {
                        LD_Tray_In_Row_Data[i] = new Tray_Row_Info();
                        LD_Tray_In_Row_Data[i].Row = i + 1;
                    }
                }
            }
        }

        // LD Tray Out OK
        public void Set_ULD_Tray_Ok_Row(int row)
        {
            // Same resize rules as Set_LD_Tray_In_Row, applied to the unload OK count and table; a
            // negative count is ignored.
            if (row < 0)
            {
                return;
            }

            ULD_Tray_Ok_Row = row;

            if (ULD_Tray_Ok_Row >= 0)
            {
                if (ULD_Tray_Ok_Row_Data != null && ULD_Tray_Ok_Row_Data.Length > 0)
                {
                    Tray_Row_Info[] temp = new Tray_Row_Info[ULD_Tray_Ok_Row];
                    int _count = temp.Length > ULD_Tray_Ok_Row_Data.Length ? ULD_Tray_Ok_Row_Data.Length : temp.Length;
                    Array.Copy(ULD_Tray_Ok_Row_Data, temp, _count);
                    ULD_Tray_Ok_Row_Data = new Tray_Row_Info[ULD_Tray_Ok_Row];
                    for (int i = 0; i < ULD_Tray_Ok_Row_Data.Length; i++)
                    {
                        ULD_Tray_Ok_Row_Data[i] = new Tray_Row_Info();
                        ULD_Tray_Ok_Row_Data[i].Row = i + 1;
                        if (i < temp.Length && temp[i] != null)
                        {
                            // Kept rows are cloned, so the unload OK table never shares row
                            // objects with the array it replaced.
                            ULD_Tray_Ok_Row_Data[i] = temp[i].Clone();
                        }
                    }
                }
                else
                {
                    ULD_Tray_Ok_Row_Data = new Tray_Row_Info[ULD_Tray_Ok_Row];
                    for (int i = 0; i < ULD_Tray_Ok_Row_Data.Length; i++)
                    {
                        ULD_Tray_Ok_Row_Data[i] = new Tray_Row_Info();
                        ULD_Tray_Ok_Row_Data[i].Row = i + 1;
                    }
                }
            }
        }

        // LD Tray Out NG
        public void Set_ULD_Tray_Ng_Row(int row)
        {
            // Same resize rules as Set_LD_Tray_In_Row, applied to the unload NG count and table; a
            // negative count is ignored.
            if (row < 0)
            {
                return;
            }

            ULD_Tray_Ng_Row = row;

            if (ULD_Tray_Ng_Row >= 0)
            {
                if (ULD_Tray_Ng_Row_Data != null && ULD_Tray_Ng_Row_Data.Length > 0)
                {
                    Tray_Row_Info[] temp = new Tray_Row_Info[ULD_Tray_Ng_Row];
                    int _count = temp.Length > ULD_Tray_Ng_Row_Data.Length ? ULD_Tray_Ng_Row_Data.Length : temp.Length;
                    Array.Copy(ULD_Tray_Ng_Row_Data, temp, _count);
                    ULD_Tray_Ng_Row_Data = new Tray_Row_Info[ULD_Tray_Ng_Row];
                    for (int i = 0; i < ULD_Tray_Ng_Row_Data.Length; i++)
                    {
                        ULD_Tray_Ng_Row_Data[i] = new Tray_Row_Info();
                        ULD_Tray_Ng_Row_Data[i].Row = i + 1;
                        if (i < temp.Length && temp[i] != null)
                        {
                            ULD_Tray_Ng_Row_Data[i] = temp[i].Clone();
                        }
                    }
                }
                else
                {
                    ULD_Tray_Ng_Row_Data = new Tray_Row_Info[ULD_Tray_Ng_Row];
                    for (int i = 0; i < ULD_Tray_Ng_Row_Data.Length; i++)
                    {
                        ULD_Tray_Ng_Row_Data[i] = new Tray_Row_Info();
                        ULD_Tray_Ng_Row_Data[i].Row = i + 1;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Process-wide cache of tray recipes keyed by name, mirrored to one XML file per recipe in the
    /// folder resolved from the registry. Instance creates it on first access, and construction
    /// loads the folder at once, so that first access does registry and file I/O.
    /// </summary>
    public class Tray_Info_Manager
    {
        #region Variables
        /// <summary>
        /// Each key equals its value's Name: loading keys by the stored Name, and Create_Recipe and
        /// Save_Recipe set Name to the key.
        /// </summary>
        private Dictionary<string, Tray_Info_Recipe> Recipes;
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs the constructor once, even when several threads
        /// reach Instance first.
        /// </summary>
        static private readonly Lazy<Tray_Info_Manager> _instatnce = new Lazy<Tray_Info_Manager>(() => new Tray_Info_Manager());
        static public Tray_Info_Manager Instance => _instatnce.Value;
        #endregion

        /// <summary>
        /// Serves as the search pattern when loading and as the suffix when saving or deleting, so
        /// only files with this extension count as recipes.
        /// </summary>
        private string str_extension = ".xml";
        /// <summary>
        /// Filled by Get_File_Path. File names are appended to it directly, so it needs a trailing
        /// separator, as the default value has.
        /// </summary>
        private string file_path;

        private Xml_Manager<Tray_Info_Recipe> xml_manager = new Xml_Manager<Tray_Info_Recipe>();

        /// <summary>
        /// Loading happens during construction, so Instance never hands out a manager whose cache
        /// has not been loaded.
        /// </summary>
        public Tray_Info_Manager()
        {
            Recipes = new Dictionary<string, Tray_Info_Recipe>();

            Get_Tray_Info_Recipes();
        }

        /// <summary>
        /// Resolves the recipe folder from the current user's registry key. If the key or its value
        /// is missing, it writes the default folder and uses it; otherwise it uses the stored value
        /// as is. The folder itself is not created here.
        /// </summary>
        private void Get_File_Path()
        {
            // Opened writable because the missing-value case writes the default back; OpenSubKey
            // returns null when the key does not exist.
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true); // Write 허용으로 OpenSubKey
            try
            {
                if (regkey == null)
                {   // SubKey를 찾을 수 없을 때
                    // CreateSubKey returns the new key open for writing, so regkey is non-null by
                    // the time the finally block closes it.
                    regkey = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);// SubKey 생성
                    regkey.SetValue("TRAY_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\");
                    file_path = @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\";
                }
                else
                {   // 찾으면!
                    var tempValue = regkey.GetValue("TRAY_INFO_RECIPE_PATH");
                    if (tempValue == null)
                    {
                        regkey.SetValue("TRAY_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\");
                        file_path = @"C:\VALNELIX\Config\TRAY_INFO_RECIPE\";
                    }
                    else
                    {
                        // The stored value is used without checking that the folder exists;
                        // Get_Tray_Info_Recipes then loads nothing when it is absent.
                        file_path = tempValue.ToString();
                    }
                }
            }
            finally
            {
                regkey.Close();
            }
        }

        /// <summary>
        /// Rereads the path and rebuilds the cache from scratch. Clearing first makes recipes whose
        /// files were removed disappear, and files that fail to read are skipped.
        /// </summary>
        private void Get_Tray_Info_Recipes()
        {
            Get_File_Path();

            Recipes.Clear();

            // A missing folder leaves the cache empty rather than throwing.
            if (Directory.Exists(file_path))
            {
                DirectoryInfo directory = new DirectoryInfo(file_path);
                FileInfo[] files = directory.GetFiles(string.Format("*{0}", str_extension));

                foreach (FileInfo file in files)
                {
                    Tray_Info_Recipe info = new Tray_Info_Recipe();

                    // The out value replaces info, so the instance created above serves only as a
                    // starting value.
                    if (xml_manager.Try_Read_File(file_path + file.Name, out info))
                    {
                        // The key is the Name stored inside the file, not the file name, so when
                        // two files carry the same Name, the one enumerated later wins.
                        if (Recipes.ContainsKey(info.Name))
                        {
                            Recipes[info.Name] = info;
                        }
                        else
                        {
                            Recipes.Add(info.Name, info);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public entry point for reloading; it also picks up a changed registry path, because
        /// Get_File_Path runs again.
        /// </summary>
        public void Refesh_Tray_Info()
        {
            Get_Tray_Info_Recipes();
        }

        #region Utilitys
        /// <summary>
        /// Linear scan comparing each cached recipe's Name by ordinal, case-sensitive string
        /// equality; this matches a key lookup as long as keys and Names agree.
        /// </summary>
        public bool Exist_Recipe(string name)
        {
            foreach (var temp in Recipes.Values)
            {
                if (name == temp.Name)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Adds a default recipe only when the name is new and its file was written; an existing
        /// name or a failed write returns false and leaves the cache unchanged. Example: a new name
        /// A is saved to file_path + A.xml and cached under A.
        /// </summary>
        public bool Create_Recipe(string name)
        {
            if (!Exist_Recipe(name))
            {
                Tray_Info_Recipe Info = new Tray_Info_Recipe();
                Info.Name = name;

                // The file is written before the dictionary entry is added, so a failed save never
                // leaves a cached recipe without a file.
                if (xml_manager.Try_Save_File(file_path + name + str_extension, Info))
                {
                    Recipes.Add(name, Info);
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Removes the cache entry and its file when the name exists; it returns true whether or
        /// not anything was removed.
        /// </summary>
        public bool Delete_Recipe(string name)
        {
            if (Exist_Recipe(name))
            {
                Recipes.Remove(name);
                // The path is built from the name plus the extension, not from the file the recipe
                // was loaded from.
                FileInfo fileInfo = new FileInfo(file_path + name + str_extension);
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }
            }
            return true;
        }

        /// <summary>
        /// Overwrites an existing recipe with a clone of info, forces its Name to the key and keeps
        /// the cached Create_Time; an unknown name returns false without writing. Because a clone
        /// is stored, later edits the caller makes to info do not reach the cache.
        /// </summary>
        public bool Save_Recipe(string name, Tray_Info_Recipe info)
        {
            if (Exist_Recipe(name))
            {
                // Read before the entry is replaced, since the clone carries info's own
                // Create_Time.
                DateTime Original = Recipes[name].Create_Time;
                Recipes[name] = info.Clone();
                Recipes[name].Name = name;
                Recipes[name].Create_Time = Original;

                if (xml_manager.Try_Save_File(file_path + name + str_extension, Recipes[name]))
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a deep copy, so callers can edit the result freely; a miss returns false with
        /// info set to null.
        /// </summary>
        public bool Try_Get_Recipe(string name, out Tray_Info_Recipe info)
        {
            if (Exist_Recipe(name))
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
        /// Same lookup as Try_Get_Recipe, but a miss is signalled by a null return.
        /// </summary>
        public Tray_Info_Recipe Get_Recipe(string name)
        {
            if (Exist_Recipe(name))
            {
                return Recipes[name].Clone();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Snapshot of all recipes as deep copies, in the dictionary's enumeration order; an empty
        /// cache gives an empty array.
        /// </summary>
        public Tray_Info_Recipe[] Get_Recipes()
        {
            List<Tray_Info_Recipe> infos = new List<Tray_Info_Recipe>();
            infos.Clear();
            foreach (var temp in Recipes.Values)
            {
                infos.Add(temp.Clone());
            }
            return infos.ToArray();
        }
        #endregion
    }

    /// <summary>
    /// Pick and film coordinates for one tray row; the Set_*_Row methods give a newly created row a
    /// Row equal to its 1-based position.
    /// </summary>
    public class Tray_Row_Info
    {
        public int Row { get; set; }
        public int Column { get; set; }
        public double Pick_Position_X { get; set; }
        public double Pick_Position_Y { get; set; }
        public double Film_Position_X { get; set; }
        public double Film_Position_Y { get; set; }

        public Tray_Row_Info()
        {
            Row = 0;
            Column = 0;
            Pick_Position_X = 0;
            Pick_Position_Y = 0;
            Film_Position_X = 0;
            Film_Position_Y = 0;
        }

        /// <summary>
        /// Field-by-field copy; every member is a value type, so the copy shares nothing with the
        /// source.
        /// </summary>
        public Tray_Row_Info Clone()
        {
            Tray_Row_Info Clone_Info = new Tray_Row_Info();

            Clone_Info.Row = Row;
            Clone_Info.Column = Column;
            Clone_Info.Pick_Position_X = Pick_Position_X;
            Clone_Info.Pick_Position_Y = Pick_Position_Y;
            Clone_Info.Film_Position_X = Film_Position_X;
            Clone_Info.Film_Position_Y = Film_Position_Y;


            return Clone_Info;
        }
    }

    #region User codes updated @2026-02-13
    /// <summary>
    /// Settings for one draw entry: start and end points, a distance, a repeat count, a reverse
    /// flag and an on/off switch in Draw. The constructor sets all of them to zero or false.
    /// </summary>
    public class Process_Draw_Info
    {
        public bool Draw { get; set; }
        public float Start_X { get; set; }
        public float End_X { get; set; }
        public float Start_Y  { get; set; }
        public float End_Y { get; set; }
        public float Distance { get; set; }
        public int Repeat { get; set; }
        public bool Reverse { get; set; }

        public Process_Draw_Info()
        {
            Draw = false;
            Reverse = false;
            Start_X = 0;
            End_X = 0;
            Start_Y = 0;
            End_Y = 0;
            Distance = 0;
            Repeat = 0;
        }

        /// <summary>
        /// All members are value types, so this copy is fully independent of the source.
        /// </summary>
        public Process_Draw_Info Clone()
        {
            Process_Draw_Info Clone_Info = new Process_Draw_Info();
            Clone_Info.Draw = Draw;
            Clone_Info.Reverse = Reverse;
            Clone_Info.Start_X = Start_X;
            Clone_Info.End_X = End_X;
            Clone_Info.Start_Y = Start_Y;
            Clone_Info.End_Y = End_Y;
            Clone_Info.Distance = Distance;
            Clone_Info.Repeat = Repeat;

            return Clone_Info;
        }
    }

    /// <summary>
    /// Named process settings: speeds, delays, frequency and power values, four draw entries,
    /// scanner and plasma coordinate sets, and a file path string. It follows the same pattern as
    /// Tray_Info_Recipe, with zero or empty defaults in the constructor and an independent copy
    /// from Clone.
    /// </summary>
    public class Process_Info_Recipe
    {
        public string Name { get; set; }
        public DateTime Create_Time { get; set; }
        public float Hatch_Distance { get; set; }
        public int Jump_Repeat { get; set; }
        public int Jump_Range { get; set; }
        public int Waveform { get; set; }
        public float Work_Area_X { get; set; }
        public float Work_Area_Y { get; set; }

        public Process_Draw_Info Draw_Info_1 { get; set; }
        public Process_Draw_Info Draw_Info_2 { get; set; }
        public Process_Draw_Info Draw_Info_3 { get; set; }
        public Process_Draw_Info Draw_Info_4 { get; set; }

        public double Mark_Speed { get; set; }
        public double Jump_Speed { get; set; }

        /// <summary>
        /// The two laser delays are signed 16-bit values (-32768 to 32767), while the jump delay,
        /// mark delay and frequency are unsigned 16-bit values (0 to 65535), which bounds what each
        /// can hold.
        /// </summary>
        public short Laser_On_Delay { get; set; }
        public short Laser_Off_Delay { get; set; }

        public ushort Jump_Delay { get; set; }
        public ushort Mark_Delay { get; set; }
        public ushort Frequency { get; set; }
        public double Power { get; set; }
        public double Target_Power_W { get; set; }

        public string CTB_File_Path { get; set; }

        public double Scanner_X_A1 { get; set; }
        public double Scanner_X_A2 { get; set; }
        public double Scanner_X_B1 { get; set; }
        public double Scanner_X_B2 { get; set; }

        public double Scanner_Z_A1 { get; set; }
        public double Scanner_Z_A2 { get; set; }
        public double Scanner_Z_B1 { get; set; }
        public double Scanner_Z_B2 { get; set; }

        public double Scanner_Y_A1 { get; set; }
        public double Scanner_Y_A2 { get; set; }
        public double Scanner_Y_B1 { get; set; }
        public double Scanner_Y_B2 { get; set; }

        public double Plasma_X_A1 { get; set; }
        public double Plasma_X_A2 { get; set; }
        public double Plasma_X_B1 { get; set; }
        public double Plasma_X_B2 { get; set; }

        public double Plasma_Y_A1 { get; set; }
        public double Plasma_Y_A2 { get; set; }
        public double Plasma_Y_B1 { get; set; }
        public double Plasma_Y_B2 { get; set; }

        public double Plasma_Distance { get; set; }
        public double Plasma_Speed { get; set; }

        public Process_Info_Recipe()
        {
            // Information
            Name = string.Empty;
            Create_Time = DateTime.Now;
            Hatch_Distance = 0;
            Jump_Repeat = 0;
            Jump_Range = 0;
            Waveform = 0;
            Work_Area_X = 0;
            Work_Area_Y = 0;

            // Creating all four draw entries here gives a new recipe a complete set; Clone calls
            // Clone on each one, so they must be non-null when a copy is made.
            Draw_Info_1 = new Process_Draw_Info();
            Draw_Info_2 = new Process_Draw_Info();
            Draw_Info_3 = new Process_Draw_Info();
            Draw_Info_4 = new Process_Draw_Info();

            Mark_Speed = 0;
            Jump_Speed = 0;
            Laser_On_Delay = 0;
            Laser_Off_Delay = 0;
            Jump_Delay = 0;
            Mark_Delay = 0;
            Frequency = 0;
            Power = 0;

            Target_Power_W = 0;
            CTB_File_Path = string.Empty;

            Scanner_X_A1 = 0;
            Scanner_X_A2 = 0;
            Scanner_X_B1 = 0;
            Scanner_X_B2 = 0;

            Scanner_Z_A1 = 0;
            Scanner_Z_A2 = 0;
            Scanner_Z_B1 = 0;
            Scanner_Z_B2 = 0;

            Scanner_Y_A1 = 0;
            Scanner_Y_A2 = 0;
            Scanner_Y_B1 = 0;
            Scanner_Y_B2 = 0;

            Plasma_X_A1 = 0;
            Plasma_X_A2 = 0;
            Plasma_X_B1 = 0;
            Plasma_X_B2 = 0;

            Plasma_Y_A1 = 0;
            Plasma_Y_A2 = 0;
            Plasma_Y_B1 = 0;
            Plasma_Y_B2 = 0;

            Plasma_Distance = 0;
            Plasma_Speed = 0;
        }

        /// <summary>
        /// Copies each value and deep-copies the four draw entries, so the result shares no mutable
        /// object with the source; the strings are shared, but strings are immutable.
        /// </summary>
        public Process_Info_Recipe Clone()
        {
            Process_Info_Recipe Clone_Info = new Process_Info_Recipe();

            Clone_Info.Name = Name;
            Clone_Info.Create_Time = Create_Time;
            Clone_Info.Hatch_Distance = Hatch_Distance;
            Clone_Info.Jump_Repeat = Jump_Repeat;
            Clone_Info.Jump_Range = Jump_Range;
            Clone_Info.Waveform = Waveform;
            Clone_Info.Work_Area_X = Work_Area_X;
            Clone_Info.Work_Area_Y = Work_Area_Y;

            Clone_Info.Draw_Info_1 = Draw_Info_1.Clone();
            Clone_Info.Draw_Info_2 = Draw_Info_2.Clone();
            Clone_Info.Draw_Info_3 = Draw_Info_3.Clone();
            Clone_Info.Draw_Info_4 = Draw_Info_4.Clone();

            Clone_Info.Mark_Speed = Mark_Speed;
            Clone_Info.Jump_Speed = Jump_Speed;
            Clone_Info.Laser_On_Delay = Laser_On_Delay;
            Clone_Info.Laser_Off_Delay = Laser_Off_Delay;
            Clone_Info.Jump_Delay = Jump_Delay;
            Clone_Info.Mark_Delay = Mark_Delay;
            Clone_Info.Frequency = Frequency;
            Clone_Info.Power = Power;

            Clone_Info.Target_Power_W = Target_Power_W;
            Clone_Info.CTB_File_Path = CTB_File_Path;

            Clone_Info.Scanner_X_A1 = Scanner_X_A1;
            Clone_Info.Scanner_X_A2 = Scanner_X_A2;
            Clone_Info.Scanner_X_B1 = Scanner_X_B1;
            Clone_Info.Scanner_X_B2 = Scanner_X_B2;

            Clone_Info.Scanner_Z_A1 = Scanner_Z_A1;
            Clone_Info.Scanner_Z_A2 = Scanner_Z_A2;
            Clone_Info.Scanner_Z_B1 = Scanner_Z_B1;
            Clone_Info.Scanner_Z_B2 = Scanner_Z_B2;

            Clone_Info.Scanner_Y_A1 = Scanner_Y_A1;
            Clone_Info.Scanner_Y_A2 = Scanner_Y_A2;
            Clone_Info.Scanner_Y_B1 = Scanner_Y_B1;
            Clone_Info.Scanner_Y_B2 = Scanner_Y_B2;

            Clone_Info.Plasma_X_A1 = Plasma_X_A1;
            Clone_Info.Plasma_X_A2 = Plasma_X_A2;
            Clone_Info.Plasma_X_B1 = Plasma_X_B1;
            Clone_Info.Plasma_X_B2 = Plasma_X_B2;

            Clone_Info.Plasma_Y_A1 = Plasma_Y_A1;
            Clone_Info.Plasma_Y_A2 = Plasma_Y_A2;
            Clone_Info.Plasma_Y_B1 = Plasma_Y_B1;
            Clone_Info.Plasma_Y_B2 = Plasma_Y_B2;

            Clone_Info.Plasma_Distance = Plasma_Distance;
            Clone_Info.Plasma_Speed = Plasma_Speed;

            return Clone_Info;
        }
    }
    #endregion
}
