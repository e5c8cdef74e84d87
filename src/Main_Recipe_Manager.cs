/*
 * Keeps an in-memory catalogue of Main_Recipe objects, one XML file per recipe, in a folder whose
 * path is read from the current user's registry and seeded with a built-in default when absent.
 * Loading scans that folder and fills a dictionary keyed by each recipe's Name. Create, save and
 * delete then change the dictionary and the matching file together. Callers go through the lazily
 * built Instance, and every read method hands out the result of Clone rather than the cached
 * object.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace TALVIZO
{
    /// <summary>
    /// Recipe 목록 관리 
    /// </summary>
    public class Main_Recipe_Manager
    {
        // 동일한 인스턴스를 반환
        private static readonly Lazy<Main_Recipe_Manager> _instatnce = new Lazy<Main_Recipe_Manager>(() => new Main_Recipe_Manager());
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs the constructor once, on first access, even with
        /// concurrent callers. The folder scan therefore happens at the first touch of Instance.
        /// </summary>
        public static Main_Recipe_Manager Instance { get { return _instatnce.Value; } }
        
        // key는 레시피 이름, value는 레시피 정보
        private Dictionary<string, Main_Recipe> Recipes;

        // 레시피 파일들 저장 경로
        private string file_path; 
        /// <summary>
        /// Used both as the scan filter ("*.xml") and as the suffix when create, save and delete
        /// build a file name from a recipe name.
        /// </summary>
        private string str_extension = ".xml";
        private Xml_Manager<Main_Recipe> xml_manager = new Xml_Manager<Main_Recipe>();


        /// <summary>
        /// 레시피 목록을 가져와 딕셔너리로 관리!
        /// </summary>
        public Main_Recipe_Manager()
        {
            // The dictionary must exist before the scan, because Get_Panel_Type_Info_Recipes
            // clears it and then fills it.
            Recipes = new Dictionary<string, Main_Recipe>();
            Get_Panel_Type_Info_Recipes();
        }

        /// <summary>
        /// Opens the key writable because it may have to store the default. If the key or its
        /// MAIN_RECIPE_PATH value is missing, the default folder is written back and used;
        /// otherwise the stored string becomes file_path. The finally block closes the key on every
        /// path.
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
                    registry_key.SetValue("MAIN_RECIPE_PATH", @"C:\SHARP_CLAS\Config\MAIN_RECIPE\");
                    file_path = @"C:\SHARP_CLAS\Config\MAIN_RECIPE\";
                }
                else
                {
                    object value = registry_key.GetValue("MAIN_RECIPE_PATH");
                    if(value == null)
                    {
                        registry_key.SetValue("MAIN_RECIPE_PATH", @"C:\SHARP_CLAS\Config\MAIN_RECIPE\");
                        file_path = @"C:\SHARP_CLAS\Config\MAIN_RECIPE\";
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
        private void Get_Panel_Type_Info_Recipes()
        {
            // The registry is read again on every load, so a path changed there is picked up by
            // Refresh_Main_Recipe without a restart.
            Get_File_Path();
            // Clearing first makes recipes whose files were removed disappear on refresh, instead
            // of lingering from the previous scan.
            Recipes.Clear();
            if (Directory.Exists(file_path))
            {
                DirectoryInfo directory = new DirectoryInfo(file_path);
                // 원하는 확장자만 파일을 가져온다.
                FileInfo[] file_info_ary = directory.GetFiles(string.Format("*{0}", str_extension));
                foreach (FileInfo file_info in file_info_ary)
                {
                    Main_Recipe recipe = new Main_Recipe();
                    // The path is built by plain concatenation, so file_path must end with a
                    // separator, as the default does. A file that Try_Read_File rejects is skipped
                    // without any error.
                    if (xml_manager.Try_Read_File(file_path + file_info.Name, out recipe))
                    {
                        // The key is the Name stored inside the file, not the file name. If
                        // "a.xml" and "b.xml" both hold Name "R1", whichever is read later
                        // replaces the other, leaving one entry.
                        if (Recipes.ContainsKey(recipe.Name))
                        {
                            Recipes[recipe.Name] = recipe;
                        }
                        else
                        {
                            Recipes.Add(recipe.Name, recipe);
                        }
                    }
                }
            }
            else
            {
                // A missing folder is created and the dictionary stays empty.
                Directory.CreateDirectory(file_path);
            }
        }

        /// <summary>
        /// 레시피 목록을 다시 불러옵니다.
        /// </summary>
        public void Refresh_Main_Recipe()
        {
            Get_Panel_Type_Info_Recipes();
        }

        /// <summary>
        /// 지정한 이름의 레시피가 존재하는지 확인
        /// </summary>
        public bool Exist_Recipe(string name)
        {
            // Searches values by Name rather than keys. This matches a key lookup because every
            // path keeps key equal to Name: load keys by recipe.Name, create sets Name to the key,
            // and save forces it back.
            foreach (Main_Recipe recipe in Recipes.Values)
            {
                if (name == recipe.Name)
                    return true;
            }
            return false;            
        }

        /// <summary>
        /// 새로운 레시피를 생성
        /// </summary>
        public bool Create_Recipe(string name)
        {
            // An existing name returns false without touching any file. For a new name the file is
            // written first, and the dictionary entry is added only when that write succeeds.
            if (!Exist_Recipe(name))
            {
                Main_Recipe recipe = new Main_Recipe();
                recipe.Name = name;
                // Recipe "R1" is written to file_path + "R1.xml".
                if (xml_manager.Try_Save_File(file_path + name + this.str_extension, recipe))
                {
                    Recipes.Add(name, recipe);
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// 레시피 삭제
        /// </summary>
        public bool Delete_Recipe(string name)
        {
            // Always returns true, including for an unknown name. The dictionary entry is removed
            // before the file, and a file that is already gone is not treated as an error.
            if (Exist_Recipe(name))
            {
                Recipes.Remove(name);
                FileInfo file_info = new FileInfo(file_path + name + this.str_extension);
                if (file_info.Exists)
                {
                    file_info.Delete();
                }
            }
            return true;
        }

        // update parameter 버튼 클릭 시 저장
        public bool Save_Recipe(string name, Main_Recipe recipe)
        {
            // Unknown names return false and nothing is written; new recipes must go through
            // Create_Recipe first.
            if (Exist_Recipe(name))
            {
                // The cached creation time is carried over, so a save never changes it whatever
                // the caller's object holds.
                DateTime create_time = Recipes[name].Create_Time;
                // Stores a clone, so later changes to the caller's object do not reach the cache.
                Recipes[name] = recipe.Clone();
                Recipes[name].Name = name;
                Recipes[name].Create_Time = create_time;
                // The cache was already replaced above, so a false result here does not roll it
                // back.
                if (xml_manager.Try_Save_File(file_path + name + this.str_extension, Recipes[name]))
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
        /// 지정한 이름의 레시피를 반환
        /// </summary>
        public bool Try_Get_Recipe(string name, out Main_Recipe recipe)
        {
            if (Exist_Recipe(name))
            {
                recipe = Recipes[name].Clone();
                return true;
            }
            else
            {
                // The out value is null whenever the result is false.
                recipe = null;
                return false;
            }
        }

        /// <summary>
        /// 지정한 이름의 레시피를 반환
        /// </summary>
        public Main_Recipe Get_Recipe(string name)
        {
            if (Exist_Recipe(name))
            {
                return Recipes[name].Clone();
            }
            else
            {
                // Unknown names yield null, so callers must check before use.
                return null;
            }
        }

        /// <summary>
        /// 현재 저장된 모든 레시피들을 반환
        /// </summary>
        public Main_Recipe[] Get_Recipes()
        {
            List<Main_Recipe> recipe_list = new List<Main_Recipe>();
            recipe_list.Clear();
            // Follows Dictionary value order, which is not defined. An empty catalogue gives an
            // empty array, not null.
            foreach(Main_Recipe recipe in Recipes.Values)
            {
                recipe_list.Add(recipe.Clone());
            }
            return recipe_list.ToArray();
        }
    }
}
