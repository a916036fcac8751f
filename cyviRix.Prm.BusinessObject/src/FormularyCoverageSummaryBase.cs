/*
 * Gives typed access to one FormularyCoverageSummary DataRow held by an ObjectContext, and to its
 * parent FormularyCoverageOrg. Typed properties read and write the row through GetRowValue and
 * SetRowValue. Date properties convert to local time on read and to UTC on write, leaving
 * DateTime.MinValue untouched. GetProperty and SetProperty dispatch by name for generic callers,
 * turning DBNull into null and back for the string, date and version columns. Several direct row
 * reads and writes run under the context's EntityObjectLock, keyed by the table name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Reflection;

	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FormularyCoverageSummaryBase : EntityObject<FormularyCoverageSummary>
	{
		/// <summary>
		/// For a newly created row, fills only the columns that are still DBNull: a new Guid key,
		/// an empty URL, ImportedVersion 1 and LastModifiedDate as the current UTC time, all under
		/// one write lock. Values the caller already put in the row are kept. The
		/// FormularyCoverageOrg relation is registered for every instance, whether new or loaded.
		/// </summary>
		public FormularyCoverageSummaryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock
					.PerformUsingWriteLock(
						emap.TableName,
						() =>
							{
								if (this.Row["FormularyCoverageSummaryUid"] == DBNull.Value) this.Row["FormularyCoverageSummaryUid"] = Guid.NewGuid();
								if (this.Row["URL"] == DBNull.Value) this.Row["URL"] = "";
								if (this.Row["ImportedVersion"] == DBNull.Value) this.Row["ImportedVersion"] = 1;
								if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
							});
			}

			this.AddRelation("FormularyCoverageOrg",this.EntityMap.GetRelationInfo("FormularyCoverageOrg"));
		}

		// COLUMNS
        public virtual System.Guid FormularyCoverageSummaryUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("FormularyCoverageSummaryUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("FormularyCoverageSummaryUid", value, true);
			}
		}
        public virtual System.Guid FormularyCoverageOrgUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("FormularyCoverageOrgUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("FormularyCoverageOrgUid", value, true);
			}
		}
        public virtual System.String CoverageListType
		{
			get
			{
				return this.GetRowValue<System.String>("CoverageListType", true);
			}
			set
			{
				this.SetRowValue<System.String>("CoverageListType", value, true);
			}
		}
        public virtual System.String ResourceLinkType
		{
			get
			{
				return this.GetRowValue<System.String>("ResourceLinkType", false);
			}
			set
			{
				this.SetRowValue<System.String>("ResourceLinkType", value, false);
			}
		}
        public virtual System.String URL
		{
			get
			{
				return this.GetRowValue<System.String>("URL", true);
			}
			set
			{
				this.SetRowValue<System.String>("URL", value, true);
			}
		}
		public virtual System.DateTime ListEffectiveDate
		{
			get
			{
				// MinValue is passed through unconverted, so an unset date stays recognisable. Any
				// other stored value is shown in local time; for example, 12:00 stored reads as
				// 14:00 on a UTC+2 machine.
				DateTime d = this.GetRowValue<System.DateTime>("ListEffectiveDate", true);
				return d == DateTime.MinValue ? d : d.ToLocalTime();
			}
			set
			{
				// Converts a local value to UTC before storing it; for example, 14:00 local on a
				// UTC+2 machine is stored as 12:00. A value already of Kind Utc is kept as is, and
				// MinValue is stored unchanged.
				DateTime d = ((DateTime)Convert.ChangeType(value,typeof(DateTime)));
				this.SetRowValue<System.DateTime>("ListEffectiveDate", d != DateTime.MinValue ? d.ToUniversalTime() : d, true);
			}
		}
        public virtual System.Int64 ImportedVersion
		{
			get
			{
				return this.GetRowValue<System.Int64>("ImportedVersion", true);
			}
			set
			{
				this.SetRowValue<System.Int64>("ImportedVersion", value, true);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Uses the same conversion as ListEffectiveDate, so the UtcNow default set in the
				// constructor reads back as the local creation time.
				DateTime d = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return d == DateTime.MinValue ? d : d.ToLocalTime();
			}
			set
			{
				DateTime d = ((DateTime)Convert.ChangeType(value,typeof(DateTime)));
				this.SetRowValue<System.DateTime>("LastModifiedDate", d != DateTime.MinValue ? d.ToUniversalTime() : d, true);
			}
		}
        public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}


		// RELATIONS
		public virtual FormularyCoverageOrg FormularyCoverageOrg
		{
			get
			{
				// Only the key read happens under the read lock; the related object is fetched
				// after the lock is released. A DBNull key gives null.
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=>Row["FormularyCoverageOrgUid"]);
				if (key != DBNull.Value)
				{
					return ((FormularyCoverageOrg)this.GetRelatedObject("FormularyCoverageOrg", key));
				}
				return null;
			}
			set
			{
				this.SetRelatedObject(value,"FormularyCoverageOrgUid","FormularyCoverageOrgUid");
			}
		}

		public virtual FormularyCoverageOrg FormularyCoverageOrgPreferred
		{
			get
			{
				// Unlike FormularyCoverageOrg, the whole lookup runs inside the read lock. It
				// loads through GetObjectFromTable with LoadRules.Preferred instead of the
				// registered relation. The setter is the same as FormularyCoverageOrg's.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=>
				{
					object key = this.Row["FormularyCoverageOrgUid"];
					if (key != DBNull.Value)
					{
						return ((FormularyCoverageOrg)this.Context.GetObjectFromTable<FormularyCoverageOrg>(key,ObjectContext.LoadRules.Preferred));
					}

					return null;
				});
			}
			set
			{
				SetRelatedObject(value,"FormularyCoverageOrgUid","FormularyCoverageOrgUid");
			}
		}


		public override bool IsDBNullValue(string propName)
        {
			// Unknown names, including the relation name FormularyCoverageOrg, return false rather
			// than throwing.
			return this.Context.EntityObjectLock
                .PerformUsingReadLock(
                    emap.TableName,
                    () =>
						propName == "FormularyCoverageSummaryUid" ? Row["FormularyCoverageSummaryUid"] == DBNull.Value :
						propName == "FormularyCoverageOrgUid" ? Row["FormularyCoverageOrgUid"] == DBNull.Value :
						propName == "CoverageListType" ? Row["CoverageListType"] == DBNull.Value :
						propName == "ResourceLinkType" ? Row["ResourceLinkType"] == DBNull.Value :
						propName == "URL" ? Row["URL"] == DBNull.Value :
						propName == "ListEffectiveDate" ? Row["ListEffectiveDate"] == DBNull.Value :
						propName == "ImportedVersion" ? Row["ImportedVersion"] == DBNull.Value :
						propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
						propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
						false);
		}

        public override bool IsComplete
        {
            get
            {
				// Reads the row without the lock. ResourceLinkType, LastModifiedDate and
				// LastModifiedByUid may be null. Because the constructor already fills the key,
				// URL and ImportedVersion, a new object becomes complete once
				// FormularyCoverageOrgUid, CoverageListType and ListEffectiveDate are set.
				return Row["FormularyCoverageSummaryUid"] != DBNull.Value &&
Row["FormularyCoverageOrgUid"] != DBNull.Value &&
Row["CoverageListType"] != DBNull.Value &&
Row["URL"] != DBNull.Value &&
Row["ListEffectiveDate"] != DBNull.Value &&
Row["ImportedVersion"] != DBNull.Value;
            }
        }

		public override object GetProperty(string propName)
		{
			// The row checks here run outside the lock. DBNull in the string, date or version
			// columns gives null. The three Guid columns go straight to their typed getters, and
			// dates come back boxed in local time. Names not listed go to the base class.
			switch (propName)
			{
				case "FormularyCoverageSummaryUid": return this.FormularyCoverageSummaryUid;
				case "FormularyCoverageOrgUid": return this.FormularyCoverageOrgUid;
				case "CoverageListType": return Row["CoverageListType"] == DBNull.Value ? null : this.CoverageListType;
				case "ResourceLinkType": return Row["ResourceLinkType"] == DBNull.Value ? null : this.ResourceLinkType;
				case "URL": return Row["URL"] == DBNull.Value ? null : this.URL;
				case "ListEffectiveDate": return Row["ListEffectiveDate"] == DBNull.Value ? null : (object)this.ListEffectiveDate;
				case "ImportedVersion": return Row["ImportedVersion"] == DBNull.Value ? null : (object)this.ImportedVersion;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "FormularyCoverageOrg": return this.FormularyCoverageOrg;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			// For the three Guid columns, null becomes Guid.Empty rather than DBNull. For the
			// other columns, null writes DBNull straight into the row under the write lock. Any
			// other value passes through Convert.ChangeType and then the typed setter. For
			// example, "42" for ImportedVersion becomes 42L, and a date string is parsed with the
			// current culture and then stored as UTC.
			switch (propName)
			{
				case "FormularyCoverageSummaryUid": this.FormularyCoverageSummaryUid = ((Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid))); break;
				case "FormularyCoverageOrgUid": this.FormularyCoverageOrgUid = ((Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid))); break;
				case "CoverageListType": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>(object)(Row["CoverageListType"]=DBNull.Value));
					}
					else
					{
						this.CoverageListType = ((string)Convert.ChangeType(value,typeof(string)));
					}
					break;
				case "ResourceLinkType": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>(object)(Row["ResourceLinkType"]=DBNull.Value));
					}
					else
					{
						this.ResourceLinkType = ((string)Convert.ChangeType(value,typeof(string)));
					}
					break;
				case "URL": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>(object)(Row["URL"]=DBNull.Value));
					}
					else
					{
						this.URL = ((string)Convert.ChangeType(value,typeof(string)));
					}
					break;
				case "ListEffectiveDate": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>(object)(Row["ListEffectiveDate"]=DBNull.Value));
					}
					else
					{
						this.ListEffectiveDate = (DateTime)Convert.ChangeType(value,typeof(DateTime));
					}
					break;
				case "ImportedVersion": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>(object)(Row["ImportedVersion"]=DBNull.Value));
					}
					else
					{
						this.ImportedVersion = ((long)Convert.ChangeType(value,typeof(long)));
					}
					break;
				case "LastModifiedDate": 
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>(object)(Row["LastModifiedDate"]=DBNull.Value));
					}
					else
					{
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime));
					}
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = ((Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid))); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
