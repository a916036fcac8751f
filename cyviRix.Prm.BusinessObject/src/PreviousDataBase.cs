/*
 * Exposes five values of a previous-data XML property (an id, a name, a stop date and two Guid
 * references) as typed properties. Each typed property reads and writes through the XmlProperty
 * base's name-keyed GetProperty and SetProperty. The overridden name-based accessors route a
 * property name to the matching typed property, so the same string keys appear in both places. Any
 * other name raises InvalidPropertyException.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PreviousDataBase : XmlProperty
    {
        /// <summary>
        /// The root name "PreviousData" goes to the base constructor along with the owning entity
        /// and the property name.
        /// </summary>
        public PreviousDataBase(IEntityObject eo, string propName) : base(eo, propName, RootName) { }

        public static string RootName => "PreviousData";

        /// <summary>
        /// Calls the base implementation explicitly, so the overrides below are not re-entered. The
        /// "RMID" key must match the case in each override.
        /// </summary>
        public virtual Int32? RMID
        {
            get => base.GetProperty<Int32?>("RMID");
            set => base.SetProperty("RMID", value);
        }

        public virtual String Name
        {
            get => base.GetProperty<String>("Name");
            set => base.SetProperty("Name", value);
        }

        public virtual DateTime? StopDate
        {
            get => base.GetProperty<DateTime?>("StopDate");
            set => base.SetProperty("StopDate", value);
        }

        /// <summary>
        /// Guid-valued entries are not nullable: a null written through SetProperty is stored as
        /// Guid.Empty.
        /// </summary>
        public virtual Guid DiscontinueReasonUid
        {
            get => base.GetProperty<Guid>("DiscontinueReasonUid");
            set => base.SetProperty("DiscontinueReasonUid", value);
        }

        public virtual Guid RelPatientMedicationUid
        {
            get => base.GetProperty<Guid>("RelPatientMedicationUid");
            set => base.SetProperty("RelPatientMedicationUid", value);
        }

        public override object GetProperty(string propName)
        {
            if (propName == "RMID")
            {
                return RMID;
            }
            if (propName == "Name")
            {
                return Name;
            }
            if (propName == "StopDate")
            {
                return StopDate;
            }
            if (propName == "DiscontinueReasonUid")
            {
                return DiscontinueReasonUid;
            }
            if (propName == "RelPatientMedicationUid")
            {
                return RelPatientMedicationUid;
            }
            throw new Neo.Core.Util.InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
        }

        /// <summary>
        /// The (T)(object) double cast unboxes the property value as T. T must match the boxed
        /// type, so GetProperty&lt;Int32?&gt;("RMID") works but a mismatched T raises
        /// InvalidCastException.
        /// </summary>
        public override T GetProperty<T>(string propName)
        {
            if (propName == "RMID")
            {
                return (T)(object)RMID;
            }
            if (propName == "Name")
            {
                return (T)(object)Name;
            }
            if (propName == "StopDate")
            {
                return (T)(object)StopDate;
            }
            if (propName == "DiscontinueReasonUid")
            {
                return (T)(object)DiscontinueReasonUid;
            }
            if (propName == "RelPatientMedicationUid")
            {
                return (T)(object)RelPatientMedicationUid;
            }
            throw new Neo.Core.Util.InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
        }

        /// <summary>
        /// Nullable entries keep null as null. Other values go through Convert.ChangeType, so a
        /// string "42" or a long 42 both become an RMID of 42.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "RMID")
            {
                RMID = (value == null) ? (Int32?)null : (Int32?)Convert.ChangeType(value, typeof(Int32));
                return;
            }
            if (propName == "Name")
            {
                Name = (value == null) ? null : (String)Convert.ChangeType(value, typeof(String));
                return;
            }
            if (propName == "StopDate")
            {
                StopDate = (value == null) ? (DateTime?)null : (DateTime?)Convert.ChangeType(value, typeof(DateTime));
                return;
            }
            if (propName == "DiscontinueReasonUid")
            {
                // The Guid entries are cast directly rather than converted, so a value that is not
                // already a Guid throws InvalidCastException.
                DiscontinueReasonUid = (value == null) ? Guid.Empty : (Guid)value;
                return;
            }
            if (propName == "RelPatientMedicationUid")
            {
                RelPatientMedicationUid = (value == null) ? Guid.Empty : (Guid)value;
                return;
            }
            throw new Neo.Core.Util.InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
        }

    }
}
