/*
 * Keeps user records in memory, keyed by ID and loaded from XML files in a folder whose path is
 * read from the current user's registry, where a default path is written if none is stored. The
 * constructor loads the records, Refresh_User_Info reloads them, and loading adds the "DIT" and
 * "OP" accounts when they are missing. Create and Save hash the password with PBKDF2, write the
 * file, then update the dictionary. Readers get clones, so callers cannot change the cached
 * records. Check_Password accepts either a stored hash or legacy plain text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace TALVIZO
{
    public class User_Info_Manager
    {
        //User_Info_Manager MEMBERS
        #region USER_INFO MEMBERS

        Dictionary<string, User_Info> User_Infos;
        /// <summary>
        /// File names are joined to this by plain concatenation, so the value must end with a path
        /// separator.
        /// </summary>
        private string file_path;
        private string str_extension = ".xml";
        // Passwords are saved as a salted hash, "PBKDF2$salt$hash". A file saved before holds the
        // plain text, which Check_Password still compares as such.
        private const string str_hash_prefix = "PBKDF2$";
        /// <summary>
        /// Check_Password uses this constant rather than reading a count from the stored string, so
        /// changing it makes every existing hash fail to match.
        /// </summary>
        private const int hash_iterations = 100000;

        Xml_Manager<User_Info> xml_manager = new Xml_Manager<User_Info>();

        #endregion

        //User_Info_Manager PROPERTIES
        #region USER_INFO PROPERTIES
        private static readonly Lazy<User_Info_Manager>
            _instatnce = new Lazy<User_Info_Manager>(() => new User_Info_Manager());

        /// <summary>
        /// The Lazy wrapper builds one shared instance on first access, and the files are loaded at
        /// that moment.
        /// </summary>
        public static User_Info_Manager Instance
        {
            get { return _instatnce.Value; }
        }
        #endregion
        
        //User_Info_Manager CONSTRUCTOR
        #region USER_INFO CONSTRUCTOR
        public User_Info_Manager()
        {
            User_Infos = new Dictionary<string, User_Info>();

            Get_User_Info_Datas();
        }
        #endregion
        
        //User_Info_Manager METHODS
        #region USER_INFO METHODS
        private void Get_File_Path()
        {
            // Opened writable because the default path may have to be written into an existing
            // key.
            RegistryKey rk_base = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {
                if (rk_base == null)
                {
                    rk_base = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    rk_base.SetValue("USER_INFO", @"C:\VALNELIX\SETTING\USER_INFO\");
                    file_path = @"C:\VALNELIX\SETTING\USER_INFO\";
                }
                else
                {
                    if (rk_base.GetValue("USER_INFO") == null)
                    {
                        rk_base.SetValue("USER_INFO", @"C:\VALNELIX\SETTING\USER_INFO\");
                        file_path = @"C:\VALNELIX\SETTING\USER_INFO\";
                    }
                    else
                    {
                        file_path = rk_base.GetValue("USER_INFO").ToString();
                    }
                }
            }
            finally
            {
                // In the null branch rk_base has been replaced by the key CreateSubKey returned,
                // so that key is the one closed here.
                rk_base.Close();
            }
        }
        private void Get_User_Info_Datas()
        {
            Get_File_Path();

            // Clearing first means a refresh drops records whose files were deleted on disk.
            User_Infos.Clear();

            if (Directory.Exists(file_path))
            {
                DirectoryInfo di = new DirectoryInfo(file_path);

                FileInfo[] fis = di.GetFiles(string.Format("*{0}", str_extension));

                foreach (FileInfo file in fis)
                {
                    User_Info info = new User_Info();

                    // Files that fail to read are skipped. If two files hold the same ID, the one
                    // enumerated later replaces the earlier.
                    if (xml_manager.Try_Read_File(file_path + file.Name, out info))
                    {
                        if (User_Infos.ContainsKey(info.ID))
                        {
                            User_Infos[info.ID] = info;
                        }
                        else
                        {
                            User_Infos.Add(info.ID, info);
                        }
                    }
                }
            }
            else
            {
                // Creating the folder here lets the seeding below save its files.
                Directory.CreateDirectory(file_path);
            }
            // Create_User_Info hashes these default passwords and writes their files, so these
            // records are loaded from disk on later runs.
            if (!User_Infos.ContainsKey("DIT"))
            {
                User_Info info = new User_Info();
                info.Name = "Vendor";
                info.Password = "<DEFAULT_MASTER_PASSWORD>";
                info.Level = En_User_Level.Master;
                info.ID = "DIT";

                Create_User_Info(info);
            }
            if (!User_Infos.ContainsKey("OP"))
            {
                User_Info info = new User_Info();
                info.Name = "OP";
                info.Password = "<DEFAULT_OPERATOR_PASSWORD>";
                info.Level = En_User_Level.Operator;
                info.ID = "OP";

                Create_User_Info(info);
            }
        }
        public void Refresh_User_Info()
        {
            Get_User_Info_Datas();
        }
        /// <summary>
        /// This is a linear scan over the values, which matches a key lookup only because every
        /// record is stored under its own ID.
        /// </summary>
        public bool Exist_User_Info(string ID)
        {
            foreach (User_Info info in User_Infos.Values)
            {
                if (ID == info.ID)
                    return true;
            }
            return false;
        }
        public bool Create_User_Info(User_Info info)
        {
            if (!Exist_User_Info(info.ID))
            {
                // The clone keeps the caller's object and its plain password apart from the
                // cached, hashed copy.
                User_Info saved = info.Clone();
                saved.Password = Hash_Password(info.Password);

                // The dictionary changes only after the file is written, so a failed save leaves
                // the cache unchanged.
                if (xml_manager.Try_Save_File(file_path + info.ID + str_extension, saved))
                {
                    User_Infos.Add(info.ID, saved);
                    return true;
                }

                else
                    return false;
            }
            else
                return false;

        }
        /// <summary>
        /// Returns true even when the ID is unknown. The file is deleted only if the record was
        /// cached.
        /// </summary>
        public bool Delete_User_Info(string ID)
        {
            if (Exist_User_Info(ID))
            {
                User_Infos.Remove(ID);

                FileInfo fi = new FileInfo(file_path + ID + str_extension);
                if (fi.Exists)
                {
                    fi.Delete();
                }
            }

            return true;
        }
        public bool Save_User_Info(string ID, User_Info info)
        {
            if (Exist_User_Info(ID))
            {
                User_Infos[ID] = info.Clone();
                // The ID is forced to the key, so a changed info.ID cannot rename or duplicate a
                // record.
                User_Infos[ID].ID = ID;
                // A record taken from this manager already holds the hash.
                if (!info.Password.StartsWith(str_hash_prefix, StringComparison.Ordinal))
                    User_Infos[ID].Password = Hash_Password(info.Password);

                // The cache already holds the new record at this point, even if the save returns
                // false.
                if (xml_manager.Try_Save_File(file_path + ID + str_extension, User_Infos[ID]))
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
        public bool Try_Get_User_Info(string ID, out User_Info info)
        {
            if (Exist_User_Info(ID))
            {
                // A clone is returned, so edits have no effect until they are passed to
                // Save_User_Info.
                info = User_Infos[ID].Clone();
                return true;
            }

            else
            {
                info = null;
                return false;
            }
        }

        public User_Info Get_User_Info(string ID)
        {
            if (Exist_User_Info(ID))
            {
                return User_Infos[ID].Clone();
            }

            else
            {
                return null;
            }
        }

        public User_Info[] Get_User_Infos()
        {
            // The list holds clones in dictionary enumeration order.
            List<User_Info> users = new List<User_Info>();

            users.Clear();

            foreach (var item in User_Infos.Values)
            {
                users.Add(item.Clone());
            }

            return users.ToArray();
        }

        private string Hash_Password(string password)
        {
            // A random 16-byte salt and a 32-byte SHA-256 output give "PBKDF2$", a 24-character
            // Base64 salt, "$", then a 44-character Base64 hash.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, 16, hash_iterations, HashAlgorithmName.SHA256))
            {
                return str_hash_prefix + Convert.ToBase64String(kdf.Salt) + "$" + Convert.ToBase64String(kdf.GetBytes(32));
            }
        }

        public bool Check_Password(User_Info info, string password)
        {
            // A value without the prefix is a legacy plain-text password and is compared directly.
            if (!info.Password.StartsWith(str_hash_prefix, StringComparison.Ordinal))
                return info.Password == password;

            // Base64 never contains '$', so the split yields "PBKDF2", the salt and the hash at
            // indexes 0, 1 and 2.
            string[] parts = info.Password.Split('$');
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, Convert.FromBase64String(parts[1]), hash_iterations, HashAlgorithmName.SHA256))
            {
                // Re-deriving with the stored salt and the same iteration count reproduces the
                // stored Base64 hash only for the right password.
                return parts[2] == Convert.ToBase64String(kdf.GetBytes(32));
            }
        }

        #endregion
    }
}
