/*
 * Wraps one Employer data row as a typed entity: each property reads and writes its column through
 * GetRowValue and SetRowValue, and direct row access is wrapped in the table's read or write lock.
 * The constructor fills defaults on newly created rows and then registers the three relations.
 * Those relations must be registered under the same names that EmployerMap returns from
 * GetRelationInfos. LastModifiedDate is stored in UTC and handed out in local time. GetProperty
 * and SetProperty expose the columns by name, treating null as DBNull for the nullable columns.
 */
using System;
using System.Data;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for EmployerBase.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1627:DocumentationTextMustNotBeEmpty", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.Documentation", "SA1652:EnableXmlDocumentationOutput", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1627:DocumentationTextMustNotBeEmpty", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1633:FileMustHaveHeader", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.Documentation", "SA1652:EnableXmlDocumentationOutput", Justification = "Generated code.")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class EmployerBase : EntityObject<Employer>
	{
		// Built once in the constructor and returned as-is by PersonEmployerEmployer, so callers
		// always share this single relation instance.
		private readonly cyviRix.Prm.BusinessObject.PersonEmployerRelation _PersonEmployerEmployer;
		private readonly cyviRix.Prm.BusinessObject.RelEmployerInsurancePlanRelation _RelEmployerInsurancePlanCorporation;


		/// <summary>
		/// Constructor should never be used by developers use Factory CreateObject() instead.
		/// </summary>
		public EmployerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

			// Defaults are applied only when IsCreated is true; rows that arrive with data keep
			// their stored values.
			if (this.IsCreated)
			{
				// The write lock is keyed by the table name, so these writes do not interleave
				// with other locked access to Employer rows.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Each default is written only when the column is still DBNull, so a value set
					// before construction is never overwritten.
					if (base.Row["Inactive"] == System.DBNull.Value)
						base.Row["Inactive"] = false;
					// The default is a UTC time, in keeping with the LastModifiedDate setter,
					// which stores UTC.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// The relation name is looked up by string in EntityMap.GetRelationInfo, so it must
			// match a key in EmployerMap.GetRelationInfos exactly.
			this._PersonEmployerEmployer = new cyviRix.Prm.BusinessObject.PersonEmployerRelation(this, "PersonEmployerEmployer", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PersonEmployer>("PersonEmployerEmployer", EntityMap.GetRelationInfo("PersonEmployerEmployer"), _PersonEmployerEmployer);
			this._RelEmployerInsurancePlanCorporation = new cyviRix.Prm.BusinessObject.RelEmployerInsurancePlanRelation(this, "RelEmployerInsurancePlanCorporation", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelEmployerInsurancePlan>("RelEmployerInsurancePlanCorporation", EntityMap.GetRelationInfo("RelEmployerInsurancePlanCorporation"), _RelEmployerInsurancePlanCorporation);

			// The Corporation relation has no field of its own; the Corporation property reaches
			// it by name through GetRelatedObject.
			this.AddRelation<Corporation>("Corporation", EntityMap.GetRelationInfo("Corporation"), new ObjectRelationBase<Corporation>(this, "Corporation", Rule.None, Rule.None));

		}

		/// <summary>
		/// Corporation
		/// </summary>
		public virtual System.Guid CorporationUid {
			get {
			return GetRowValue<System.Guid>("CorporationUid", false);
			}
			set { SetRowValue<System.Guid>("CorporationUid", value, true); }
		}

		/// <summary>
		/// Inactive
		/// </summary>
		public virtual bool Inactive {
			get {
			return GetRowValue<System.Boolean>("Inactive", true);
			}
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// Notes
		/// </summary>
		public virtual string Notes {
			get {
			return GetRowValue<System.String>("Notes", false);
			}
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
					// DateTime.MinValue is returned unconverted so the empty sentinel is not
					// shifted by the local offset; any other value is stored UTC, so 12:00 stored
					// becomes 14:00 on a UTC+2 machine.
					System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
					if (dt == DateTime.MinValue)
						return dt;
				
					return dt.ToLocalTime();
			}
			set {
					// A non-MinValue time is turned to UTC before storing; a value whose Kind is
					// Unspecified is treated as local by ToUniversalTime, so 14:00 at UTC+2 is
					// stored as 12:00.
					DateTime localTime = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					SetRowValue<System.DateTime>("LastModifiedDate", localTime == DateTime.MinValue ? localTime : localTime.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get {
			return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Foreign key property to Corporation.  If the Corporation was already
		/// loaded this property will always return the same copy.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Corporation Corporation {
			get {
				// Only the raw key read is done under the read lock; the related object is
				// resolved after the lock is released.
				object key = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {
					return Row["CorporationUid"];
				});
				// A DBNull foreign key yields null without touching the relation; otherwise the
				// object is looked up by key through the "Corporation" relation.
				if ( key != DBNull.Value ) {
					return (Corporation)GetRelatedObject("Corporation", key);
				} else {
					return null;
				}
			}
			set {
				// Both Corporation and CorporationPreferred set the relation the same way, using
				// CorporationUid as both the local and the related key column.
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}

		/// <summary>
		/// Foreign key property to Corporation.  This will ALWAYS query the database
		/// to find the most recent copy of this object.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Corporation CorporationPreferred {
			get {
				// Unlike Corporation, the lookup goes through the context with LoadRules.Preferred
				// and runs entirely inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock<Corporation>(emap.TableName, () => {
					object thePk = Row["CorporationUid"];
					if ( thePk != DBNull.Value ) {
						return this.Context.GetObjectFromTable<Corporation>(thePk, ObjectContext.LoadRules.Preferred);
					} else {
						return null;
					}
				});
			}
			set {
				SetRelatedObject(value, "CorporationUid", "CorporationUid");
			}
		}

		/// <summary>
		/// Returns the relation PersonEmployerEmployer
		/// </summary>
		public cyviRix.Prm.BusinessObject.PersonEmployerRelation PersonEmployerEmployer {
			get { return _PersonEmployerEmployer; }
		}

		/// <summary>
		/// Returns the relation RelEmployerInsurancePlanCorporation
		/// </summary>
		public cyviRix.Prm.BusinessObject.RelEmployerInsurancePlanRelation RelEmployerInsurancePlanCorporation {
			get { return _RelEmployerInsurancePlanCorporation; }
		}

		public override bool IsDBNullValue( string propName)
		{
			// Names that match no column fall through to false rather than throwing, so relation
			// names such as "Corporation" also report false.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName) {
				case "CorporationUid":
					return Row["CorporationUid"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "Notes":
					return Row["Notes"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			// Only CorporationUid and Inactive are checked here, so a row with null Notes,
			// LastModifiedDate or LastModifiedByUid still counts as complete.
			get { return (
						(Row["CorporationUid"] != System.DBNull.Value)
					&& (Row["Inactive"] != System.DBNull.Value)
				); }

		}
		// Nullable columns map DBNull to null; the Guid columns go straight through their getters,
		// and unknown names are passed to the base class.
		public override object GetProperty(string propName)
		{
			switch (propName) {
			case "CorporationUid":
				return CorporationUid;
			case "Inactive":
				// The cast to object is needed so that both branches of the conditional share a
				// type that can hold null.
				return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
			case "Notes":
				return Row["Notes"] == DBNull.Value ? null : Notes;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "Corporation":
				return Corporation;
			default:
				return base.GetProperty(propName);
			}
		}

		// Null sets the Guid columns to Guid.Empty, while for the other columns it writes DBNull
		// directly under the write lock. Non-null input is coerced with Convert.ChangeType, so the
		// string "true" sets Inactive to true, and input that cannot be converted throws.
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
			case "CorporationUid":
				CorporationUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
				break;
			case "Inactive":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = DBNull.Value); break; }
				Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "Notes":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = DBNull.Value); break; }
				Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
			case "LastModifiedDate":
				if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break; }
				// Going through the property setter means a converted local time is still shifted
				// to UTC before it is stored.
				LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
				break;
			default:
				base.SetProperty(propName, value);
				break;
			}

		}

	}
}
