/*
 * Exposes columns of the Provider row as typed properties: one nullable enum, one flag, and pairs
 * of navigation properties over foreign-key columns. In each pair, the plain property reads the
 * key under the table's read lock, then resolves it through GetRelatedObject after the lock is
 * released and casts the result. The Preferred twin resolves the key with
 * Context.GetObjectFromTable<T> while still inside the read lock. Both setters of a pair call
 * SetRelatedObject with the same column pair, so they write the same column. In every getter a
 * DBNull key yields null rather than an object.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	public partial class ProviderBase : global::Neo.Framework.EntityObject<global::cyviRix.Prm.BusinessObject.Provider>, global::Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Nullable view of HCCDenialResponseConfigurationId: DBNull in the column reads as null,
		/// and assigning null writes DBNull. Any non-null value is read and written through the
		/// non-nullable property, so that property does the conversion.
		/// </summary>
		public virtual global::System.Nullable<global::cyviRix.Prm.BusinessObject.ProviderBase.HCCDenialResponseConfigurationIds> HCCDenialResponseConfigurationIdNull
		{
			get
			{
				// Assigned only inside the delegate; the getter returns the delegate's result, not
				// this local.
				object value = null; 
				// PerformUsingReadLock returns whatever the delegate returns, and the lock is
				// keyed by the mapped table name, so the row read and the conversion happen under
				// one read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					value = this.Row["HCCDenialResponseConfigurationId"];
					// Checking for DBNull before reading the typed property keeps the non-nullable
					// getter from ever seeing an empty column.
					if (value == global::System.DBNull.Value)
					{
						return default(global::System.Nullable<global::cyviRix.Prm.BusinessObject.ProviderBase.HCCDenialResponseConfigurationIds>);
					}
					else
					{
						// Reads through the non-nullable property while this read lock is held, so
						// any lock that property takes is nested inside this one.
						return new global::System.Nullable<global::cyviRix.Prm.BusinessObject.ProviderBase.HCCDenialResponseConfigurationIds>(this.HCCDenialResponseConfigurationId);
					}
				});	
			}
			
			set
			{
				// Clearing and assigning both run under the table's write lock, keyed the same way
				// as the getter's read lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// A null assignment never reaches the non-nullable setter, because Value would
					// throw on an empty Nullable.
					if (value.HasValue == false)
					{
						// Clearing writes DBNull straight into the row, so the non-nullable
						// property's setter is not invoked on this path.
						this.Row["HCCDenialResponseConfigurationId"] = global::System.DBNull.Value;
					}
					else
					{
						// A non-null value goes through the non-nullable property's setter, which
						// runs inside the write lock taken above.
						this.HCCDenialResponseConfigurationId = value.Value;
					}
				});	
			}
		}
		
		/// <summary>
		/// Boolean column accessed through the base-class row helpers; the getter and the setter
		/// pass the same column name and the same true argument.
		/// </summary>
		public virtual bool IsLicensedForAMBI
		{
			get
			{
				return GetRowValue<bool>("IsLicensedForAMBI", true);
			}
			 
			set
			{
				SetRowValue<bool>("IsLicensedForAMBI", value, true);
			}
		}
		
		/// <summary>
		/// Navigation to a ListUserGroup through the AuthorizationGroupUid column. The Preferred
		/// twin reads the same column and writes the same column.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListUserGroup AuthorizationGroup
		{
			get
			{
				// Only the raw row value is read under the lock; the lookup below runs after the
				// lock is released.
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["AuthorizationGroupUid"]; });
				// A DBNull key means no group is assigned. The getter then returns null without
				// any lookup.
				if (uid != global::System.DBNull.Value)
				{
					// The entity is requested by the name "ListUserGroup" and cast directly, so a
					// returned object of another type would raise InvalidCastException rather than
					// yield null.
					return (global::cyviRix.Prm.BusinessObject.ListUserGroup)this.GetRelatedObject("ListUserGroup", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// Passes this row's AuthorizationGroupUid column and the target's UserGroupUid key
				// column. AuthorizationGroupPreferred's setter passes the same pair, so both
				// properties write one column.
				this.SetRelatedObject(value, "AuthorizationGroupUid", "UserGroupUid");
			}
		}
		
		/// <summary>
		/// Same column as AuthorizationGroup, but resolved through Context.GetObjectFromTable
		/// inside the read lock, with no string entity name and no cast.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListUserGroup AuthorizationGroupPreferred
		{
			get
			{
				// The whole lambda runs under the read lock, so the row read and the table lookup
				// see one consistent key.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["AuthorizationGroupUid"];
					if (value != global::System.DBNull.Value)
					{
						// The generic type argument fixes the result type, so no cast is needed
						// here, unlike the non-Preferred getter.
						return this.Context.GetObjectFromTable<ListUserGroup>(value);
					}
					// Reached only when the column holds DBNull.
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "AuthorizationGroupUid", "UserGroupUid");
			}
		}
		
		/// <summary>
		/// Navigation to a UserPRM through AuthorizationReviewerUid. The target key column is
		/// PersonUid, which is the same key column used for the other UserPRM references in this
		/// file.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.UserPRM AuthorizationReviewer
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["AuthorizationReviewerUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					// Looked up by the entity name "UserPRM"; DefaultReviewer and
					// RouteDocumentFaxErrorToUser use the same name with different columns.
					return (global::cyviRix.Prm.BusinessObject.UserPRM)this.GetRelatedObject("UserPRM", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// Writes AuthorizationReviewerUid from the target's PersonUid column, so reviewers
				// are keyed the same way as Person and Transcriptionist.
				this.SetRelatedObject(value, "AuthorizationReviewerUid", "PersonUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.UserPRM AuthorizationReviewerPreferred
		{
			get
			{
				// Lookup under the read lock, following the same pattern as the other Preferred
				// getters.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["AuthorizationReviewerUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<UserPRM>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "AuthorizationReviewerUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Navigation to a CDSCatalog. Here the local column and the target key column share the
		/// name CDSCatalogUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.CDSCatalog CDSCatalog
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["CDSCatalogUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.CDSCatalog)this.GetRelatedObject("CDSCatalog", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// The column pair is identical, CDSCatalogUid to CDSCatalogUid, in both setters of
				// this pair.
				this.SetRelatedObject(value, "CDSCatalogUid", "CDSCatalogUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.CDSCatalog CDSCatalogPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["CDSCatalogUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<CDSCatalog>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "CDSCatalogUid", "CDSCatalogUid");
			}
		}
		
		/// <summary>
		/// One of two Corporation references. This one uses ClaimProviderCorporationUid, and
		/// PayToProviderCorporation uses its own column, so the two can point to different
		/// corporations.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.Corporation ClaimProviderCorporation
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["ClaimProviderCorporationUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.Corporation)this.GetRelatedObject("Corporation", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// Writes ClaimProviderCorporationUid from the target's CorporationUid. The PayTo
				// pair further down passes the same key column but a different local column.
				this.SetRelatedObject(value, "ClaimProviderCorporationUid", "CorporationUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.Corporation ClaimProviderCorporationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["ClaimProviderCorporationUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Corporation>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "ClaimProviderCorporationUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// Second UserPRM reference, stored in DefaultReviewerUid and independent of
		/// AuthorizationReviewerUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.UserPRM DefaultReviewer
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["DefaultReviewerUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.UserPRM)this.GetRelatedObject("UserPRM", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "DefaultReviewerUid", "PersonUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.UserPRM DefaultReviewerPreferred
		{
			get
			{
				// Resolves DefaultReviewerUid with GetObjectFromTable<UserPRM> while the read lock
				// is held.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["DefaultReviewerUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<UserPRM>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "DefaultReviewerUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// FeeSchedule navigation; local and key columns are both FeeScheduleUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.FeeSchedule FeeSchedule
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["FeeScheduleUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					// The cast target matches the entity name "FeeSchedule" passed to
					// GetRelatedObject.
					return (global::cyviRix.Prm.BusinessObject.FeeSchedule)this.GetRelatedObject("FeeSchedule", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.FeeSchedule FeeSchedulePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["FeeScheduleUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<FeeSchedule>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid");
			}
		}
		
		/// <summary>
		/// FinancialCenter navigation; local and key columns are both FinancialCenterUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenter
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["FinancialCenterUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.FinancialCenter)this.GetRelatedObject("FinancialCenter", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenterPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["FinancialCenterUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<FinancialCenter>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}
		
		/// <summary>
		/// Navigation to a ListClinicCenter stored in ClinicCenterUid. The entity name passed below
		/// is "ListClinicCenter", not the property name.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListClinicCenter ClinicCenter
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["ClinicCenterUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListClinicCenter)this.GetRelatedObject("ListClinicCenter", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListClinicCenter ClinicCenterPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["ClinicCenterUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListClinicCenter>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
			}
		}
		
		/// <summary>
		/// Navigation to ListCoverageType. The local column DefaultCoverageTypeUid differs from the
		/// target key column CoverageTypeUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListCoverageType DefaultCoverageType
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["DefaultCoverageTypeUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListCoverageType)this.GetRelatedObject("ListCoverageType", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// For example, assigning a coverage type passes the pair DefaultCoverageTypeUid
				// and CoverageTypeUid to SetRelatedObject.
				this.SetRelatedObject(value, "DefaultCoverageTypeUid", "CoverageTypeUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListCoverageType DefaultCoverageTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["DefaultCoverageTypeUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListCoverageType>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "DefaultCoverageTypeUid", "CoverageTypeUid");
			}
		}
		
		/// <summary>
		/// Navigation to ListDiagnosisRangePlan through the DiagnosisRangePlanUid column, which has
		/// the same name on both sides.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListDiagnosisRangePlan DiagnosisRangePlan
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["DiagnosisRangePlanUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListDiagnosisRangePlan)this.GetRelatedObject("ListDiagnosisRangePlan", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "DiagnosisRangePlanUid", "DiagnosisRangePlanUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListDiagnosisRangePlan DiagnosisRangePlanPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["DiagnosisRangePlanUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListDiagnosisRangePlan>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "DiagnosisRangePlanUid", "DiagnosisRangePlanUid");
			}
		}
		
		/// <summary>
		/// Navigation to ListEduFormAssociation through the EduFormAssociationUid column, which has
		/// the same name on both sides.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListEduFormAssociation EduFormAssociation
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["EduFormAssociationUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListEduFormAssociation)this.GetRelatedObject("ListEduFormAssociation", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "EduFormAssociationUid", "EduFormAssociationUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListEduFormAssociation EduFormAssociationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["EduFormAssociationUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListEduFormAssociation>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "EduFormAssociationUid", "EduFormAssociationUid");
			}
		}
		
		/// <summary>
		/// Navigation to ListKdbConfiguration through the KdbConfigurationUid column, which has the
		/// same name on both sides.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListKdbConfiguration KdbConfiguration
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["KdbConfigurationUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListKdbConfiguration)this.GetRelatedObject("ListKdbConfiguration", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "KdbConfigurationUid", "KdbConfigurationUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListKdbConfiguration KdbConfigurationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["KdbConfigurationUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListKdbConfiguration>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "KdbConfigurationUid", "KdbConfigurationUid");
			}
		}
		
		/// <summary>
		/// Navigation to ListProviderCareType. The local column DefaultProviderCareTypeUid is
		/// paired with the target key column ProviderCareTypeUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListProviderCareType DefaultProviderCareType
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["DefaultProviderCareTypeUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListProviderCareType)this.GetRelatedObject("ListProviderCareType", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "DefaultProviderCareTypeUid", "ProviderCareTypeUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListProviderCareType DefaultProviderCareTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["DefaultProviderCareTypeUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListProviderCareType>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "DefaultProviderCareTypeUid", "ProviderCareTypeUid");
			}
		}
		
		/// <summary>
		/// First of two ListReportRdl references, stored in RxReportRdlUid and keyed by the
		/// target's ReportRdlUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListReportRdl RxReportRdl
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["RxReportRdlUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListReportRdl)this.GetRelatedObject("ListReportRdl", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "RxReportRdlUid", "ReportRdlUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListReportRdl RxReportRdlPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["RxReportRdlUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListReportRdl>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "RxReportRdlUid", "ReportRdlUid");
			}
		}
		
		/// <summary>
		/// Second ListReportRdl reference. ScheduleIIRxReportRdlUid is a separate column, so it can
		/// hold a different report than RxReportRdl.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListReportRdl ScheduleIIRxReportRdl
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["ScheduleIIRxReportRdlUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListReportRdl)this.GetRelatedObject("ListReportRdl", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// Same target key column, ReportRdlUid, as RxReportRdl; only the local column
				// differs.
				this.SetRelatedObject(value, "ScheduleIIRxReportRdlUid", "ReportRdlUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListReportRdl ScheduleIIRxReportRdlPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["ScheduleIIRxReportRdlUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListReportRdl>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "ScheduleIIRxReportRdlUid", "ReportRdlUid");
			}
		}
		
		/// <summary>
		/// Navigation to ListServiceSite. The local column DefaultServiceSiteUid is paired with the
		/// target key column ServiceSiteUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListServiceSite DefaultServiceSite
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["DefaultServiceSiteUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListServiceSite)this.GetRelatedObject("ListServiceSite", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListServiceSite DefaultServiceSitePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["DefaultServiceSiteUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListServiceSite>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid");
			}
		}
		
		/// <summary>
		/// Navigation to ListSpecialty through the SpecialtyUid column, which has the same name on
		/// both sides.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListSpecialty Specialty
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["SpecialtyUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListSpecialty)this.GetRelatedObject("ListSpecialty", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListSpecialty SpecialtyPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["SpecialtyUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListSpecialty>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid");
			}
		}
		
		/// <summary>
		/// Second Corporation reference, stored in PayToProviderCorporationUid and keyed by
		/// CorporationUid like ClaimProviderCorporation.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.Corporation PayToProviderCorporation
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["PayToProviderCorporationUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.Corporation)this.GetRelatedObject("Corporation", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "PayToProviderCorporationUid", "CorporationUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.Corporation PayToProviderCorporationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["PayToProviderCorporationUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Corporation>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "PayToProviderCorporationUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// Navigation to Person through this row's PersonUid column. This is the same key column
		/// name that the UserPRM and Transcriptionist references use on their targets.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.Person Person
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["PersonUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					// Looked up by the entity name "Person" and cast to Person; a DBNull key
					// returns null before any lookup.
					return (global::cyviRix.Prm.BusinessObject.Person)this.GetRelatedObject("Person", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.Person PersonPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["PersonUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Person>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// First of two routing references to ListUserGroup, stored in
		/// RouteNUSBVisitBillingMessageToUserGroupUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListUserGroup RouteNUSBVisitBillingMessageToUserGroup
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["RouteNUSBVisitBillingMessageToUserGroupUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListUserGroup)this.GetRelatedObject("ListUserGroup", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// Keyed by UserGroupUid like AuthorizationGroup, but written to its own column, so
				// the three group references are independent.
				this.SetRelatedObject(value, "RouteNUSBVisitBillingMessageToUserGroupUid", "UserGroupUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListUserGroup RouteNUSBVisitBillingMessageToUserGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["RouteNUSBVisitBillingMessageToUserGroupUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListUserGroup>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "RouteNUSBVisitBillingMessageToUserGroupUid", "UserGroupUid");
			}
		}
		
		/// <summary>
		/// Second routing group reference, stored in RouteVisitBillingMessageToUserGroupUid and
		/// independent of the one above.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListUserGroup RouteVisitBillingMessageToUserGroup
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["RouteVisitBillingMessageToUserGroupUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListUserGroup)this.GetRelatedObject("ListUserGroup", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "RouteVisitBillingMessageToUserGroupUid", "UserGroupUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.ListUserGroup RouteVisitBillingMessageToUserGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["RouteVisitBillingMessageToUserGroupUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListUserGroup>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "RouteVisitBillingMessageToUserGroupUid", "UserGroupUid");
			}
		}
		
		/// <summary>
		/// Navigation to Transcriptionist through TranscriptionistUid. The target key column is
		/// PersonUid, not a column named after the type.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.Transcriptionist Transcriptionist
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["TranscriptionistUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.Transcriptionist)this.GetRelatedObject("Transcriptionist", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				// Writes TranscriptionistUid from the target's PersonUid column.
				this.SetRelatedObject(value, "TranscriptionistUid", "PersonUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.Transcriptionist TranscriptionistPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["TranscriptionistUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Transcriptionist>(value);
					}
					return null;
				});
			}
			 
			set
			{
				this.SetRelatedObject(value, "TranscriptionistUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// Third UserPRM reference, stored in RouteDocumentFaxErrorToUserUid and keyed by
		/// PersonUid.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.UserPRM RouteDocumentFaxErrorToUser
		{
			get
			{
				var uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                        return this.Row["RouteDocumentFaxErrorToUserUid"]; });
				if (uid != global::System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.UserPRM)this.GetRelatedObject("UserPRM", uid);
				}
				else
				{
					return null;
				}
			}
			 
			set
			{
				this.SetRelatedObject(value, "RouteDocumentFaxErrorToUserUid", "PersonUid");
			}
		}
		
		public virtual global::cyviRix.Prm.BusinessObject.UserPRM RouteDocumentFaxErrorToUserPreferred
		{
			get
			{
				// Resolves RouteDocumentFaxErrorToUserUid under the read lock, returning null when
				// the column holds DBNull.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var value = this.Row["RouteDocumentFaxErrorToUserUid"];
					if (value != global::System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<UserPRM>(value);
					}
					return null;
				});
			}
			 
			set
			{
				// Same column pair as the non-Preferred setter above, so the two properties always
				// stay in step.
				this.SetRelatedObject(value, "RouteDocumentFaxErrorToUserUid", "PersonUid");
			}
		}
	}
}
#pragma warning restore 1591
