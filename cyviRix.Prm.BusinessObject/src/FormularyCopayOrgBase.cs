/*
 * Wraps one DataRow as a typed formulary copay org entity, a relation type that lists these
 * entities, and a factory that looks them up by a single Guid key. The constructor fills defaults
 * into newly created rows under the context's write lock, then registers two child relations and a
 * vendor relation. Typed properties read and write columns through GetRowValue and SetRowValue,
 * and date columns are stored in UTC and read back in local time. GetProperty and SetProperty
 * dispatch by column name, turning DBNull into null and null back into DBNull for most columns,
 * and pass any other name to the base class. The relation and factory classes build typed lists
 * from ObjectContext.EntityMapFactory or from base finds, and cast the results to
 * IEntityObjectList of FormularyCopayOrg.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// FormularyCopayOrgBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCopayOrgBase : EntityObject<FormularyCopayOrg>
	{
		/// <summary>
		/// Created once in the constructor and returned as is by the
		/// FormularyCopayNDCFormularyCopayOrg property; the same instance is handed to AddRelation,
		/// so the property and the registered relation refer to one object.
		/// </summary>
		private readonly FormularyCopayNDCRelation _FormularyCopayNDCFormularyCopayOrg;
		/// <summary>
		/// Same arrangement as the NDC relation field: built in the constructor, registered under
		/// the same name with AddRelation, and returned by the
		/// FormularyCopaySummaryFormularyCopayOrg property.
		/// </summary>
		private readonly FormularyCopaySummaryRelation _FormularyCopaySummaryFormularyCopayOrg;

		#region Constructor
		/// <summary>
		/// Constructs a FormularyCopayOrgBase.
		/// </summary>
		/// <param name="aRow">the DataRow</param>
		/// <param name="aContext">the ObjectContext</param>
		public FormularyCopayOrgBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Defaults are applied only when IsCreated is true; otherwise the row's existing
            // values are left untouched.
            if (IsCreated)
            {
				// The defaults are written inside the context's write-lock call keyed by
				// emap.TableName, the same key that the read-lock calls in FormularyVendor and
				// IsDBNullValue use.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default is written only when its column is DBNull, so a value already
                    // in the row is never overwritten; for example, a created row whose
                    // UserDefined is already false keeps false instead of becoming true.
                    if (Row["FormularyCopayOrgUid"] is DBNull) Row["FormularyCopayOrgUid"] = Guid.NewGuid();
                    if (Row["UserDefined"] is DBNull) Row["UserDefined"] = true;
                    if (Row["Inactive"] is DBNull) Row["Inactive"] = false;
                    if (Row["ImportedVersion"] is DBNull) Row["ImportedVersion"] = 1;
                    // This default is taken from DateTime.UtcNow and written straight into the
                    // row, bypassing the LastModifiedDate setter, so it is already in the UTC form
                    // that the setter would otherwise produce.
                    if (Row["LastModifiedDate"] is DBNull) Row["LastModifiedDate"] = DateTime.UtcNow;

                });
            }
            // Both child relations are built with Rule.None as the update rule and the delete
            // rule. The relation name passed to the constructor, to AddRelation and to
            // GetRelationInfo must be the same string in all three places.
            _FormularyCopayNDCFormularyCopayOrg = new FormularyCopayNDCRelation(this, "FormularyCopayNDCFormularyCopayOrg", Rule.None, Rule.None);
			AddRelation("FormularyCopayNDCFormularyCopayOrg", EntityMap.GetRelationInfo("FormularyCopayNDCFormularyCopayOrg"), _FormularyCopayNDCFormularyCopayOrg);
			_FormularyCopaySummaryFormularyCopayOrg = new FormularyCopaySummaryRelation(this, "FormularyCopaySummaryFormularyCopayOrg", Rule.None, Rule.None);
			AddRelation("FormularyCopaySummaryFormularyCopayOrg", EntityMap.GetRelationInfo("FormularyCopaySummaryFormularyCopayOrg"), _FormularyCopaySummaryFormularyCopayOrg);
			// The vendor relation gets no relation object of its own; the FormularyVendor property
			// resolves the vendor through GetRelatedObject instead.
			AddRelation("FormularyVendor", EntityMap.GetRelationInfo("FormularyVendor"));
		}

		#endregion Constructor

        #region Strong-Typed Properties

        /// <summary>
        /// FormularyCopayOrgUid
        /// </summary>
        /// <value>Guid</value>
        public virtual Guid FormularyCopayOrgUid
        {
            // This key column is also listed in IsComplete, and GetProperty returns it without a
            // DBNull check.
            get { return GetRowValue<Guid>("FormularyCopayOrgUid", false); }
            set { SetRowValue<Guid>("FormularyCopayOrgUid", value, true); }
        }

        /// <summary>
        /// FormularyVendorUid
        /// </summary>
        /// <value>Guid</value>
        public virtual Guid FormularyVendorUid
        {
            get { return GetRowValue<Guid>("FormularyVendorUid", false); }
            set { SetRowValue<Guid>("FormularyVendorUid", value, true); }
        }

        /// <summary>
        /// ExternalID
        /// </summary>
        /// <value>string</value>
        public virtual string ExternalID
        {
            // ExternalID passes false to both GetRowValue and SetRowValue, where CopayListID
            // passes true. It is also not among the columns that IsComplete requires.
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        /// <summary>
        /// CopayListID
        /// </summary>
        /// <value>string</value>
        public virtual string CopayListID
        {
            // One of the 11 columns that IsComplete requires to be non-DBNull; a created row stays
            // incomplete until it is set.
            get { return GetRowValue<string>("CopayListID", true); }
            set { SetRowValue<string>("CopayListID", value, true); }
        }

        /// <summary>
        /// CopayID
        /// </summary>
        /// <value>string</value>
        public virtual string CopayID
        {
            get { return GetRowValue<string>("CopayID", true); }
            set { SetRowValue<string>("CopayID", value, true); }
        }

        /// <summary>
        /// PayorID
        /// </summary>
        /// <value>string</value>
        public virtual string PayorID
        {
            get { return GetRowValue<string>("PayorID", true); }
            set { SetRowValue<string>("PayorID", value, true); }
        }

        /// <summary>
        /// SourceName
        /// </summary>
        /// <value>string</value>
        public virtual string SourceName
        {
            get { return GetRowValue<string>("SourceName", true); }
            set { SetRowValue<string>("SourceName", value, true); }
        }

        /// <summary>
        /// UserDefined
        /// </summary>
        /// <value>bool</value>
        public virtual bool UserDefined
        {
            // A created row gets true here from the constructor when the column is DBNull.
            get { return GetRowValue<bool>("UserDefined", true); }
            set { SetRowValue<bool>("UserDefined", value, true); }
        }

        /// <summary>
        /// Inactive
        /// </summary>
        /// <value>bool</value>
        public virtual bool Inactive
        {
            // A created row gets false here from the constructor when the column is DBNull.
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary>
        /// Notes
        /// </summary>
        /// <value>string</value>
        public virtual string Notes
        {
            // Optional column: IsComplete does not check it, and SetProperty with null clears it
            // to DBNull.
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// ListEffectiveDate
        /// </summary>
        /// <value>DateTime</value>
        public virtual DateTime ListEffectiveDate 
        {
            // The stored value is converted with ToLocalTime unless it equals DateTime.MinValue,
            // which is returned unchanged. ToLocalTime treats a value of Unspecified kind as UTC.
            // For example, 12:00 stored in the row reads back as 14:00 on a machine at UTC+2.
            get { DateTime value = GetRowValue<DateTime>("ListEffectiveDate", true); if (value != DateTime.MinValue) return value.ToLocalTime(); return value; }
            // Convert.ChangeType of a DateTime to DateTime gives the same value back. MinValue is
            // stored unchanged; any other value goes through ToUniversalTime, which treats an
            // Unspecified kind as local. For example, 14:00 set at UTC+2 is stored as 12:00, and
            // the getter returns 14:00 again.
            set { DateTime value1 = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("ListEffectiveDate", value1 == DateTime.MinValue ? value1 : value1.ToUniversalTime(), true); }
        }

        /// <summary>
        /// LastDownloadedDate
        /// </summary>
        /// <value>DateTime</value>
        public virtual DateTime LastDownloadedDate 
        {
            // Uses the same convention as ListEffectiveDate: the value is read back in local time,
            // and MinValue is passed through without conversion.
            get { DateTime value = GetRowValue<DateTime>("LastDownloadedDate", true); if (value != DateTime.MinValue) return value.ToLocalTime(); return value; }
            // Stored in UTC unless the value is MinValue, matching the ListEffectiveDate setter.
            set { DateTime value1 = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastDownloadedDate", value1 == DateTime.MinValue ? value1 : value1.ToUniversalTime(), true); }
        }

        /// <summary>
        /// ImportedVersion
        /// </summary>
        /// <value>long</value>
        public virtual long ImportedVersion
        {
            // A created row gets 1 here from the constructor when the column is DBNull.
            // SetProperty converts ints and other numeric inputs to long before this setter runs.
            get { return GetRowValue<long>("ImportedVersion", true); }
            set { SetRowValue<long>("ImportedVersion", value, true); }
        }

        /// <summary>
        /// LastModifiedDate
        /// </summary>
        /// <value>DateTime</value>
        public virtual DateTime LastModifiedDate 
        {
            // Converts to local time like the other dates. The constructor's default is written as
            // DateTime.UtcNow, so on a new row this returns the creation time in local time.
            get { DateTime value = GetRowValue<DateTime>("LastModifiedDate", true); if (value != DateTime.MinValue) return value.ToLocalTime(); return value; }
            set { DateTime value1 = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", value1 == DateTime.MinValue ? value1 : value1.ToUniversalTime(), true); }
        }

        /// <summary>
        /// LastModifiedByUid
        /// </summary>
        /// <value>Guid</value>
        public virtual Guid LastModifiedByUid
        {
            // Unlike the nullable string and date columns, GetProperty returns this value without
            // checking for DBNull, and SetProperty maps null to Guid.Empty instead of clearing the
            // column.
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        #endregion //Strong-Typed Properties

        #region Object Relations

        /// <summary>
        /// FormularyVendor
        /// </summary>
        /// <value>ListFormularyVendor</value>
        public virtual ListFormularyVendor FormularyVendor
        {
            get
            {
                // Only the key is read under the read lock. The related object is then resolved
                // outside the lock through GetRelatedObject with the "ListFormularyVendor" name,
                // and a DBNull key gives null.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormularyVendorUid"]);
                if (!(val is DBNull)) return (ListFormularyVendor)GetRelatedObject("ListFormularyVendor", val);
                return null;
            }
            // The vendor is linked by FormularyVendorUid, which is passed as both column names to
            // SetRelatedObject; FormularyVendorPreferred uses the same setter.
            set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
        }

        /// <summary>
        /// FormularyVendorPreferred
        /// </summary>
        /// <value>ListFormularyVendor</value>
        public virtual ListFormularyVendor FormularyVendorPreferred
        {
            // Returns null for a DBNull key, as FormularyVendor does. The difference is that
            // Context.GetObjectFromTable runs inside the read-lock lambda, instead of going
            // through GetRelatedObject after the lock is released.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object objKey = Row["FormularyVendorUid"]; return objKey != DBNull.Value ? Context.GetObjectFromTable<ListFormularyVendor>(objKey) : null; }); }
            set { SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid"); }
        }

        /// <summary>
        /// FormularyCopayNDCFormularyCopayOrg
        /// </summary>
        /// <value>FormularyCopayNDCRelation</value>
        public FormularyCopayNDCRelation FormularyCopayNDCFormularyCopayOrg
        {
            // Returns the instance built in the constructor. There is no setter, so callers cannot
            // replace the registered relation object.
            get { return _FormularyCopayNDCFormularyCopayOrg; }
        }

        /// <summary>
        /// FormularyCopaySummaryFormularyCopayOrg
        /// </summary>
        /// <value>FormularyCopaySummaryRelation</value>
        public FormularyCopaySummaryRelation FormularyCopaySummaryFormularyCopayOrg
        {
            // Returns the summary relation built in the constructor; there is no setter.
            get { return _FormularyCopaySummaryFormularyCopayOrg; }
        }
        #endregion //Object Relations
            
        #region Query

        /// <summary>
        /// Returns true if the property value is DBNull
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns>bool</returns>
        override public bool IsDBNullValue(string propName)
        {
            // The whole switch runs inside one read-lock call, and its boolean result is returned
            // through PerformUsingReadLock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // The 15 cases cover every typed column property, and each one maps a property
                // name to the column of the same name.
                switch (propName)
                {
                    case "FormularyCopayOrgUid": return (Row["FormularyCopayOrgUid"] is DBNull);
                    case "FormularyVendorUid": return (Row["FormularyVendorUid"] is DBNull);
                    case "ExternalID": return (Row["ExternalID"] is DBNull);
                    case "CopayListID": return (Row["CopayListID"] is DBNull);
                    case "CopayID": return (Row["CopayID"] is DBNull);
                    case "PayorID": return (Row["PayorID"] is DBNull);
                    case "SourceName": return (Row["SourceName"] is DBNull);
                    case "UserDefined": return (Row["UserDefined"] is DBNull);
                    case "Inactive": return (Row["Inactive"] is DBNull);
                    case "Notes": return (Row["Notes"] is DBNull);
                    case "ListEffectiveDate": return (Row["ListEffectiveDate"] is DBNull);
                    case "LastDownloadedDate": return (Row["LastDownloadedDate"] is DBNull);
                    case "ImportedVersion": return (Row["ImportedVersion"] is DBNull);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] is DBNull);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] is DBNull);
                }
                // Any other name returns false instead of reaching the base class; this includes
                // relation names such as FormularyVendor and misspelled column names.
                return false;
            });
        }

        /// <summary>
        /// Returns true if all NOT NULL columns are not DBNull
        /// </summary>
        /// <value>bool</value>
        override public bool IsComplete
        {
            get
            {
                // The 11 required columns are checked; ExternalID, Notes, LastModifiedDate and
                // LastModifiedByUid are left out. The constructor's defaults fill 4 of the 11 on a
                // created row, so it stays incomplete until the other 7 are set:
                // FormularyVendorUid, CopayListID, CopayID, PayorID, SourceName, ListEffectiveDate
                // and LastDownloadedDate.
                if (Row["FormularyCopayOrgUid"] is DBNull
                    || Row["FormularyVendorUid"] is DBNull
                    || Row["CopayListID"] is DBNull
                    || Row["CopayID"] is DBNull
                    || Row["PayorID"] is DBNull
                    || Row["SourceName"] is DBNull
                    || Row["UserDefined"] is DBNull
                    || Row["Inactive"] is DBNull
                    || Row["ListEffectiveDate"] is DBNull
                    || Row["LastDownloadedDate"] is DBNull
                    || Row["ImportedVersion"] is DBNull)
                    return false;
                return true;
            }
        }

        #endregion //Query

        #region Attribute Properties

        /// <summary>
        /// Returns a property value
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns>object</returns>
        override public object GetProperty(string propName)
        {
            // For the nullable columns, the row is checked first so that DBNull comes back as
            // null. Value-type results are cast to object so that each conditional can have null
            // as one branch.
            switch (propName)
            {
                // The two Guid key columns are returned through their typed getters with no DBNull
                // check.
                case "FormularyCopayOrgUid": return FormularyCopayOrgUid;
                case "FormularyVendorUid": return FormularyVendorUid;
                case "ExternalID": return Row["ExternalID"] is DBNull ? null : ExternalID;
                case "CopayListID": return Row["CopayListID"] is DBNull ? null : CopayListID;
                case "CopayID": return Row["CopayID"] is DBNull ? null : CopayID;
                case "PayorID": return Row["PayorID"] is DBNull ? null : PayorID;
                case "SourceName": return Row["SourceName"] is DBNull ? null : SourceName;
                case "UserDefined": return Row["UserDefined"] is DBNull ? null : (object)UserDefined;
                case "Inactive": return Row["Inactive"] is DBNull ? null : (object)Inactive;
                case "Notes": return Row["Notes"] is DBNull ? null : Notes;
                case "ListEffectiveDate": return Row["ListEffectiveDate"] is DBNull ? null : (object)ListEffectiveDate;
                case "LastDownloadedDate": return Row["LastDownloadedDate"] is DBNull ? null : (object)LastDownloadedDate;
                case "ImportedVersion": return Row["ImportedVersion"] is DBNull ? null : (object)ImportedVersion;
                case "LastModifiedDate": return Row["LastModifiedDate"] is DBNull ? null : (object)LastModifiedDate;
                // LastModifiedByUid is also returned with no DBNull check, unlike the date and
                // string columns above it.
                case "LastModifiedByUid": return LastModifiedByUid;

                // Relation names can be read here too; FormularyVendor returns the related vendor,
                // or null when the key is DBNull.
                case "FormularyVendor": return FormularyVendor;
                // Every other name, including the two child relation names, goes to
                // base.GetProperty.
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the value of the property 
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <param name="value">the new value of the property</param>
        public override void SetProperty(string propName, object value)
        {
            // A non-null value is converted with Convert.ChangeType and assigned through the typed
            // property, so dates pass through the UTC conversion. For example,
            // SetProperty("ImportedVersion", 3) stores 3L, while the string "abc" for a bool
            // column makes Convert.ChangeType throw a FormatException.
            switch (propName)
            {
                // For Guid columns, null becomes Guid.Empty rather than DBNull, so these columns
                // are never cleared through SetProperty.
                case "FormularyCopayOrgUid": FormularyCopayOrgUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
                case "FormularyVendorUid": FormularyVendorUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
                // Null clears the column to DBNull directly under the write lock and bypasses the
                // typed setter. This is the only way through SetProperty to return a nullable
                // column to DBNull.
                case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
                case "CopayListID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CopayListID"] = DBNull.Value); else CopayListID = (string)Convert.ChangeType(value, typeof(string)); break;
                case "CopayID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CopayID"] = DBNull.Value); else CopayID = (string)Convert.ChangeType(value, typeof(string)); break;
                case "PayorID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PayorID"] = DBNull.Value); else PayorID = (string)Convert.ChangeType(value, typeof(string)); break;
                case "SourceName": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SourceName"] = DBNull.Value); else SourceName = (string)Convert.ChangeType(value, typeof(string)); break;
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
                // A date given as a string is parsed by Convert.ChangeType using the current
                // culture, and the result is then stored in UTC by the ListEffectiveDate setter.
                case "ListEffectiveDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ListEffectiveDate"] = DBNull.Value); else ListEffectiveDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "LastDownloadedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastDownloadedDate"] = DBNull.Value); else LastDownloadedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                // Any IConvertible numeric or numeric string is converted to long; a value outside
                // long's range makes Convert.ChangeType throw an OverflowException.
                case "ImportedVersion": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ImportedVersion"] = DBNull.Value); else ImportedVersion = (long)Convert.ChangeType(value, typeof(long)); break;
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                // Null becomes Guid.Empty here, matching the key columns, even though this column
                // is optional in IsComplete.
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;

                // Names without a case go to base.SetProperty; that includes FormularyVendor,
                // which GetProperty handles itself but SetProperty does not.
                default: base.SetProperty(propName, value); break;
            }
        }

        #endregion //Attribute Properties

	}

    /// <summary>
    /// FormularyCopayOrgRelation.
    /// </summary>    
    [ExcludeFromCodeCoverage]
    public class FormularyCopayOrgRelation : ObjectRelationBase<FormularyCopayOrg>
	{
        #region Constructor
        
        /// <summary>
        /// FormularyCopayOrgRelation
        /// </summary>
        /// <param name="eo">the object being related to</param>
        /// <param name="aRelation">the name of the relation</param>
        public FormularyCopayOrgRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// FormularyCopayOrgRelation
        /// </summary>
        /// <param name="eo">the object being related to</param>
        /// <param name="aRelation">the name of the relation</param>
        /// <param name="updateRule">Rule.Cascade or Rule.None</param>
        /// <param name="deleteRule">Rule.Cascade or Rule.None</param>
        public FormularyCopayOrgRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		#endregion Constructor

        #region Sorted Lists

        /// <summary>
        /// GetReadOnlyList
        /// </summary>
        /// <returns>a read-only list.  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> GetReadOnlyList() 
        {
            // Each call creates a new list from ObjectContext.EntityMapFactory and fills it with
            // CopyToListAndMakeReadOnly, so every caller gets its own list object.
            IEntityObjectList<FormularyCopayOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayOrg>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propName">the name of the property to sort by</param>
        /// <param name="dir">Ascending or Descending</param>
        /// <returns>the sorted list.  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> GetSortedList(string propName, SortDirection dir) 
        {
            // A new list is built and filled by CopyToListAndSort, ordered by the one named
            // property in direction dir.
            IEntityObjectList<FormularyCopayOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayOrg>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }        

        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="propertyNames">the names of the properties to sort by</param>
        /// <param name="dir">Ascending or Descending</param>
        /// <returns>the sorted list.  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> GetSortedList(string[] propertyNames, SortDirection dir) 
        {
            // The whole propertyNames array is passed to CopyToListAndSort with one direction for
            // all of its names.
            IEntityObjectList<FormularyCopayOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayOrg>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }        

        /// <summary>
        /// GetSortedList
        /// </summary>
        /// <param name="comparer">the comparer to use for the sort.</param>
        /// <returns>the sorted list.  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> GetSortedList(IComparer comparer) 
        {
            // Sorts with a caller-supplied non-generic IComparer, which receives the entities as
            // objects.
            IEntityObjectList<FormularyCopayOrg> list = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayOrg>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        #endregion

        #region Find Methods

        /// <summary>
        /// Find
        /// </summary>
        /// <param name="qualifierFormat">The qualifier.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>The List</returns>
        public new IEntityObjectList<FormularyCopayOrg> Find(string qualifierFormat, params object[] parameters)
        {
            // The new modifier hides the base Find so that callers get a typed list. The explicit
            // cast throws InvalidCastException if the base result is not an IEntityObjectList of
            // FormularyCopayOrg.
            IEntityObjectList<FormularyCopayOrg> list = (IEntityObjectList<FormularyCopayOrg>)base.Find(qualifierFormat, parameters);
            return list;
        }
        #endregion
	}

    /// <summary>
    /// FormularyCopayOrgFactory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCopayOrgFactory : ObjectFactoryTable<FormularyCopayOrg>
	{
        #region Constructor
        /// <summary> 
        /// Constructor for FormularyCopayOrgFactory.
        /// </summary>
        /// <param name="context">the ObjectContext</param>
		public FormularyCopayOrgFactory(ObjectContext context) 
			: base(context) 
		{
		}
        #endregion Constructor

        #region Create / Replace
        /// <summary>
        /// CreateObject
        /// </summary>
        /// <param name="pkvalue"></param>
        /// <returns>the object created.  ContextSpecific.</returns>
        public FormularyCopayOrg CreateObject(Guid pkvalue)
        {
            // The single Guid key is wrapped in a one-element object array, which is the shape the
            // base CreateObject takes.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// ReplaceObject
        /// </summary>
        /// <param name="arg0">pkvalue 0</param>
        /// <returns>the object replaced.  ContextSpecific.</returns>
        public FormularyCopayOrg ReplaceObject(Guid arg0)
        {
            // ReplaceObject delegates to base.ReloadObject with the key in a one-element array.
            return base.ReloadObject(new object[] { arg0 });
        }
        #endregion

        #region Find Methods

        /// <summary>
        /// FindObject
        /// </summary>
        /// <param name="arg0">pk 0</param>
        /// <returns>the object found.  ContextSpecific.</returns>
        public FormularyCopayOrg FindObject(Guid arg0)
        {
            // Looks the entity up by its single Guid key, wrapped in a one-element array for the
            // base FindObject.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Find
        /// </summary>
        /// <param name="q">the qualifier</param>
        /// <returns>the list of objects.  ContextSpecific.</returns>
        public new IEntityObjectList<FormularyCopayOrg> Find(Qualifier q)
        {
            // Hides the base Find only to narrow the declared return type; it forwards the
            // qualifier unchanged.
            return base.Find(q);
        }
        
        /// <summary>
        /// Find
        /// </summary>
        /// <param name="qualifierFormat">the qualifier</param>
        /// <param name="parameters">the parameters</param>
        /// <returns>the list of objects.  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds a qualifier from the format string and its parameters, and
            // the lookup then follows the same base path as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// FetchEntityList
        /// </summary>
        /// <param name="sSPName">the stored procedure name</param>
        /// <param name="args">List of arguments</param>
        /// <returns>the list of objects.  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through FindStoredProcedure with args and casts the
            // result to the typed list.
            return (IEntityObjectList<FormularyCopayOrg>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// FindAllObjects
        /// </summary>
        /// <returns>A list of all the objects. Same as table scan so use sparingly!  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> FindAllObjects()
        {
            // Returns every row of the table as entities, as the doc comment warns, cast to the
            // typed list.
            return (IEntityObjectList<FormularyCopayOrg>)base.FindAllObjects();
        }

        /// <summary>
        /// ReplaceEntityList
        /// </summary>
        /// <param name="sSPName">the stored procedure name</param>
        /// <param name="args">List of arguments</param>
        /// <returns>the list of objects.  ContextSpecific.</returns>
        public IEntityObjectList<FormularyCopayOrg> ReplaceEntityList(string sSPName, params object[] args) 
        {
            // Unlike FetchEntityList, this goes to Context.ReplaceEntityList rather than to the
            // factory base, with the same procedure name and arguments.
            return (IEntityObjectList<FormularyCopayOrg>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// FindWithLimit
        /// </summary>
        /// <param name="limit">the number limit to return</param>
        /// <param name="qualifierFormat">the qualifier</param>
        /// <param name="parameters">the parameters</param>
        /// <returns>the list of objects.  ContextSpecific.</returns>
        public new IEntityObjectList<FormularyCopayOrg> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The qualifier is formatted first, then the base FindWithLimit applies limit to the
            // qualified lookup, and the result is cast to the typed list.
            return (IEntityObjectList<FormularyCopayOrg>)base.FindWithLimit(limit, q);
        }

        #endregion
    }

}
