/*
 * Holds one user's name, ID, password and access level, and is marked Serializable. The
 * constructor and Reset apply the same defaults: empty strings and Operator level. Clone copies
 * all four values into a new instance.
 */
using System;
using System.Windows.Forms;

namespace TALVIZO
{
    [Serializable]
    public class User_Info
    {
        /// <summary>
        /// User Name
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// User ID
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        /// <summary>
        /// User PassWord
        /// </summary>
        public string Password
        {
            get;
            set;
        }

        /// <summary>
        /// User Level
        /// </summary>
        public En_User_Level Level
        {
            get;
            set;
        }

        public User_Info()
        {
            Name = string.Empty;
            ID = string.Empty;
            Password = string.Empty;
            Level = En_User_Level.Operator;
        }

        public User_Info Clone()
        {
            // Strings are immutable and Level is an enum, so the copy can be edited freely without
            // changing this one.
            User_Info clone = new User_Info();

            clone.Name = Name;
            clone.ID = ID;
            clone.Password = Password;
            clone.Level = Level;

            return clone;
        }

        public void Reset()
        {
            // Restores the same values the constructor sets, so a reset instance matches a new one
            // field for field.
            Name = string.Empty;
            ID = string.Empty;
            Password = string.Empty;
            Level = En_User_Level.Operator;
        }
    }
}
