/*
 * Wraps one DataRow of a formulary copay NDC table as an entity object, with a read/write property
 * for each column. The typed properties convert values on the way in and out of the row, and
 * GetProperty, SetProperty and IsDBNullValue expose the same columns by name. Name-based access
 * maps DBNull to null, except for the GUID columns. Row access happens inside the context's
 * per-table read or write locks. A relation class returns copied, read-only or sorted lists of
 * these entities, and a factory creates, reloads and queries them by GUID key, qualifier string or
 * stored procedure name.
 */
using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for one row, keyed by FormularyCopayNDCUid. Each property reads and writes the
    /// column of the same name in Row. The columns that IsComplete demands are the NDC-Uid,
    /// Org-Uid, NDC, medid, PharmacyType, ListEffectiveDate and ImportedVersion.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormularyCopayNDCBase: EntityObject<FormularyCopayNDC>
      {

		#region Constructors

        // --- STANDARD CONSTRUCTOR ---
        public  FormularyCopayNDCBase(DataRow aRow, ObjectContext aContext)
          : base(aRow, aContext)
        {
            // --- IF THIS IS A NEW OBJECT, INSTANCIATE THE REQUIRED FIELDS ---
            if (this.IsCreated)
            {
                // The defaults are written under the table's write lock, the same lock SetProperty
                // uses when it writes DBNull, so no reader sees a half-initialised row.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A fresh key is generated only when the caller has not already put one in the
                    // row. A row built with a known key keeps it.
                    if (this.Row["FormularyCopayNDCUid"] == System.DBNull.Value)
                        this.Row["FormularyCopayNDCUid"] = System.Guid.NewGuid();

                    // A new object starts at version 1 unless the row already carries a version.
                    if (this.Row["ImportedVersion"] == System.DBNull.Value)
                        this.Row["ImportedVersion"] = 1;

                    // The stored value is UTC. The LastModifiedDate getter converts it back to
                    // local time.
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;

                    
                });
            }
			
            // --- CREATE THE DATA RELATIONS ---
            AddRelation("FormularyCopayOrg", base.EntityMap.GetRelationInfo("FormularyCopayOrg"));
        }

		#endregion Constructors

		#region Properties


                    /// <summary>
        /// Provides direct access to the DataRow FormularyCopayNDCUid with GUID values. 
            /// </summary>
        public virtual global::System.Guid FormularyCopayNDCUid
        {
            // GUID columns go through the typed accessors directly. GetProperty returns them
            // without the DBNull-to-null mapping used for the other columns.
            get { return this.GetRowValue<global::System.Guid>("FormularyCopayNDCUid", false); }
            set { this.SetRowValue<global::System.Guid>("FormularyCopayNDCUid", value, true); }
        }

                    /// <summary>
        /// Provides direct access to the DataRow FormularyCopayOrgUid with GUID values. 
            /// </summary>
        public virtual global::System.Guid FormularyCopayOrgUid
        {
            // Foreign key to the owning FormularyCopayOrg row. Both navigation properties below
            // read this same column.
            get { return this.GetRowValue<global::System.Guid>("FormularyCopayOrgUid", false); }
            set { this.SetRowValue<global::System.Guid>("FormularyCopayOrgUid", value, true); }
        }
        public virtual String NDC
        {
            // Required by IsComplete. SetProperty with null clears it to DBNull without going
            // through this setter.
            get { return this.GetRowValue<String>("NDC", true); }
            set { this.SetRowValue<String>("NDC", value, true); }
        }
                    public virtual int medid
        {
            // Integer column. Through SetProperty a string such as "42" is converted by
            // Convert.ChangeType, and non-numeric text throws FormatException.
            get { return this.GetRowValue<int>("medid", true); }
            set { this.SetRowValue<int>("medid", value, true); }
        }
        public virtual String PharmacyType
        {
            get { return this.GetRowValue<String>("PharmacyType", true); }
            set { this.SetRowValue<String>("PharmacyType", value, true); }
        }
        public virtual String FlatCopayAmount
        {
            // Amounts, rates, terms and tiers from here down are held as strings, so the row does
            // no numeric validation. Callers must parse them themselves.
            get { return this.GetRowValue<String>("FlatCopayAmount", false); }
            set { this.SetRowValue<String>("FlatCopayAmount", value, false); }
        }
        public virtual String PercentCopayRate
        {
            get { return this.GetRowValue<String>("PercentCopayRate", false); }
            set { this.SetRowValue<String>("PercentCopayRate", value, false); }
        }
        public virtual String FirstCopayTerm
        {
            get { return this.GetRowValue<String>("FirstCopayTerm", false); }
            set { this.SetRowValue<String>("FirstCopayTerm", value, false); }
        }
        public virtual String MinimumCopay
        {
            get { return this.GetRowValue<String>("MinimumCopay", false); }
            set { this.SetRowValue<String>("MinimumCopay", value, false); }
        }
        public virtual String MaximumCopay
        {
            get { return this.GetRowValue<String>("MaximumCopay", false); }
            set { this.SetRowValue<String>("MaximumCopay", value, false); }
        }
        public virtual String DaysSupplyPerCopay
        {
            get { return this.GetRowValue<String>("DaysSupplyPerCopay", false); }
            set { this.SetRowValue<String>("DaysSupplyPerCopay", value, false); }
        }
        public virtual String CopayTier
        {
            get { return this.GetRowValue<String>("CopayTier", false); }
            set { this.SetRowValue<String>("CopayTier", value, false); }
        }
        public virtual String MaximumCopayTier
        {
            get { return this.GetRowValue<String>("MaximumCopayTier", false); }
            set { this.SetRowValue<String>("MaximumCopayTier", value, false); }
        }
        public virtual String Description
        {
            get { return this.GetRowValue<String>("Description", false); }
            set { this.SetRowValue<String>("Description", value, false); }
        }
        public virtual System.DateTime ListEffectiveDate
        {
            get { 
				// Stored in UTC and returned in local time. DateTime.MinValue is passed through
				// unchanged as the unset value, so it is never shifted by the local offset.
				DateTime dt = this.GetRowValue<System.DateTime>("ListEffectiveDate", true);
				if(dt != System.DateTime.MinValue)
					return dt.ToLocalTime();
				else
					return dt;
			 }
            set { 
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Converts to UTC before storing. On a machine at UTC+2, a local 14:00 is stored
				// as 12:00 and read back as 14:00. MinValue is stored as is, so it round-trips to
				// MinValue.
				this.SetRowValue<System.DateTime>("ListEffectiveDate", dt == System.DateTime.MinValue? dt : dt.ToUniversalTime(), true); 
			}
        }
                    public virtual long ImportedVersion
        {
            // Set to 1 by the constructor for new rows and required by IsComplete.
            get { return this.GetRowValue<long>("ImportedVersion", true); }
            set { this.SetRowValue<long>("ImportedVersion", value, true); }
        }
        public virtual System.DateTime LastModifiedDate
        {
            get { 
				// Same local/UTC handling as ListEffectiveDate. The constructor stores
				// DateTime.UtcNow, so a new object reads back the creation time in local time.
				DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(dt != System.DateTime.MinValue)
					return dt.ToLocalTime();
				else
					return dt;
			 }
            set { 
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Any value that is not MinValue is converted with ToUniversalTime before it is
				// written to the row.
				this.SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue? dt : dt.ToUniversalTime(), true); 
			}
        }

                    /// <summary>
        /// Provides direct access to the DataRow LastModifiedByUid with GUID values. 
            /// </summary>
        public virtual global::System.Guid LastModifiedByUid
        {
            get { return this.GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
            // Unlike the other GUID columns, this one is not checked by IsComplete. A null passed
            // through SetProperty becomes Guid.Empty.
            set { this.SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual FormularyCopayOrg FormularyCopayOrg
        {
            get {
				// Only the raw key is read under the table's read lock. The related object is
				// resolved afterwards, outside the lock.
				object fkvalue = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>  {
					return this.Row["FormularyCopayOrgUid"]; });
				
				// A DBNull key means no owner, and the getter returns null instead of calling
				// GetRelatedObject.
				if (fkvalue != System.DBNull.Value)
                	return (FormularyCopayOrg)GetRelatedObject("FormularyCopayOrg", fkvalue);
				
				return (FormularyCopayOrg)null; 
			}
            // Both setters write the related object's key into FormularyCopayOrgUid through
            // SetRelatedObject, passing the column name once for each side of the relation.
            set { SetRelatedObject(value, "FormularyCopayOrgUid", "FormularyCopayOrgUid");}
        }
        public virtual FormularyCopayOrg FormularyCopayOrgPreferred
        {
            get {
				// Unlike FormularyCopayOrg, the lookup goes through the context with
				// LoadRules.Preferred and runs entirely inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock<FormularyCopayOrg>(emap.TableName, () =>  {
				object fkvalue = this.Row["FormularyCopayOrgUid"];
				if (fkvalue != System.DBNull.Value)
                	return this.Context.GetObjectFromTable<FormularyCopayOrg>(fkvalue, ObjectContext.LoadRules.Preferred);
				
				return (FormularyCopayOrg)null; }); 
			}
            set { SetRelatedObject(value, "FormularyCopayOrgUid", "FormularyCopayOrgUid");}
        }


		#endregion Properties

		#region Methods
				
		/// <summary>
		/// Reports whether the named column holds DBNull, read under the table's read lock. Names
		/// not in the switch, including the navigation properties, return false rather than
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
                {
                        switch (propName)
                        {
        				case "FormularyCopayNDCUid":
        					return Row["FormularyCopayNDCUid"] == System.DBNull.Value;
        				case "FormularyCopayOrgUid":
        					return Row["FormularyCopayOrgUid"] == System.DBNull.Value;
        				case "NDC":
        					return Row["NDC"] == System.DBNull.Value;
        				case "medid":
        					return Row["medid"] == System.DBNull.Value;
        				case "PharmacyType":
        					return Row["PharmacyType"] == System.DBNull.Value;
        				case "FlatCopayAmount":
        					return Row["FlatCopayAmount"] == System.DBNull.Value;
        				case "PercentCopayRate":
        					return Row["PercentCopayRate"] == System.DBNull.Value;
        				case "FirstCopayTerm":
        					return Row["FirstCopayTerm"] == System.DBNull.Value;
        				case "MinimumCopay":
        					return Row["MinimumCopay"] == System.DBNull.Value;
        				case "MaximumCopay":
        					return Row["MaximumCopay"] == System.DBNull.Value;
        				case "DaysSupplyPerCopay":
        					return Row["DaysSupplyPerCopay"] == System.DBNull.Value;
        				case "CopayTier":
        					return Row["CopayTier"] == System.DBNull.Value;
        				case "MaximumCopayTier":
        					return Row["MaximumCopayTier"] == System.DBNull.Value;
        				case "Description":
        					return Row["Description"] == System.DBNull.Value;
        				case "ListEffectiveDate":
        					return Row["ListEffectiveDate"] == System.DBNull.Value;
        				case "ImportedVersion":
        					return Row["ImportedVersion"] == System.DBNull.Value;
        				case "LastModifiedDate":
        					return Row["LastModifiedDate"] == System.DBNull.Value;
        				case "LastModifiedByUid":
        					return Row["LastModifiedByUid"] == System.DBNull.Value;

                            default:
                                return false;
                        }
            });
        }
		
        /// <summary>
        /// True when every required column is non-null. A freshly constructed object already has
        /// its key and ImportedVersion, so it still needs the Org key, NDC, medid, PharmacyType and
        /// ListEffectiveDate.
        /// </summary>
        public override bool IsComplete
        {
            get { return 
				this.Row["FormularyCopayNDCUid"] != System.DBNull.Value
                 && this.Row["FormularyCopayOrgUid"] != System.DBNull.Value
                 && this.Row["NDC"] != System.DBNull.Value
                 && this.Row["medid"] != System.DBNull.Value
                 && this.Row["PharmacyType"] != System.DBNull.Value
                 && this.Row["ListEffectiveDate"] != System.DBNull.Value
                 && this.Row["ImportedVersion"] != System.DBNull.Value
                 ; }
        }

        /// <summary>
        /// Name-based read used by generic code. Nullable columns come back as null for DBNull,
        /// otherwise boxed through the typed getter, so dates arrive already in local time. Unknown
        /// names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
				case "FormularyCopayNDCUid":
					// No DBNull check here. The value comes straight from GetRowValue.
					return FormularyCopayNDCUid;
				case "FormularyCopayOrgUid":
					return FormularyCopayOrgUid;
				case "NDC":
					return (this.Row["NDC"] == System.DBNull.Value) ? null : (object)NDC;
				case "medid":
					return (this.Row["medid"] == System.DBNull.Value) ? null : (object)medid;
				case "PharmacyType":
					return (this.Row["PharmacyType"] == System.DBNull.Value) ? null : (object)PharmacyType;
				case "FlatCopayAmount":
					return (this.Row["FlatCopayAmount"] == System.DBNull.Value) ? null : (object)FlatCopayAmount;
				case "PercentCopayRate":
					return (this.Row["PercentCopayRate"] == System.DBNull.Value) ? null : (object)PercentCopayRate;
				case "FirstCopayTerm":
					return (this.Row["FirstCopayTerm"] == System.DBNull.Value) ? null : (object)FirstCopayTerm;
				case "MinimumCopay":
					return (this.Row["MinimumCopay"] == System.DBNull.Value) ? null : (object)MinimumCopay;
				case "MaximumCopay":
					return (this.Row["MaximumCopay"] == System.DBNull.Value) ? null : (object)MaximumCopay;
				case "DaysSupplyPerCopay":
					return (this.Row["DaysSupplyPerCopay"] == System.DBNull.Value) ? null : (object)DaysSupplyPerCopay;
				case "CopayTier":
					return (this.Row["CopayTier"] == System.DBNull.Value) ? null : (object)CopayTier;
				case "MaximumCopayTier":
					return (this.Row["MaximumCopayTier"] == System.DBNull.Value) ? null : (object)MaximumCopayTier;
				case "Description":
					return (this.Row["Description"] == System.DBNull.Value) ? null : (object)Description;
				case "ListEffectiveDate":
					// The boxed date comes from the getter, so it is local time, or MinValue if
					// that was stored.
					return (this.Row["ListEffectiveDate"] == System.DBNull.Value) ? null : (object)ListEffectiveDate;
				case "ImportedVersion":
					return (this.Row["ImportedVersion"] == System.DBNull.Value) ? null : (object)ImportedVersion;
				case "LastModifiedDate":
					return (this.Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;

				// Navigation property. It resolves the related object and returns null when the
				// foreign key is DBNull.
				case "FormularyCopayOrg":
        			return this.FormularyCopayOrg;

            default:
                return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write that mirrors GetProperty. Null clears nullable columns by writing
        /// DBNull directly under the write lock, bypassing the typed setter. Other values are
        /// converted with Convert.ChangeType and then assigned through the setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {

                case "FormularyCopayNDCUid":
                    // Null becomes Guid.Empty instead of DBNull. Because Guid is not IConvertible,
                    // only a value that is already a Guid passes ChangeType, and a string such as
                    // a formatted GUID throws InvalidCastException.
                    this.FormularyCopayNDCUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;

                case "FormularyCopayOrgUid":
                    this.FormularyCopayOrgUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "NDC":
				    // The lambda's return value is ignored. It exists only to fit the generic
				    // PerformUsingWriteLock<object> signature.
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["NDC"] = DBNull.Value; });
                    else 
                    	this.NDC = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "medid":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["medid"] = DBNull.Value; });
                    else 
                    	this.medid = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "PharmacyType":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["PharmacyType"] = DBNull.Value; });
                    else 
                    	this.PharmacyType = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "FlatCopayAmount":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["FlatCopayAmount"] = DBNull.Value; });
                    else 
                    	this.FlatCopayAmount = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "PercentCopayRate":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["PercentCopayRate"] = DBNull.Value; });
                    else 
                    	this.PercentCopayRate = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "FirstCopayTerm":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["FirstCopayTerm"] = DBNull.Value; });
                    else 
                    	this.FirstCopayTerm = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "MinimumCopay":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["MinimumCopay"] = DBNull.Value; });
                    else 
                    	this.MinimumCopay = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "MaximumCopay":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["MaximumCopay"] = DBNull.Value; });
                    else 
                    	this.MaximumCopay = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "DaysSupplyPerCopay":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["DaysSupplyPerCopay"] = DBNull.Value; });
                    else 
                    	this.DaysSupplyPerCopay = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "CopayTier":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["CopayTier"] = DBNull.Value; });
                    else 
                    	this.CopayTier = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "MaximumCopayTier":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["MaximumCopayTier"] = DBNull.Value; });
                    else 
                    	this.MaximumCopayTier = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Description":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["Description"] = DBNull.Value; });
                    else 
                    	this.Description = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "ListEffectiveDate":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["ListEffectiveDate"] = DBNull.Value; });
                    else 
                    	this.ListEffectiveDate = (DateTime)Convert.ChangeType(value , typeof(System.DateTime));
                    break;
                case "ImportedVersion":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["ImportedVersion"] = DBNull.Value; });
                    else 
                    	this.ImportedVersion = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "LastModifiedDate":
				    if (value == null)	this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  {
				     return this.Row["LastModifiedDate"] = DBNull.Value; });
                    else 
                    	this.LastModifiedDate = (DateTime)Convert.ChangeType(value , typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty, matching the key columns above.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;

           default:
                // Names not handled here, including the FormularyCopayOrg navigation property, are
                // passed to the base class.
                base.SetProperty(propName, value);
                break;
            }
        }
		
		#endregion Methods

	}

	//-------------------------------------------------------------	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FormularyCopayNDCRelation : ObjectRelationBase<FormularyCopayNDC>
	{
        #region Constructors
        /// <summary>
        /// Typed view of a relation that holds FormularyCopayNDC objects for the entity eo, named
        /// by aRelation. The update and delete rules can be supplied through the second
        /// constructor.
        /// </summary>
        public FormularyCopayNDCRelation(IEntityObject eo, String aRelation):
            base(eo, aRelation)
        {
        }

        public FormularyCopayNDCRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :
		    base(eo, aRelation, updateRule, deleteRule)
	    { 
       }
		#endregion
		#region Methods

		/// <summary>
		/// Builds a new list from the entity map factory and copies the relation's members into it
		/// as read-only. Changing the relation later does not change the returned list.
		/// </summary>
		public IEntityObjectList<FormularyCopayNDC> GetReadOnlyList()
        {
            IEntityObjectList<FormularyCopayNDC> result = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayNDC>();
            base.CopyToListAndMakeReadOnly(result);
            return result;
        }
		
		/// <summary>
		/// Returns a sorted copy ordered by one property name. The relation itself keeps its own
		/// order.
		/// </summary>
		public IEntityObjectList<FormularyCopayNDC> GetSortedList(String propName, SortDirection dir)
        {
            IEntityObjectList<FormularyCopayNDC> result = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayNDC>();
            base.CopyToListAndSort(result, propName, dir);
            return result;
        }

        /// <summary>
        /// Same as the single-name overload, with several property names handed to the base sort
        /// together in one direction.
        /// </summary>
        public IEntityObjectList<FormularyCopayNDC> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FormularyCopayNDC> result = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayNDC>();
            base.CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        /// <summary>
        /// Sorts the copy with a caller-supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<FormularyCopayNDC> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<FormularyCopayNDC> result = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCopayNDC>();
            base.CopyToListAndSort(result, comparer);
            return result;
        }

		/// <summary>
		/// Filters the relation's members with a formatted qualifier string. The base result is
		/// cast to the typed list interface.
		/// </summary>
		public IEntityObjectList<FormularyCopayNDC> Find(String qualifierFormat, params Object [] parameters)
        {
			return (IEntityObjectList<FormularyCopayNDC>) base.Find(qualifierFormat, parameters);
        }
		#endregion Methods
	}

	//-------------------------------------------------------------
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FormularyCopayNDCFactory : ObjectFactoryTable<FormularyCopayNDC>
	{
		#region Constructors
        /// <summary>
        /// Table-level access for FormularyCopayNDC objects in one ObjectContext. Every method
        /// delegates to ObjectFactoryTable or to the context, wrapping the single GUID key where
        /// one is needed.
        /// </summary>
        public FormularyCopayNDCFactory(ObjectContext context)
            : base(context)
        {
        }
		#endregion Constructors

		#region Methods
		
		
        public FormularyCopayNDC CreateObject(System.Guid pkvalue)
        {
            // The base API takes key values as an array, so the single GUID primary key is wrapped
            // in a one-element array.
            return base.CreateObject(new object[] { pkvalue });
        }
        
        
        public FormularyCopayNDC ReplaceObject(System.Guid arg0)
        {
            // Named ReplaceObject but delegates to the base ReloadObject with the key wrapped in
            // an array.
            return base.ReloadObject(new object[] { arg0 });
        }

        
        public FormularyCopayNDC FindObject(System.Guid arg0)
        {
            // Looks up by the GUID key alone. Unlike CreateObject, the key is passed bare rather
            // than in an array.
            return base.FindObject(arg0);
        }

		public IEntityObjectList<FormularyCopayNDC> Find(Qualifier q)
        {
            return base.Find(q);
        }

		public IEntityObjectList<FormularyCopayNDC> Find(String qualifierFormat, params Object [] parameters)
        {
            // The format string and parameters are combined into a Qualifier by Qualifier.Format,
            // then the query runs through the Qualifier overload.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
        }


        public IEntityObjectList<FormularyCopayNDC> FetchEntityList(String sSPName, params Object [] args)
        {
            // Runs the named stored procedure with the given arguments and casts the result to the
            // typed list.
            return (IEntityObjectList<FormularyCopayNDC>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<FormularyCopayNDC> FindAllObjects()
        {
            return (IEntityObjectList<FormularyCopayNDC>)base.FindAllObjects();
        }

        public IEntityObjectList<FormularyCopayNDC> ReplaceEntityList(String sSPName, params Object [] args)
        {
            // Goes through the context's ReplaceEntityList rather than a factory base method.
            return (IEntityObjectList<FormularyCopayNDC>)base.Context.ReplaceEntityList(sSPName, args);
        }

		
		public IEntityObjectList<FormularyCopayNDC> FindWithLimit(int limit, String qualifierFormat, params Object [] parameters)
        {
            // Builds the qualifier the same way as Find, then caps the number of results at limit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<FormularyCopayNDC>)base.FindWithLimit(limit, q);
        }

		#endregion Methods
	}
}
