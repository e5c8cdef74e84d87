/*
 * Does for Vision_Info_Recipe what the process manager does: keeps a name-keyed cache backed by
 * one XML file per recipe. The folder comes from a separate registry value with its own default
 * folder. Loading happens on first Instance access and again on Refresh_Vision_Info; each load
 * first resolves the path, then scans the folder. Mutations write the file and the cache together.
 * Lookups and listings return clones, so the cache changes only through Create_Recipe,
 * Save_Recipe, Delete_Recipe or a reload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace TALVIZO
{
    public class Vision_Info_Manager
    {
        #region singleton pattern
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, on first access, even under
        /// concurrent callers.
        /// </summary>
        private static readonly Lazy<Vision_Info_Manager> _instatnce = new Lazy<Vision_Info_Manager>(() => new Vision_Info_Manager());
        public static Vision_Info_Manager Instance
        {
            get { return _instatnce.Value; }
        }
        #endregion

        #region Vars
        private string str_extension = ".xml";

        Xml_Manager<Vision_Info_Recipe> xml_manager = new Xml_Manager<Vision_Info_Recipe>();
        Dictionary<string, Vision_Info_Recipe> Recipes;
        #endregion

        #region Constructor

        /// <summary>
        /// Set on every load by Get_File_Path; file names are formed by plain concatenation, so a
        /// trailing separator is required.
        /// </summary>
        private string file_path;
   
        public Vision_Info_Manager()
        {
            Recipes = new Dictionary<string, Vision_Info_Recipe>();
            Get_Vision_Info_Recipes();
        }

        /// <summary>
        /// When the key or the VISION_INFO_RECIPE_PATH value is missing, the default folder is
        /// written to the registry and used. A stored value is taken unchecked, so a folder that
        /// does not exist simply loads no recipes.
        /// </summary>
        private void Get_File_Path()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {

                if (rk == null)
                {
                    rk = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    rk.SetValue("VISION_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\VISION_INFO_RECIPE\");
                    this.file_path = @"C:\VALNELIX\Config\VISION_INFO_RECIPE\";
                }
                else
                {
                    var obj = rk.GetValue("VISION_INFO_RECIPE_PATH");
                    if (obj == null)
                    {
                        rk.SetValue("VISION_INFO_RECIPE_PATH", @"C:\VALNELIX\Config\VISION_INFO_RECIPE\");
                        this.file_path = @"C:\VALNELIX\Config\VISION_INFO_RECIPE\";
                    }
                    else
                    {
                        this.file_path = obj.ToString();
                    }
                }
            }
            finally
            {
                // Runs on success or exception, closing whichever handle was opened or created.
                rk.Close();
            }
        }
        #endregion

        #region I/O Manage
        /// <summary>
        /// The folder is searched for *.xml. Each file that reads successfully is cached under the
        /// Name stored inside it, not under its file name, so a file renamed on disk keeps its
        /// stored name.
        /// </summary>
        private void Get_Vision_Info_Recipes()
        {
            this.Get_File_Path();

            Recipes.Clear();
            if (System.IO.Directory.Exists(file_path))
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(file_path);
                System.IO.FileInfo[] files = di.GetFiles(string.Format("*{0}", str_extension));
                foreach (var file in files)
                {
                    Vision_Info_Recipe temp = new Vision_Info_Recipe();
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

        public void Refresh_Vision_Info()
        {
            Get_Vision_Info_Recipes();
        }
        #endregion

        #region Parameters CRUD

        #region 레시피 체커 : 존재여부 
        /// <summary>
        /// Compares the argument with each cached Name rather than calling ContainsKey. Keys and
        /// Names are kept equal, so both give the same answer.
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
            // A duplicate name returns false. A new recipe is cached only after its default
            // contents are written, so a failed write leaves no cache entry.
            if (!this.Exist_Recipe(name))
            {
                Vision_Info_Recipe temp = new Vision_Info_Recipe();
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
            // Always returns true, whether or not a recipe or a file was removed.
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
        public bool Save_Recipe(string name, Vision_Info_Recipe info)
        {
            if (Exist_Recipe(name))
            {
                // Keeps the first creation time across saves. The stored copy is a clone with Name
                // reset to the key, so a caller who changed info.Name cannot change the key.
                var originCreateTime = Recipes[name].Create_Time;

                this.Recipes[name] = info.Clone();

                this.Recipes[name].Name = name;
                this.Recipes[name].Create_Time = originCreateTime;

                // The write happens after the cache update, so false means the cache and the file
                // may disagree until the next reload.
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
        public bool Try_Get_Recipe(string name, out Vision_Info_Recipe info)
        {
            if (Exist_Recipe(name))
            {
                // A clone, so changing the returned recipe has no effect until it is passed back
                // to Save_Recipe.
                info = Recipes[name].Clone();
                return true;
            }
            else
            {
                info = null;
                return false;
            }
        }

        public Vision_Info_Recipe Get_Recipe(string name)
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
        /// One clone per cached recipe, in dictionary order. Returns an empty array when nothing is
        /// loaded.
        /// </summary>
        public Vision_Info_Recipe[] Get_Recipes()
        {
            List<Vision_Info_Recipe> result = new List<Vision_Info_Recipe>();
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
