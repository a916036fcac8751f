/*
 * Wraps one DataRow of the ListProcedureHistoryStatus table as a typed entity. Column values are
 * read and written through GetRowValue and SetRowValue, and direct Row access is guarded by the
 * context's per-table read or write lock. The constructor fills defaults on created rows and
 * registers three named relations, whose names match those in ListProcedureHistoryStatusMap. The
 * foreign keys LOINCUid and DescriptionUid are resolved into ListLOINC and MasterSnomedDescription
 * objects on each read. GetProperty and SetProperty give access by name and map DBNull to and from
 * null for every column except the four Guid ones.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListProcedureHistoryStatusBase : Neo.Framework.EntityObject<ListProcedureHistoryStatus>
    {
        /// <summary>
        /// Child collection of PatientProcedureHistory rows that refer to this status. It is
        /// created once in the constructor and exposed through the read-only
        /// PatientProcedureHistoryProcedureHistoryStatus property.
        /// </summary>
        private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryProcedureHistoryStatus;

        public ListProcedureHistoryStatusBase(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults apply only when IsCreated is set, and each one fills a column only if it is
            // still DBNull, so values placed in the row beforehand are kept; otherwise the row is
            // left untouched.
            if (IsCreated)
            {
               // All four checks and assignments run under one write lock on the table name, so no
               // other locked access to the table falls between them.
               Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
                    // A missing key gets a fresh Guid here, so the required
                    // ProcedureHistoryStatusUid is present before the object is used.
                    if (Row["ProcedureHistoryStatusUid"] == DBNull.Value) {Row["ProcedureHistoryStatusUid"] = System.Guid.NewGuid();}
                    if (Row["Inactive"] == DBNull.Value) {Row["Inactive"] = (bool)false;}
                    if (Row["UserDefined"] == DBNull.Value) {Row["UserDefined"] = (short)1;}
                    // Stored in UTC; the LastModifiedDate getter converts it to local time on
                    // read.
                    if (Row["LastModifiedDate"] == DBNull.Value) {Row["LastModifiedDate"] = DateTime.UtcNow;}
                    });
            }
			// Update rule None and delete rule SetNull match the PatientProcedureHistory relation
			// declared in the map's GetRelationInfos and WriteRelations. The relation object has
			// to exist before AddRelation registers it under the same name.
			_PatientProcedureHistoryProcedureHistoryStatus = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryProcedureHistoryStatus", Rule.None, Rule.SetNull);
			AddRelation<PatientProcedureHistory>("PatientProcedureHistoryProcedureHistoryStatus", EntityMap.GetRelationInfo("PatientProcedureHistoryProcedureHistoryStatus"), _PatientProcedureHistoryProcedureHistoryStatus);
			// LOINC and Description are registered without a collection object because each one
			// resolves through a single foreign key column of this row.
			AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));
		}

		public virtual System.Guid ProcedureHistoryStatusUid {
            get { return GetRowValue<System.Guid>("ProcedureHistoryStatusUid", false); }
            set { SetRowValue<System.Guid>("ProcedureHistoryStatusUid", value, true); }
        }
        public virtual System.String ExternalID {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }
        public virtual System.String Name {
            get { return GetRowValue<System.String>("Name", true); }
            set { SetRowValue<System.String>("Name", value, true); }
        }
        public virtual System.String Notes {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }
        public virtual System.Guid LOINCUid {
            get { return GetRowValue<System.Guid>("LOINCUid", false); }
            set { SetRowValue<System.Guid>("LOINCUid", value, false); }
        }
        public virtual System.String SnomedConceptID {
            get { return GetRowValue<System.String>("SnomedConceptID", false); }
            set { SetRowValue<System.String>("SnomedConceptID", value, false); }
        }
        public virtual System.Guid DescriptionUid {
            get { return GetRowValue<System.Guid>("DescriptionUid", false); }
            set { SetRowValue<System.Guid>("DescriptionUid", value, false); }
        }
        public virtual System.Boolean Inactive {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }
        public virtual System.Int16 UserDefined {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        public virtual System.Guid LastModifiedByUid {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        public virtual System.DateTime LastModifiedDate {
            get 
            {
              // Values are stored in UTC and returned as local time; for example, in a UTC+2 zone
              // a stored 08:00 reads back as 10:00. DateTime.MinValue is returned unchanged, so it
              // is never shifted by the zone offset.
              System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
              if(val == DateTime.MinValue) return val;
              return val.ToLocalTime();
            }
            set 
            { 
              // The setter is the inverse of the getter: a local 10:00 in UTC+2 is stored as
              // 08:00, and MinValue is stored as is. ToUniversalTime treats a value of unspecified
              // kind as local.
              System.DateTime val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
              SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true);
            }
        }
        public virtual ListLOINC LOINC {
            get 
            {
				// Only the foreign key read happens under the read lock, and GetRelatedObject runs
				// after the lock is released. A DBNull key yields null with no lookup.
				object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["LOINCUid"];});
				if (fkValue != DBNull.Value)
					return (ListLOINC)GetRelatedObject("ListLOINC", fkValue);
				return null;
			}
            // Assignment sets this row's LOINCUid from the given object's LOINCUid column. The
            // same call backs the LOINCPreferred setter.
            set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
        }
        public virtual ListLOINC LOINCPreferred {
            get
            {
              // Unlike LOINC, both the key read and the lookup run inside the read lock. The
              // object comes from GetObjectFromTable with LoadRules.Preferred rather than from
              // GetRelatedObject.
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
              {
                object fkValue = Row["LOINCUid"];
                if (fkValue != DBNull.Value) return Context.GetObjectFromTable<ListLOINC>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                return null;
              });
            }
            set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
        }
        public virtual MasterSnomedDescription Description {
            get 
            {
				// Same pattern as LOINC, using DescriptionUid to find a MasterSnomedDescription.
				object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DescriptionUid"];});
				if (fkValue != DBNull.Value)
					return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", fkValue);
				return null;
			}
            set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
        }
        public virtual MasterSnomedDescription DescriptionPreferred {
            get
            {
              // Same pattern as LOINCPreferred: the lookup is done with LoadRules.Preferred while
              // the read lock is still held.
              return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
              {
                object fkValue = Row["DescriptionUid"];
                if (fkValue != DBNull.Value) return Context.GetObjectFromTable<MasterSnomedDescription>(fkValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                return null;
              });
            }
            set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
        }
        public PatientProcedureHistoryRelation PatientProcedureHistoryProcedureHistoryStatus
		{
			get { return _PatientProcedureHistoryProcedureHistoryStatus; }
		}

		/// <summary>
		/// Answers from the raw row under a read lock. Names not in the list, including relation
		/// names such as LOINC, return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                switch (propName)
                {
                    case "ProcedureHistoryStatusUid": return Row["ProcedureHistoryStatusUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "LOINCUid": return Row["LOINCUid"] == DBNull.Value;
                    case "SnomedConceptID": return Row["SnomedConceptID"] == DBNull.Value;
                    case "DescriptionUid": return Row["DescriptionUid"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// Checks the key, Name, Inactive and UserDefined. On created rows the constructor already
        /// fills three of these, so Name is the one a caller has to set.
        /// </summary>
        public override bool IsComplete
        {
            get 
            {
                if (Row["ProcedureHistoryStatusUid"] == DBNull.Value) return false;
                if (Row["Name"] == DBNull.Value) return false;
                if (Row["Inactive"] == DBNull.Value) return false;
                if (Row["UserDefined"] == DBNull.Value) return false;
                return true;
            }
        }
        /// <summary>
        /// The seven non-Guid columns check the raw row first and return null for DBNull, so
        /// callers see null instead of a typed default. The four Guid columns return their typed
        /// getter with no DBNull check. LOINC and Description return the related objects, and any
        /// other name goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ProcedureHistoryStatusUid": return ProcedureHistoryStatusUid;
                case "ExternalID": return this.Row["ExternalID"] == DBNull.Value ? null : ExternalID as object;
                case "Name": return this.Row["Name"] == DBNull.Value ? null : Name as object;
                case "Notes": return this.Row["Notes"] == DBNull.Value ? null : Notes as object;
                case "LOINCUid": return LOINCUid;
                case "SnomedConceptID": return this.Row["SnomedConceptID"] == DBNull.Value ? null : SnomedConceptID as object;
                case "DescriptionUid": return DescriptionUid;
                case "Inactive": return this.Row["Inactive"] == DBNull.Value ? null : Inactive as object;
                case "UserDefined": return this.Row["UserDefined"] == DBNull.Value ? null : UserDefined as object;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate as object;
                case "LOINC": return LOINC;
                case "Description": return Description;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// For Guid columns a null value becomes Guid.Empty, never DBNull. Convert.ChangeType
        /// returns a Guid argument unchanged but throws InvalidCastException for other types such
        /// as a string, because Guid does not implement IConvertible.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "ProcedureHistoryStatusUid": ProcedureHistoryStatusUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                // For the non-Guid columns, null skips the typed setter and writes DBNull straight
                // into the row under the write lock. Non-null values are converted first and then
                // assigned through the property.
                case "ExternalID":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "Name":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "Notes":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "LOINCUid": LOINCUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                case "SnomedConceptID":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = DBNull.Value); else SnomedConceptID = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "DescriptionUid": DescriptionUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                case "Inactive":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
                // Convert.ChangeType to Int16 accepts any numeric value in range; for example, an
                // int 2 becomes (short)2, while 40000 throws OverflowException.
                case "UserDefined":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                // Non-null dates go through the LastModifiedDate setter and so are converted to
                // UTC, while null stores DBNull with no conversion.
                case "LastModifiedDate":  if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
	}
}
