/*
 * Wraps one DataRow of a formulary coverage record as a typed entity object, reading and writing
 * each column through GetRowValue and SetRowValue. The constructor fills defaults on newly created
 * rows and registers two child relations plus the FormularyVendor relation, which the relation and
 * vendor properties then expose. Date columns are kept in UTC in the row and shown in local time
 * by the properties. Most raw row access goes through the context's EntityObjectLock, keyed by
 * emap.TableName. The name-based GetProperty, SetProperty and IsDBNullValue overrides map DBNull
 * to and from null for the generic access paths.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Table acts as a "container" for NDCs under a specific formulary coverage
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormularyCoverageOrgBase : Neo.Framework.EntityObject<FormularyCoverageOrg>
    {			
        /// <summary>
        /// Relation objects are built once in the constructor and handed out by the read-only
        /// properties, so every caller of one instance shares the same relation object.
        /// </summary>
        private readonly FormularyCoverageNDCRelation _FormularyCoverageNDCFormularyCoverageOrg;
        private readonly FormularyCoverageSummaryRelation _FormularyCoverageSummaryFormularyCoverageOrg;
        /// <summary>
        /// Defaults are filled before the relations are registered; the AddRelation calls use the
        /// relation names that the matching properties below expose.
        /// </summary>
        public FormularyCoverageOrgBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            // Only rows the context has just created get defaults; rows loaded from storage keep
            // their stored values, including DBNull.
            if(this.IsCreated)
            {
                // Each default is written only where the column is still DBNull, so values already
                // placed in a new row are kept. A new row ends up with a fresh Guid key,
                // UserDefined true, Inactive false, ImportedVersion 1 and the current UTC time as
                // LastModifiedDate. This matches the UTC storage that the LastModifiedDate getter
                // converts back to local time.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if(Row["FormularyCoverageOrgUid"] == DBNull.Value) Row["FormularyCoverageOrgUid"] = System.Guid.NewGuid();
                    if(Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = true;
                    if(Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if(Row["ImportedVersion"] == DBNull.Value) Row["ImportedVersion"] = 1;
                    if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Rule.None is passed as both the update rule and the delete rule for this child
            // relation.
            _FormularyCoverageNDCFormularyCoverageOrg = new FormularyCoverageNDCRelation(this, "FormularyCoverageNDCFormularyCoverageOrg", Rule.None, Rule.None);
            this.AddRelation<FormularyCoverageNDC>("FormularyCoverageNDCFormularyCoverageOrg", EntityMap.GetRelationInfo("FormularyCoverageNDCFormularyCoverageOrg"), _FormularyCoverageNDCFormularyCoverageOrg);
            _FormularyCoverageSummaryFormularyCoverageOrg = new FormularyCoverageSummaryRelation(this, "FormularyCoverageSummaryFormularyCoverageOrg", Rule.None, Rule.None);
            this.AddRelation<FormularyCoverageSummary>("FormularyCoverageSummaryFormularyCoverageOrg", EntityMap.GetRelationInfo("FormularyCoverageSummaryFormularyCoverageOrg"), _FormularyCoverageSummaryFormularyCoverageOrg);
            // FormularyVendor is registered without a relation object of its own; the
            // FormularyVendor property resolves it by key through GetRelatedObject.
            AddRelation("FormularyVendor", EntityMap.GetRelationInfo("FormularyVendor"));
        }	
		
        public virtual System.Guid FormularyCoverageOrgUid
        {
            get
            {
                return GetRowValue<System.Guid>("FormularyCoverageOrgUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("FormularyCoverageOrgUid", value, true);
            }
        }
		
        public virtual System.Guid FormularyVendorUid
        {
            get
            {
                return GetRowValue<System.Guid>("FormularyVendorUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("FormularyVendorUid", value, true);
            }
        }
		
        public virtual System.String ExternalID
        {
            get
            {
                return GetRowValue<System.String>("ExternalID", false);
            }
            set
            {
                SetRowValue<System.String>("ExternalID", value, false);
            }
        }
		
        public virtual System.String CoverageListID
        {
            get
            {
                return GetRowValue<System.String>("CoverageListID", true);
            }
            set
            {
                SetRowValue<System.String>("CoverageListID", value, true);
            }
        }
		
        public virtual System.String CoverageID
        {
            get
            {
                return GetRowValue<System.String>("CoverageID", true);
            }
            set
            {
                SetRowValue<System.String>("CoverageID", value, true);
            }
        }
		
        public virtual System.String PayorID
        {
            get
            {
                return GetRowValue<System.String>("PayorID", true);
            }
            set
            {
                SetRowValue<System.String>("PayorID", value, true);
            }
        }
		
        public virtual System.String SourceName
        {
            get
            {
                return GetRowValue<System.String>("SourceName", true);
            }
            set
            {
                SetRowValue<System.String>("SourceName", value, true);
            }
        }
		
        public virtual System.Boolean UserDefined
        {
            get
            {
                return GetRowValue<System.Boolean>("UserDefined", true);
            }
            set
            {
                SetRowValue<System.Boolean>("UserDefined", value, true);
            }
        }
		
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }
		
        public virtual System.String Notes
        {
            get
            {
                return GetRowValue<System.String>("Notes", false);
            }
            set
            {
                SetRowValue<System.String>("Notes", value, false);
            }
        }
		
        public virtual System.DateTime ListEffectiveDate
        {
            get
            {
                // DateTime.MinValue is passed through unconverted so an unset date stays MinValue.
                // Otherwise the stored UTC value is shifted to local time; a DateTime of
                // unspecified kind is treated as UTC by ToLocalTime.
                DateTime dateTime = GetRowValue<System.DateTime>("ListEffectiveDate", true);
                return dateTime == DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
            }
            set
            {
                // The value is converted to local time's opposite before storing. With a local
                // offset of -5 hours, 10:00 local is stored as 15:00 and read back as 10:00.
                // MinValue is stored as is, so the getter's MinValue check still holds.
                DateTime dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("ListEffectiveDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }
		
        public virtual System.DateTime LastDownloadedDate
        {
            get
            {
                DateTime dateTime = GetRowValue<System.DateTime>("LastDownloadedDate", true);
                return dateTime == DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
            }
            set
            {
                // Same UTC conversion as ListEffectiveDate, with MinValue kept unconverted.
                DateTime dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastDownloadedDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }
		
        public virtual System.Int64 ImportedVersion
        {
            get
            {
                return GetRowValue<System.Int64>("ImportedVersion", true);
            }
            set
            {
                SetRowValue<System.Int64>("ImportedVersion", value, true);
            }
        }
		
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime dateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return dateTime == DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
            }
            set
            {
                // Same UTC conversion as ListEffectiveDate; the constructor's UtcNow default is
                // already UTC, so it is not passed through here.
                DateTime dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        public virtual ListFormularyVendor FormularyVendor
        {
            get
            {
                // The raw column is read under the read lock so DBNull can be told apart from a
                // real key. The typed FormularyVendorUid getter returns a Guid and cannot signal a
                // missing value.
                object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    return Row["FormularyVendorUid"];

                });
                // A row with no vendor key returns null without a lookup.
                if(key != DBNull.Value)
                    return (ListFormularyVendor) GetRelatedObject("ListFormularyVendor", key);
                return null;
            }
            set
            {
                // Setting the vendor writes its FormularyVendorUid into this row's
                // FormularyVendorUid column.
                SetRelatedObject( value, "FormularyVendorUid", "FormularyVendorUid" );
            }
        }

        /// <summary>
        /// Custom property to pull in preferred (active) vendors to load in dropdowns.
        /// </summary>
        public virtual ListFormularyVendor FormularyVendorPreferred
        {
            get
            {
                // Unlike FormularyVendor, the whole lookup runs inside the read lock. It loads the
                // vendor from the table with LoadRules.Preferred instead of going through
                // GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var vendorUid = Row["FormularyVendorUid"];
                    if(vendorUid != DBNull.Value)
                        return Context.GetObjectFromTable<ListFormularyVendor>(vendorUid, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set
            {
                // Writes the same column as the FormularyVendor setter, so both properties change
                // the same link.
                SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid");
            }
        }

        public FormularyCoverageNDCRelation FormularyCoverageNDCFormularyCoverageOrg
        {
            get
            {
                return _FormularyCoverageNDCFormularyCoverageOrg;
            }
        }
		
        public FormularyCoverageSummaryRelation FormularyCoverageSummaryFormularyCoverageOrg
        {
            get
            {
                return _FormularyCoverageSummaryFormularyCoverageOrg;
            }
        }

        public override bool IsDBNullValue(string propName)
        {
            // Only the listed column names are checked. Any other name, including FormularyVendor,
            // falls through and reports false, meaning not null.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch(propName)
                {
                    case "FormularyCoverageOrgUid":
                        return Row["FormularyCoverageOrgUid"] == DBNull.Value;
                    case "FormularyVendorUid":
                        return Row["FormularyVendorUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "CoverageListID":
                        return Row["CoverageListID"] == DBNull.Value;
                    case "CoverageID":
                        return Row["CoverageID"] == DBNull.Value;
                    case "PayorID":
                        return Row["PayorID"] == DBNull.Value;
                    case "SourceName":
                        return Row["SourceName"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "ListEffectiveDate":
                        return Row["ListEffectiveDate"] == DBNull.Value;
                    case "LastDownloadedDate":
                        return Row["LastDownloadedDate"] == DBNull.Value;
                    case "ImportedVersion":
                        return Row["ImportedVersion"] == DBNull.Value;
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
            get
            {
                // Eleven columns are required. ExternalID, Notes, LastModifiedDate and
                // LastModifiedByUid may stay DBNull. After the constructor defaults, a new object
                // still needs FormularyVendorUid, CoverageListID, CoverageID, PayorID, SourceName,
                // ListEffectiveDate and LastDownloadedDate before this returns true.
                return( Row["FormularyCoverageOrgUid"] != DBNull.Value && Row["FormularyVendorUid"] != DBNull.Value && Row["CoverageListID"] != DBNull.Value && Row["CoverageID"] != DBNull.Value && Row["PayorID"] != DBNull.Value && Row["SourceName"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["ListEffectiveDate"] != DBNull.Value && Row["LastDownloadedDate"] != DBNull.Value && Row["ImportedVersion"] != DBNull.Value );
            }
        }

        public override object GetProperty(string propName)
        {
            // Nullable columns are checked for DBNull first and return null instead of calling the
            // typed getter. Value types are cast to object so both branches of the conditional
            // share one type. The three Guid columns return their typed getters without a DBNull
            // check.
            switch(propName)
            {
                case "FormularyCoverageOrgUid":
                    return FormularyCoverageOrgUid;
                case "FormularyVendorUid":
                    return FormularyVendorUid;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "CoverageListID":
                    return Row["CoverageListID"] == DBNull.Value ? null : CoverageListID;
                case "CoverageID":
                    return Row["CoverageID"] == DBNull.Value ? null : CoverageID;
                case "PayorID":
                    return Row["PayorID"] == DBNull.Value ? null : PayorID;
                case "SourceName":
                    return Row["SourceName"] == DBNull.Value ? null : SourceName;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : Notes;
                case "ListEffectiveDate":
                    // Goes through the ListEffectiveDate getter, so a present value comes back in
                    // local time.
                    return Row["ListEffectiveDate"] == DBNull.Value ? null : (object)ListEffectiveDate;
                case "LastDownloadedDate":
                    return Row["LastDownloadedDate"] == DBNull.Value ? null : (object)LastDownloadedDate;
                case "ImportedVersion":
                    return Row["ImportedVersion"] == DBNull.Value ? null : (object)ImportedVersion;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "FormularyVendor":
                    // Returns the related vendor object, or null when no vendor key is set.
                    return FormularyVendor;
                default:
                    // Names not handled here are resolved by the EntityObject base.
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            // Guid columns map null to Guid.Empty and otherwise expect a Guid value. The other
            // columns write DBNull straight into the row under the write lock when given null,
            // bypassing the typed setter. Non-null values go through Convert.ChangeType, which
            // throws when the value cannot be converted; for example, the string "true" converts
            // for UserDefined, while "abc" fails for ImportedVersion.
            switch(propName)
            {
                case "FormularyCoverageOrgUid":
                    FormularyCoverageOrgUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "FormularyVendorUid":
                    FormularyVendorUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["ExternalID"] = DBNull.Value;
                        });
                    else
                        ExternalID = (System.String) Convert.ChangeType( value, typeof(System.String));
                    break;
                case "CoverageListID":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["CoverageListID"] = DBNull.Value;
                        });
                    else
                        CoverageListID = (System.String) Convert.ChangeType( value, typeof(System.String));
                    break;
                case "CoverageID":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["CoverageID"] = DBNull.Value;
                        });
                    else
                        CoverageID = (System.String) Convert.ChangeType( value, typeof(System.String));
                    break;
                case "PayorID":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["PayorID"] = DBNull.Value;
                        });
                    else
                        PayorID = (System.String) Convert.ChangeType( value, typeof(System.String));
                    break;
                case "SourceName":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["SourceName"] = DBNull.Value;
                        });
                    else
                        SourceName = (System.String) Convert.ChangeType( value, typeof(System.String));
                    break;
                case "UserDefined":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["UserDefined"] = DBNull.Value;
                        });
                    else
                        UserDefined = (bool) Convert.ChangeType( value, typeof(System.Boolean));
                    break;
                case "Inactive":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Inactive"] = DBNull.Value;
                        });
                    else
                        Inactive = (bool) Convert.ChangeType( value, typeof(System.Boolean));
                    break;
                case "Notes":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["Notes"] = DBNull.Value;
                        });
                    else
                        Notes = (System.String) Convert.ChangeType( value, typeof(System.String));
                    break;
                case "ListEffectiveDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["ListEffectiveDate"] = DBNull.Value;
                        });
                    else
                        ListEffectiveDate = (DateTime) Convert.ChangeType( value, typeof(System.DateTime));
                    break;
                case "LastDownloadedDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LastDownloadedDate"] = DBNull.Value;
                        });
                    else
                        LastDownloadedDate = (DateTime) Convert.ChangeType( value, typeof(System.DateTime));
                    break;
                case "ImportedVersion":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["ImportedVersion"] = DBNull.Value;
                        });
                    else
                        ImportedVersion = (long) Convert.ChangeType( value, typeof(System.Int64));
                    break;
                case "LastModifiedDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                    else
                        LastModifiedDate = (DateTime) Convert.ChangeType( value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty rather than DBNull, so IsDBNullValue reports false
                    // for this column after such a call.
                    LastModifiedByUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                default:
                    // Names not handled here, including FormularyVendor, are passed to the
                    // EntityObject base.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
