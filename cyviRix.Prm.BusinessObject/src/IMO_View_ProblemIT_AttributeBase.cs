/*
 * Exposes one row of a read-only view as typed properties over a DataRow owned by an
 * ObjectContext. Each plain getter reads its column by name through GetRowValue. The nullable
 * companions and IsDBNullValue test the raw cell for DBNull under the context's read lock, keyed
 * by this map's table name. GetProperty returns boxed values by name, with null for DBNull cells,
 * and hands unknown names to the base class. Every string literal here must match a column name
 * written by the map's schema.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class IMO_View_ProblemIT_AttributeBase : EntityObject<IMO_View_ProblemIT_Attribute>
	{ 
		public IMO_View_ProblemIT_AttributeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool result = this.IsCreated; }
		public virtual System.Guid IMO_ProblemIT_AttributeUid
		{
			get { return GetRowValue<System.Guid>("IMO_ProblemIT_AttributeUid", false); }
		}
		public virtual string Range
		{
			get { return GetRowValue<string>("Range", true); }
		}
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
		}
		public virtual bool IncludeInPatientDiagnosis
		{
			get { return GetRowValue<bool>("IncludeInPatientDiagnosis", false); }
		}
		/// <summary>
		/// A plain bool cannot express a missing value, so this getter tests the raw cell first. A
		/// DBNull cell gives null, and only a filled cell is read through
		/// IncludeInPatientDiagnosis. The same pattern repeats for LifeLong and Sort2Bottom.
		/// </summary>
		public virtual bool? IncludeInPatientDiagnosisNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, delegate { return (Row["IncludeInPatientDiagnosis"] == DBNull.Value ? null : (bool?) IncludeInPatientDiagnosis); }); }
		}
		public virtual string DSMAxis
		{
			get { return GetRowValue<string>("DSMAxis", false); }
		}
		public virtual bool LifeLong
		{
			get { return GetRowValue<bool>("LifeLong", false); }
		}
		public virtual bool? LifeLongNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, delegate { return (Row["LifeLong"] == DBNull.Value ? null : (bool?) LifeLong); }); }
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue comes back unconverted so callers can still recognise it as a
			// sentinel. Any other value goes through ToLocalTime, which treats Unspecified as UTC:
			// a stored 10:00 read in a UTC+2 zone returns 12:00.
			get { System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true); if (result != System.DateTime.MinValue) return result.ToLocalTime(); else return result; }
		}
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
		}
		public virtual bool Sort2Bottom
		{
			get { return GetRowValue<bool>("Sort2Bottom", false); }
		}
		public virtual bool? Sort2BottomNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, delegate { return (Row["Sort2Bottom"] == DBNull.Value ? null : (bool?) Sort2Bottom); }); }
		}
		/// <summary>
		/// The nested conditionals compare propName against each of the twelve column names in
		/// turn, all inside one read lock. A name outside this list returns false rather than
		/// throwing or deferring to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate { return (
				(propName == "IMO_ProblemIT_AttributeUid" ? Row["IMO_ProblemIT_AttributeUid"] == DBNull.Value :
				(propName == "Range" ? Row["Range"] == DBNull.Value :
				(propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value :
				(propName == "IncludeInPatientDiagnosis" ? Row["IncludeInPatientDiagnosis"] == DBNull.Value :
				(propName == "DSMAxis" ? Row["DSMAxis"] == DBNull.Value :
				(propName == "LifeLong" ? Row["LifeLong"] == DBNull.Value :
				(propName == "Notes" ? Row["Notes"] == DBNull.Value :
				(propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				(propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				(propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
				(propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
				(propName == "Sort2Bottom" ? Row["Sort2Bottom"] == DBNull.Value : false)))))))))))));});
		}
		/// <summary>
		/// True only when IMO_ProblemIT_AttributeUid, Range, DisplayOrder, Inactive and UserDefined
		/// all hold non-DBNull values. The other seven columns may be empty.
		/// </summary>
		public override bool IsComplete
		{
			get { return (Row["IMO_ProblemIT_AttributeUid"] != DBNull.Value) && (Row["Range"] != DBNull.Value) && (Row["DisplayOrder"] != DBNull.Value) && (Row["Inactive"] != DBNull.Value) && (Row["UserDefined"] != DBNull.Value); }
		}
		/// <summary>
		/// The DBNull test comes before each getter, so an empty optional column is returned as
		/// null instead of being read as a value. IMO_ProblemIT_AttributeUid and LastModifiedByUid
		/// skip that test and go straight to their getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "IMO_ProblemIT_AttributeUid": return IMO_ProblemIT_AttributeUid;
				case "Range": if (Row["Range"] != DBNull.Value) return Range; else return null;
				case "DisplayOrder": if (Row["DisplayOrder"] != DBNull.Value) return DisplayOrder; else return null;
				case "IncludeInPatientDiagnosis": if (Row["IncludeInPatientDiagnosis"] != DBNull.Value) return IncludeInPatientDiagnosis; else return null;
				case "DSMAxis": if (Row["DSMAxis"] != DBNull.Value) return DSMAxis; else return null;
				case "LifeLong": if (Row["LifeLong"] != DBNull.Value) return LifeLong; else return null;
				case "Notes": if (Row["Notes"] != DBNull.Value) return Notes; else return null;
				case "Inactive": if (Row["Inactive"] != DBNull.Value) return Inactive; else return null;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] != DBNull.Value) return LastModifiedDate; else return null;
				case "UserDefined": if (Row["UserDefined"] != DBNull.Value) return UserDefined; else return null;
				case "Sort2Bottom": if (Row["Sort2Bottom"] != DBNull.Value) return Sort2Bottom; else return null;


				// Names that are not columns of this view fall through to the base implementation.
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
