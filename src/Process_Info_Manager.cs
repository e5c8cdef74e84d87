/*
 * Keeps an in-memory cache of Process_Info_Recipe objects, keyed by name, with one XML file per
 * recipe in a folder whose path is read from the current user's registry, or written there if
 * absent. The first Instance access runs the constructor, which loads the cache.
 * Refresh_Process_Info reloads it. Create, Save and Delete change the cache and the matching file
 * together. Every read returns a Clone, so callers never hold a cached object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace TALVIZO
{
    public class Process_Info_Manager
    {
        private static readonly Lazy<Process_Info_Manager> _instatnce = new Lazy<Process_Info_Manager>(() => new Process_Info_Manager());
        public static Process_Info_Manager Instance
        {
            get { return _instatnce.Value; }
        }


        private string str_extension = ".xml";

        Xml_Manager<Process_Info_Recipe> xml_manager = new Xml_Manager<Process_Info_Recipe>();
        /// <summary>
        /// The key always equals the recipe's Name: loading keys by temp.Name, and Create and Save
        /// key by the name argument after setting Name to it.
        /// </summary>
        Dictionary<string, Process_Info_Recipe> Recipes;

        /// <summary>
        /// Recipe names are appended directly to this folder path, so it must end with a separator,
        /// as the default value does.
        /// </summary>
        private string file_path;

        public Process_Info_Manager()
        {
            Recipes = new Dictionary<string, Process_Info_Recipe>();
            Get_Process_Info_Recipes();
        }

        /// <summary>
        /// Opens the key writable so a default can be stored. If the key is missing, it is created
        /// and the default is stored. If the key exists but has no value, the default is stored.
        /// Otherwise the stored value is used as is, without checking that the folder exists.
        /// </summary>
        private void Get_File_Path()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {
                if(rk == null)
                {
                    rk = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    rk.SetValue("PROCESS_INFO_RECIPE_PATH", @"C:\VALNELIX\Recipes\PROCESS_INFO_RECIPE\");
                    this.file_path = @"C:\VALNELIX\Recipes\PROCESS_INFO_RECIPE\";
                }
                else
                {
                    var obj = rk.GetValue("PROCESS_INFO_RECIPE_PATH");
                    if(obj == null)
                    {
                        rk.SetValue("PROCESS_INFO_RECIPE_PATH", @"C:\VALNELIX\Recipes\PROCESS_INFO_RECIPE\");
                        this.file_path = @"C:\VALNELIX\Recipes\PROCESS_INFO_RECIPE\";
                    }
                    else
                    {
                        this.file_path = obj.ToString();
                    }
                }
            }
            finally
            {
                rk.Close();
            }
        }


        #region I/O Manage
        /// <summary>
        /// Rereads the path first, so a registry change takes effect on refresh. Clearing the cache
        /// first drops recipes whose files are gone. Files that Try_Read_File rejects are skipped.
        /// When two files carry the same Name, the one read later replaces the earlier.
        /// </summary>
        private void Get_Process_Info_Recipes()
        {
            this.Get_File_Path();

            Recipes.Clear();
            if (System.IO.Directory.Exists(file_path))
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(file_path);
                System.IO.FileInfo[] files = di.GetFiles(string.Format("*{0}", str_extension));
                foreach (var file in files)
                {
                    Process_Info_Recipe temp = new Process_Info_Recipe();
                    if (xml_manager.Try_Read_File(file_path + file.Name, out temp))
                    {
                        if (Recipes.ContainsKey(temp.Name))
                        {
                            Recipes[temp.Name] = temp;
                        }
                        else
                        {
                            Recipes.Add(temp.Name, temp);
                        }
                    }
                }
            }
        }

        public void Refresh_Process_Info()
        {
            Get_Process_Info_Recipes();
        }
        #endregion

        #region Parameters CRUD

        #region 레시피 체커 : 존재여부  
        /// <summary>
        /// A linear scan over cached values using ordinal, case-sensitive ==. Because keys match
        /// Names, a true result guarantees that the indexer lookups which follow succeed.
        /// </summary>
        public bool Exist_Recipe(string name)
        {
            foreach (var item in this.Recipes.Values)
            {
                if (name == item.Name) return true;
            }
            return false;
        }
        #endregion

        #region 레시피 CRUD 
        /// <summary>새로운 파라미터를 생성합니다.</summary>
        public bool Create_Recipe(string name)
        {
            // An existing name returns false and no file is written. Otherwise the default recipe
            // is written first and cached only if the write succeeds.
            if (!this.Exist_Recipe(name))
            {
                Process_Info_Recipe temp = new Process_Info_Recipe();
                temp.Name = name;
                if (xml_manager.Try_Save_File(file_path + name + str_extension, temp))
                {
                    this.Recipes.Add(name, temp);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>파라미터를 제거합니다.</summary>
        public bool Delete_Recipe(string name)
        {
            // Removes the cache entry, then the file if present. Returns true even when the name
            // was unknown.
            if (this.Exist_Recipe(name))
            {
                this.Recipes.Remove(name);
                FileInfo fileToDelete = new FileInfo(file_path + name + str_extension);
                if (fileToDelete.Exists)
                {
                    fileToDelete.Delete();
                }
            }
            return true;
        }

        /// <summary>파라미터를 수정합니다.</summary>
        public bool Save_Recipe(string name, Process_Info_Recipe info)
        {
            if (Exist_Recipe(name))
            {
                // The original Create_Time is captured before the entry is replaced, so it
                // survives whatever the caller's copy holds. Name is then forced back to the key.
                var originCreateTime = Recipes[name].Create_Time;

                this.Recipes[name] = info.Clone();

                this.Recipes[name].Name = name;
                this.Recipes[name].Create_Time = originCreateTime;

                // The cache was already replaced above, so a false return leaves memory holding
                // the new values.
                if (xml_manager.Try_Save_File(file_path + name + str_extension, Recipes[name]))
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

        #endregion


        #region 레시피 데이터 제공 
         
        /// <summary>레시피를 가져옵니다.</summary>
        public bool Try_Get_Recipe(string name, out Process_Info_Recipe info)
        {
            if (Exist_Recipe(name))
            {
                // A clone keeps the caller's edits out of the cache until they pass through
                // Save_Recipe.
                info = Recipes[name].Clone();
                return true;
            }
            else
            {
                info = null;
                return false;
            }
        }

        public Process_Info_Recipe Get_Recipe(string name)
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
        
        public Process_Info_Recipe[] Get_Recipes()
        {
            List<Process_Info_Recipe> result = new List<Process_Info_Recipe>();
            result.Clear();
            foreach (var item in Recipes.Values)
            {
                result.Add(item.Clone());
            }
            return result.ToArray();
        }
        #endregion
        #endregion

    }
}
