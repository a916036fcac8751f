using System;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Contains methods and properties related to an instance (row) of the 
	/// BLL CommonWellPatient table object.
	/// </summary>
	public class CommonWellPatientBase : EntityObject
	{
        /// <summary>
        /// Created once in the constructor and returned by the CommonWellDocumentCommonWellPatient
        /// property, so callers always get the same relation object.
        /// </summary>
        private readonly CommonWellDocumentRelation _CommonWellDocumentCommonWellPatient;

		/// <summary>
		/// Constructor, creates a new instance.
		/// </summary>
		public CommonWellPatientBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// if new instance with no default value for column, apply it now
			if (IsCreated)
			{
				// Only new rows get the default 0; rows loaded from the database keep their stored
				// value.
				if(Row["UserDefined"] == DBNull.Value)
					Row["UserDefined"] = 0;
			}

            // The relation name must match the key in CommonWellPatientMap.GetRelationInfos, or
            // GetRelationInfo cannot resolve it.
            _CommonWellDocumentCommonWellPatient = new CommonWellDocumentRelation(this, "CommonWellDocumentCommonWellPatient", Rule.None, Rule.None);
            AddRelation("CommonWellDocumentCommonWellPatient", EntityMap.GetRelationInfo("CommonWellDocumentCommonWellPatient"), _CommonWellDocumentCommonWellPatient);
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
		}


		/// <summary>
		/// Gets or sets the value of the CommonWellPatientUid table column.
		/// </summary>
		public virtual System.Guid CommonWellPatientUid
		{
			// A database null is read as Guid.Empty, and writing Guid.Empty stores null, so the
			// empty Guid never reaches the column.
			get { object col = Row["CommonWellPatientUid"]; return (col != DBNull.Value ? (System.Guid)col : System.Guid.Empty); }
			set { Row["CommonWellPatientUid"] = (value!=System.Guid.Empty ? value : (object)DBNull.Value); }
		}

		/// <summary>
		/// Gets or sets the value of the PersonUid table column.
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get { object col = Row["PersonUid"]; return (col != DBNull.Value ? (System.Guid)col : System.Guid.Empty); }
			set { Row["PersonUid"] = (value!=System.Guid.Empty ? value : (object)DBNull.Value); }
		}

		/// <summary>
		/// Gets or sets the value of the PatientId table column.
		/// </summary>
		public virtual String PatientId
		{
			// A null PatientId is passed to HandleNullValueForProperty instead of being returned
			// as null, unlike Notes.
			get { object col = Row["PatientId"]; return (col != DBNull.Value ? (String)col : (String)HandleNullValueForProperty("PatientId")); }
			set { Row["PatientId"] = (value != null? value : (object)DBNull.Value); }
		}

		/// <summary>
		/// Gets or sets the value of the Notes table column.
		/// </summary>
		public virtual String Notes
		{
			get { object col = Row["Notes"]; return (col != DBNull.Value ? (String)col : null); }
			set { Row["Notes"] = (value != null? value : (object)DBNull.Value); }
		}

		/// <summary>
		/// Gets or sets the value of the UserDefined table column.
		/// </summary>
		public virtual short UserDefined
		{
			// The cast to short fails if HandleNullValueForProperty returns null.
			get { object col = Row["UserDefined"]; return (col != DBNull.Value ? (short)col : (short)HandleNullValueForProperty("UserDefined")); }
			set { Row["UserDefined"] = value; }
		}

		/// <summary>
		/// Gets or sets the value of the LastModifiedDate table column.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Stored in UTC and read back as local time; a local 10:00 at UTC+2 is written as
			// 08:00 and read back as 10:00.
			get { object col = Row["LastModifiedDate"]; return (col != DBNull.Value ? ((System.DateTime)col).ToLocalTime() : System.DateTime.MinValue); }
			set { Row["LastModifiedDate"] = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); }
		}

		/// <summary>
		/// Gets or sets the nullable value of the LastModifiedDate table column.
		/// </summary>
		public virtual System.DateTime? LastModifiedDateNull
		{
			// Reads through LastModifiedDate so the nullable value is also converted to local
			// time; null clears the column directly.
			get { object col = Row["LastModifiedDate"]; return (col != DBNull.Value ? LastModifiedDate : (System.DateTime?)null); }
			set { if (value.HasValue) LastModifiedDate = value.Value; 
                  else Row["LastModifiedDate"] = DBNull.Value; }
		}

		/// <summary>
		/// Gets or sets the value of the LastModifiedByUid table column.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { object col = Row["LastModifiedByUid"]; return (col != DBNull.Value ? (System.Guid)col : System.Guid.Empty); }
			set { Row["LastModifiedByUid"] = (value!=System.Guid.Empty ? value : (object)DBNull.Value); }
		}
		
		/// <summary>
		/// Gets or sets the Person relation object.
		/// </summary>
		public virtual Person Person
		{
			get
			{
				object foreignUid = Row["PersonUid"];
				// Null is returned without a lookup when no PersonUid is set.
				return (foreignUid == DBNull.Value ? null : (Person)GetRelatedObject("Person", foreignUid)); 
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Gets or sets the Person relation object.
		/// </summary>
		public virtual Person PersonPreferred
		{
			get
			{
				object foreignUid = Row["PersonUid"];
				// Loads through the context with LoadRules.Preferred instead of the relation cache that
				// Person uses.
				return (foreignUid == DBNull.Value ? null : (Person)Context.GetObjectFromTable<Person>(foreignUid, ObjectContext.LoadRules.Preferred)); 
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// The CommonWellDocumentCommonWellPatient relation object.
		/// </summary>
		public CommonWellDocumentRelation CommonWellDocumentCommonWellPatient
		{
			get { return _CommonWellDocumentCommonWellPatient; }
		}
		
		/// <summary>
		/// Returns true if the passed property is NULL in the database.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			switch(propName)
			{
				case "CommonWellPatientUid": return Row["CommonWellPatientUid"] == DBNull.Value;
				case "PersonUid": return Row["PersonUid"] == DBNull.Value;
				case "PatientId": return Row["PatientId"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				default: return false;
			}
		}

		
		/// <summary>
		/// Returns True if it contains all columns required to update to the database
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Mirrors the required fields in CommonWellPatientMap.IsRequired; a row missing
				// any of them is not ready to save.
				if (Row["CommonWellPatientUid"] == DBNull.Value) return false;
				if (Row["PersonUid"] == DBNull.Value) return false;
				if (Row["PatientId"] == DBNull.Value) return false;
				if (Row["UserDefined"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Gets/sets the value of the named property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "CommonWellPatientUid": return CommonWellPatientUid;
				case "PersonUid": return PersonUid;
				// Nullable columns are returned as null instead of passing through the getters'
				// defaults; the Guid columns return Guid.Empty.
				case "PatientId": return Row["PatientId"] == DBNull.Value ? (object)null : (object)PatientId;
				case "Notes": return Row["Notes"] == DBNull.Value ? (object)null : (object)Notes;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (object)null : (object)UserDefined;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object)null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "Person": return Person;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Gets/sets the value of the named property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "CommonWellPatientUid": CommonWellPatientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PersonUid": PersonUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientId": if(value == null) { Row["PatientId"] = DBNull.Value; } else { PatientId = (String)Convert.ChangeType(value, typeof(String)); } break;
				case "Notes": if(value == null) { Row["Notes"] = DBNull.Value; } else { Notes = (String)Convert.ChangeType(value, typeof(String)); } break;
				case "UserDefined": if(value == null) { Row["UserDefined"] = DBNull.Value; } else { UserDefined = (short)Convert.ChangeType(value, typeof(short)); } break;
				// The value is converted to UTC here and again in the LastModifiedDate setter;
				// ToUniversalTime on a value already marked UTC leaves it unchanged.
				case "LastModifiedDate": if(value == null) { Row["LastModifiedDate"] = DBNull.Value; } else { LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); } break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}


    }
}
