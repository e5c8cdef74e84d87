/*
 * An alarm record with a code, name, description and two flags, where LIGHT is kept as the
 * opposite of HEAVY. Equality operators and Equals compare all six fields by value rather than by
 * reference.
 */
namespace TALVIZO
{
	public class AlarmInfo
	{
		// Properties
		public int CODE { get; private set; }
		public string NAME { get; private set; }
		public string DESCRIPTION { get; private set; }
		public bool HEAVY { get; private set; }
		public bool LIGHT { get; private set; }
		public bool UNUSED { get; private set; }

		// Constructor
		public AlarmInfo(int Code, string Name, string Description, bool Heavy, bool Unused)
		{
			this.CODE = Code;
			this.NAME = Name;
			this.DESCRIPTION = Description;
			this.HEAVY = Heavy;
			// LIGHT is never passed in; it is derived, so Heavy=true gives HEAVY=true and
			// LIGHT=false.
			this.LIGHT = !Heavy;
			this.UNUSED = Unused;
		}

		// Method
		public void Change_Heavy(bool Heavy)
		{
			// HEAVY and LIGHT change together so they stay opposite.
			this.HEAVY = Heavy;
			this.LIGHT = !Heavy;
		}

		public void Change_Unused(bool Unused)
		{
			this.UNUSED = Unused;
		}

		/// <summary>
		/// Overwrites this instance in place, so every holder of this reference sees the new
		/// values; a null argument throws NullReferenceException.
		/// </summary>
		public void Copy(AlarmInfo alarminfo)
		{
			this.CODE = alarminfo.CODE;
			this.NAME = alarminfo.NAME;
			this.DESCRIPTION = alarminfo.DESCRIPTION;
			this.HEAVY = alarminfo.HEAVY;
			this.LIGHT = alarminfo.LIGHT;
			this.UNUSED = alarminfo.UNUSED;
		}

		// Overload
		public static bool operator !=(AlarmInfo alarm1, AlarmInfo alarm2)
		{
			// Handles the same instance and two nulls alike, before any field is read.
			if (ReferenceEquals(alarm1, alarm2)) return false;
			// Exactly one null here, so they differ.
			if (ReferenceEquals(alarm1, null) || ReferenceEquals(alarm2, null)) return true;
			// String fields compare with string ==, which compares contents, not references.
			if (alarm1.CODE == alarm2.CODE && alarm1.NAME == alarm2.NAME && alarm1.DESCRIPTION == alarm2.DESCRIPTION && alarm1.HEAVY == alarm2.HEAVY && alarm1.LIGHT == alarm2.LIGHT && alarm1.UNUSED == alarm2.UNUSED) return false;
			else return true;
		}

		public static bool operator ==(AlarmInfo alarm1, AlarmInfo alarm2)
		{
			if (ReferenceEquals(alarm1, alarm2)) return true;
			if (ReferenceEquals(alarm1, null) || ReferenceEquals(alarm2, null)) return false;
			if (alarm1.CODE == alarm2.CODE && alarm1.NAME == alarm2.NAME && alarm1.DESCRIPTION == alarm2.DESCRIPTION && alarm1.HEAVY == alarm2.HEAVY && alarm1.LIGHT == alarm2.LIGHT && alarm1.UNUSED == alarm2.UNUSED) return true;
			else return false;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			else
			{
				// The as-cast yields null for any non-AlarmInfo object, which then returns false.
				AlarmInfo item = obj as AlarmInfo;
				if (ReferenceEquals(item, null)) return false;

				if (this.CODE == item.CODE && this.NAME == item.NAME && this.DESCRIPTION == item.DESCRIPTION && this.HEAVY == item.HEAVY && this.LIGHT == item.LIGHT && this.UNUSED == item.UNUSED) return true;
				else return false;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
