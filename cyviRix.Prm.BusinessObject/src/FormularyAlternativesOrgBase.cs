/*
 * Wraps one row of the FormularyAlternativesOrg table as a typed entity, and each property reads
 * and writes a named column through GetRowValue and SetRowValue from the EntityObject base. Direct
 * row access goes through Context.EntityObjectLock, keyed by the table name, with read locks for
 * reads and write locks for writes. Date columns are held in UTC in the row and returned in local
 * time, and DateTime.MinValue passes through unchanged. GetProperty, SetProperty and IsDBNullValue
 * give name-based access to the same columns, and the constructor fills defaults for new rows and
 * registers two relations.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
 #pragma warning disable 109

	/// <summary>
	/// Object class for Prm-FormularyAlternativesOrg
	///  <para>Inherits from Neo.Framework.EntityObject&lt;FormularyAlternativesOrg&gt;</para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FormularyAlternativesOrgBase:EntityObject<FormularyAlternativesOrg>
	{
		/// <summary>
		/// Child collection for the FormularyAlternativesNDCFormularyAlternativesOrg relation,
		/// built once in the constructor and returned as-is by the matching property.
		/// </summary>
		readonly FormularyAlternativesNDCRelation _FormularyAlternativesNDCFormularyAlternativesOrg;

		public FormularyAlternativesOrgBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, and only to columns that still
			// hold DBNull, so values already in the row are kept; all five writes happen inside
			// one write lock on the table.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["FormularyAlternativesOrgUid"] == System.DBNull.Value) Row["FormularyAlternativesOrgUid"] = Guid.NewGuid();
					if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = true;
					if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
					if (Row["ImportedVersion"] == System.DBNull.Value) Row["ImportedVersion"] = 1;
					// Stored as UTC, in the same form the LastModifiedDate setter writes the
					// column.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Rule.None is passed for both the update and the delete rule; the relation object has
			// to exist before AddRelation registers it under the same name.
			_FormularyAlternativesNDCFormularyAlternativesOrg = new FormularyAlternativesNDCRelation(this, "FormularyAlternativesNDCFormularyAlternativesOrg", Rule.None, Rule.None);
			AddRelation("FormularyAlternativesNDCFormularyAlternativesOrg", EntityMap.GetRelationInfo("FormularyAlternativesNDCFormularyAlternativesOrg"), _FormularyAlternativesNDCFormularyAlternativesOrg);
			// FormularyVendor is registered without a relation object; the FormularyVendor
			// property resolves it from the FormularyVendorUid column instead.
			AddRelation("FormularyVendor", EntityMap.GetRelationInfo("FormularyVendor"));
		}

		public virtual Guid FormularyAlternativesOrgUid
		{
			get { return (Guid) GetRowValue<Guid>("FormularyAlternativesOrgUid",false); }
			set { SetRowValue<Guid>("FormularyAlternativesOrgUid", value, true); }
		}

		public virtual Guid FormularyVendorUid
		{
			get { return (Guid) GetRowValue<Guid>("FormularyVendorUid",false); }
			set { SetRowValue<Guid>("FormularyVendorUid", value, true); }
		}

		public virtual string ExternalID
		{
			get { return (string) GetRowValue<string>("ExternalID",false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual string AlternativesID
		{
			get { return (string) GetRowValue<string>("AlternativesID",true); }
			set { SetRowValue<string>("AlternativesID", value, true); }
		}

		public virtual string PayorID
		{
			get { return (string) GetRowValue<string>("PayorID",true); }
			set { SetRowValue<string>("PayorID", value, true); }
		}

		public virtual string SourceName
		{
			get { return (string) GetRowValue<string>("SourceName",true); }
			set { SetRowValue<string>("SourceName", value, true); }
		}

		public virtual bool UserDefined
		{
			get { return (bool) GetRowValue<bool>("UserDefined",true); }
			set { SetRowValue<bool>("UserDefined", value, true); }
		}

		public virtual bool Inactive
		{
			get { return (bool) GetRowValue<bool>("Inactive",true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		public virtual string Notes
		{
			get { return (string) GetRowValue<string>("Notes",false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual DateTime ListEffectiveDate
		{
			// The row holds UTC and the getter converts to local time; DateTime.MinValue is
			// returned untouched, so an unset date still compares equal to MinValue after a round
			// trip.
			get { DateTime d = GetRowValue<DateTime>("ListEffectiveDate",true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
			// The setter converts to UTC before storing, and ToUniversalTime treats a value of
			// Kind Unspecified as local; for example, in a UTC+2 zone 10:00 local is stored as
			// 08:00 and read back as 10:00.
			set { DateTime d = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("ListEffectiveDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); }
		}

		public virtual DateTime LastDownloadedDate
		{
			get { DateTime d = GetRowValue<DateTime>("LastDownloadedDate",true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
			// Same UTC storage and MinValue rule as ListEffectiveDate.
			set { DateTime d = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastDownloadedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); }
		}

		public virtual long ImportedVersion
		{
			get { return (long) GetRowValue<long>("ImportedVersion",true); }
			set { SetRowValue<long>("ImportedVersion", value, true); }
		}

		public virtual DateTime LastModifiedDate
		{
			get { DateTime d = GetRowValue<DateTime>("LastModifiedDate",true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
			// Same UTC storage and MinValue rule as ListEffectiveDate, so the UTC default written
			// by the constructor reads back in local time.
			set { DateTime d = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return (Guid) GetRowValue<Guid>("LastModifiedByUid",false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual ListFormularyVendor FormularyVendor
		{
			get
			{
				// Only the foreign-key read is held under the read lock, and the related object is
				// looked up after the lock is released; the result is null when FormularyVendorUid
				// is DBNull.
				object rowValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormularyVendorUid"]);
				if (rowValue != DBNull.Value)
				{
					return (ListFormularyVendor)GetRelatedObject("ListFormularyVendor", rowValue);
				}
				return null;
			}
			set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
		}

		public virtual ListFormularyVendor FormularyVendorPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["FormularyVendorUid"];
	                // Unlike FormularyVendor, the lookup runs inside the read lock and goes
	                // straight to the context with LoadRules.Preferred instead of through the
	                // registered relation.
	                return (val != DBNull.Value)? Context.GetObjectFromTable<ListFormularyVendor>(val, ObjectContext.LoadRules.Preferred): null;
				});
			}
			// Both vendor setters write the same FormularyVendorUid column through
			// SetRelatedObject.
			set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
		}

		public FormularyAlternativesNDCRelation FormularyAlternativesNDCFormularyAlternativesOrg
		{
			get { return this._FormularyAlternativesNDCFormularyAlternativesOrg; }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Each known property name maps to a DBNull test on its column under one read lock;
			// any other name, including the relation names, yields false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=>propName == "FormularyAlternativesOrgUid"? Row["FormularyAlternativesOrgUid"] == DBNull.Value: propName == "FormularyVendorUid"? Row["FormularyVendorUid"] == DBNull.Value: propName == "ExternalID"? Row["ExternalID"] == DBNull.Value: propName == "AlternativesID"? Row["AlternativesID"] == DBNull.Value: propName == "PayorID"? Row["PayorID"] == DBNull.Value: propName == "SourceName"? Row["SourceName"] == DBNull.Value: propName == "UserDefined"? Row["UserDefined"] == DBNull.Value: propName == "Inactive"? Row["Inactive"] == DBNull.Value: propName == "Notes"? Row["Notes"] == DBNull.Value: propName == "ListEffectiveDate"? Row["ListEffectiveDate"] == DBNull.Value: propName == "LastDownloadedDate"? Row["LastDownloadedDate"] == DBNull.Value: propName == "ImportedVersion"? Row["ImportedVersion"] == DBNull.Value: propName == "LastModifiedDate"? Row["LastModifiedDate"] == DBNull.Value: propName == "LastModifiedByUid"? Row["LastModifiedByUid"] == DBNull.Value:false);
		}

		public override bool IsComplete
		{
			get
			{
				// True only when all ten listed columns are non-null; ExternalID, Notes,
				// LastModifiedDate and LastModifiedByUid may stay DBNull.
				return Row["FormularyAlternativesOrgUid"] != DBNull.Value && Row["FormularyVendorUid"] != DBNull.Value && Row["AlternativesID"] != DBNull.Value && Row["PayorID"] != DBNull.Value && Row["SourceName"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["ListEffectiveDate"] != DBNull.Value && Row["LastDownloadedDate"] != DBNull.Value && Row["ImportedVersion"] != DBNull.Value;
			}
		}	
			
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The three Guid columns are returned through their properties without a DBNull
				// check, while the other columns return null for DBNull.
				case "FormularyAlternativesOrgUid": return FormularyAlternativesOrgUid;
				case "FormularyVendorUid": return FormularyVendorUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value? null: ExternalID;
				case "AlternativesID": return Row["AlternativesID"] == DBNull.Value? null: AlternativesID;
				case "PayorID": return Row["PayorID"] == DBNull.Value? null: PayorID;
				case "SourceName": return Row["SourceName"] == DBNull.Value? null: SourceName;
				// Value types are boxed as nullable, so a DBNull column yields null rather than
				// false, zero or MinValue.
				case "UserDefined": return Row["UserDefined"] == DBNull.Value? null: (bool?) UserDefined;
				case "Inactive": return Row["Inactive"] == DBNull.Value? null: (bool?) Inactive;
				case "Notes": return Row["Notes"] == DBNull.Value? null: Notes;
				// Dates come back in local time through the property getters.
				case "ListEffectiveDate": return Row["ListEffectiveDate"] == DBNull.Value? null: (DateTime?) ListEffectiveDate;
				case "LastDownloadedDate": return Row["LastDownloadedDate"] == DBNull.Value? null: (DateTime?) LastDownloadedDate;
				case "ImportedVersion": return Row["ImportedVersion"] == DBNull.Value? null: (long?) ImportedVersion;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value? null: (DateTime?) LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "FormularyVendor": return FormularyVendor;
				// Names not listed here, such as the NDC relation, are resolved by the base class.
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty for the three Guid columns instead of clearing
				// the column.
				case "FormularyAlternativesOrgUid": FormularyAlternativesOrgUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "FormularyVendorUid": FormularyVendorUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// For the other columns, null writes DBNull straight into the row under a write
				// lock and bypasses the typed setter, while a non-null value is converted with
				// Convert.ChangeType and goes through the setter.
				case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (string) Convert.ChangeType(value, typeof(string)); break;
				case "AlternativesID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AlternativesID"] = DBNull.Value); else AlternativesID = (string) Convert.ChangeType(value, typeof(string)); break;
				case "PayorID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayorID"] = DBNull.Value); else PayorID = (string) Convert.ChangeType(value, typeof(string)); break;
				case "SourceName": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SourceName"] = DBNull.Value); else SourceName = (string) Convert.ChangeType(value, typeof(string)); break;
				case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (bool) Convert.ChangeType(value, typeof(bool)); break;
				case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (bool) Convert.ChangeType(value, typeof(bool)); break;
				case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (string) Convert.ChangeType(value, typeof(string)); break;
				// A date passed here is converted to UTC by the property setter, except
				// DateTime.MinValue.
				case "ListEffectiveDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ListEffectiveDate"] = DBNull.Value); else ListEffectiveDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				case "LastDownloadedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastDownloadedDate"] = DBNull.Value); else LastDownloadedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				// Convert.ChangeType parses convertible input, so the string "5" is stored as 5L.
				case "ImportedVersion": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ImportedVersion"] = DBNull.Value); else ImportedVersion = (long) Convert.ChangeType(value, typeof(long)); break;
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				// Unknown names go to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
