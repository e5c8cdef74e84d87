/*
 * Holds one set of equipment identity fields as plain settable properties: ten strings and an
 * integer team number. A manager keeps one instance, loads it from an XML file and writes it back.
 * Callers get copies made by Clone, so their edits reach the stored instance only when passed back
 * for saving.
 */
namespace TALVIZO
{
    public class Equipment_Info
    {
        //Equipment_Info PROPERTIES
        #region EQUIPMENT_INFO PROPERTIES
        public string Device_ID
        {
            get;

            set;
        }

        public string Process_Number
        {
            get;

            set;
        }

        public string Line_Name
        {
            get;

            set;
        }

        public string Program_Name
        {
            get;

            set;
        }

        public string Program_Version
        {
            get;

            set;
        }

        public string Module_Model_ID
        {
            get;

            set;
        }

        public string Purpose_Code
        {
            get;

            set;
        }

        public string Mass_Production_Code
        {
            get;

            set;
        }

        public string Prototype_Name
        {
            get;

            set;
        }

        public string Person_In_Charge_Code
        {
            get;

            set;
        }

        public int Team
        {
            get;

            set;
        }
        #endregion
        
        //Equipment_Info CONSTRUCTOR
        #region EQUIPMENT_INFO METHODS
        public Equipment_Info()
        {
            // Every string starts empty rather than null and Team starts at zero, so an instance
            // never loaded from a file still reads as a blank record.
            Device_ID = string.Empty;
            Process_Number = string.Empty;
            Line_Name = string.Empty;
            Program_Name = string.Empty;
            Program_Version = string.Empty;
            Module_Model_ID = string.Empty;
            Purpose_Code = string.Empty;
            Mass_Production_Code = string.Empty;
            Prototype_Name = string.Empty;
            Person_In_Charge_Code = string.Empty;
            Team = 0;
        }
        #endregion

        public Equipment_Info Clone()
        {
            // Copies each property into a fresh instance; strings are immutable and Team is a
            // value, so nothing in the copy can be changed through the original.
            Equipment_Info info = new Equipment_Info();

            info.Device_ID = Device_ID;
            info.Process_Number = Process_Number;
            info.Line_Name = Line_Name;
            info.Program_Name = Program_Name;
            info.Program_Version = Program_Version;
            info.Module_Model_ID = Module_Model_ID;
            info.Purpose_Code = Purpose_Code;
            info.Mass_Production_Code = Mass_Production_Code;
            info.Prototype_Name = Prototype_Name;
            info.Person_In_Charge_Code = Person_In_Charge_Code;
            info.Team = Team;

            return info;
        }
    }
}
