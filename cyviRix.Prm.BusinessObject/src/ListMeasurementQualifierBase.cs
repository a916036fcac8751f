using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The business object implementation defines all properties that are to be
	/// defined for a specific business entity. Every element is wrapped in a
	/// strongly typed business object - based on the Value Type - and handles all
	/// the delegation to management classes to make sure that all relationships and
	/// element order is being managed appropriately. Elements are based on the tables
	/// element in the local Neo Schema Language file - so each element has to make
	/// sure all the fields to and from the underlying table are properly handled. The
	/// raison d'être here is to encapsulate different databases or even object new or
	/// object existing ... the logic for this is administratively managed and hidden
	/// from this implementation. These classes are designed to remain stateless and
	/// must be a bit more resilient than strongly typed objects because some elements
	/// allow for the bulk fetching of information - for the sake of performance and
	/// transport over the web. EntityObject based classes associate with each and
	/// every individual column in a database table. Classes are designed to have all
	/// the needed name / value type pairs so that they're can be a one to one
	/// correspondence between the database and the business object collection and
	/// the physical implementation. Calculated columns are also a part of the
	/// EntityObject interface because it better to make all of these objects
	/// calculated ... so that any derived columns can be globally applied allowing
	/// clearer separation of coding layers.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class  ListMeasurementQualifierBase : EntityObject<ListMeasurementQualifier> {
        private readonly SuperbillProcedureRelation _SuperbillProcedurlanleRiationMeasurementQualifier;
        
		/// <summary>
		/// Defaults are filled only for newly created rows, and only where the column is still
		/// DBNull, so values the caller supplied are kept.
		/// </summary>
		public ListMeasurementQualifierBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			//Default the elements to something instead of null
			if	(IsCreated)
			{
			// The defaults are written under the table's write lock so that another thread cannot
			// see a row that is only partly filled.
			Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {            
                
				if (Row["MeasurementQualifierUid"] == DBNull.Value) Row["MeasurementQualifierUid"] = System.Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				// The default timestamp is UtcNow because the column is stored as UTC and the
				// getter converts it to local time.
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
				if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				}); 
			}
            // The relation wrapper is created and registered on every construction, not only for
            // new rows.
            _SuperbillProcedurlanleRiationMeasurementQualifier = new SuperbillProcedureRelation(this, "SuperbillProcedurlanleRiationMeasurementQualifier", Rule.None, Rule.None);
            AddRelation<SuperbillProcedure>("SuperbillProcedurlanleRiationMeasurementQualifier", emap.GetRelationInfo("SuperbillProcedurlanleRiationMeasurementQualifier"), _SuperbillProcedurlanleRiationMeasurementQualifier);
        }
		
	// BEGIN PROPERTIES
		// column name: MeasurementQualifierUid
		public virtual System.Guid MeasurementQualifierUid
		{
			get
			{
				// Passing false lets a DBNull key read as a default value rather than fail; the
				// value is set on creation.
				return GetRowValue<System.Guid>("MeasurementQualifierUid", false);
			}
			set
			{
				SetRowValue("MeasurementQualifierUid", value, true);
			}
		}
		// column name: ExternalID
		/// <summary>
		/// For interchange between different systems if needed
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue("ExternalID", value, false);
			}
		}
		// column name: Inactive
		/// <summary>
		/// Flag for inactive items. The application will never actually delete a item from
		/// the database as they are needed for historical reporting. Hence this flag will be
		/// used to indicate a item is no longer in use.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue("Inactive", value, true);
			}
		}
		// column name: Name
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue("Name", value, true);
			}
		}
		// column name: ANSICode
		public virtual string ANSICode
		{
			get
			{
				return GetRowValue<string>("ANSICode", false);
			}
			set
			{
				SetRowValue("ANSICode", value, false);
			}
		}
		// column name: Notes
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue("Notes", value, false);
			}
		}
		// column name: LastModifiedByUid
		/// <summary>
		/// Who last modified the object being stored
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue("LastModifiedByUid", value, false);
			}
		}
		// column name: LastModifiedDate
		/// <summary>
		/// Date in which the object was last modified from the user interface
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed through without conversion, so the empty marker is
				// never moved by a time-zone offset.
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				if (dt == DateTime.MinValue)
                    return dt;

                return dt.ToLocalTime();
			}
			set
			{
                // Values are stored as UTC; for example, 14:00 local at UTC+2 is stored as 12:00
                // and read back as 14:00.
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		// column name: UserDefined
		/// <summary>
		/// User defined Flag that storing the measurement qualifier type
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue("UserDefined", value, true);
			}
		}
	// BEGIN RELATIONSHIPS
		public SuperbillProcedureRelation SuperbillProcedurlanleRiationMeasurementQualifier {
            get { return _SuperbillProcedurlanleRiationMeasurementQualifier; }
        }

		public override bool IsDBNullValue(string propName)
        {
            // Reads the row under the table's read lock; unknown property names report false
            // rather than true.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () => {            
                switch (propName)
                {
                    // column name: MeasurementQualifierUid
                    case "MeasurementQualifierUid":
                        return Row["MeasurementQualifierUid"] == DBNull.Value;
                    // column name: ExternalID
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    // column name: Inactive
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    // column name: Name
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    // column name: ANSICode
                    case "ANSICode":
                        return Row["ANSICode"] == DBNull.Value;
                    // column name: Notes
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    // column name: LastModifiedByUid
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    // column name: LastModifiedDate
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    // column name: UserDefined
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    default:
                        return false;
                }
            }); 
        }
        
		public override bool IsComplete
		{
			get
			{
          	// LastModifiedDate is required in the map but is not checked here; the constructor
          	// defaults it for new rows.
          	return Row["MeasurementQualifierUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value
                ;
          	}
		}

		/// <summary>
		/// Nullable columns return null rather than a default value when they hold DBNull.
		/// </summary>
		public override object GetProperty(string propName)
        {
			switch (propName)
            {
                // The Guid columns have no DBNull check, so a null LastModifiedByUid reads back
                // through the typed getter.
                case "MeasurementQualifierUid": 
                    return MeasurementQualifierUid;
                case "ExternalID": 
                	if (Row["ExternalID"] == DBNull.Value)
						return null;
					else
                    return ExternalID;
                case "Inactive": 
                	if (Row["Inactive"] == DBNull.Value)
						return null;
					else
                    return Inactive;
                case "Name": 
                	if (Row["Name"] == DBNull.Value)
						return null;
					else
                    return Name;
                case "ANSICode": 
                	if (Row["ANSICode"] == DBNull.Value)
						return null;
					else
                    return ANSICode;
                case "Notes": 
                	if (Row["Notes"] == DBNull.Value)
						return null;
					else
                    return Notes;
                case "LastModifiedByUid": 
                    return LastModifiedByUid;
                case "LastModifiedDate": 
                	if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
                    return LastModifiedDate;
                case "UserDefined": 
                	if (Row["UserDefined"] == DBNull.Value)
						return null;
					else
                    return UserDefined;
				}
			return base.GetProperty(propName);
		}
		
		public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null key becomes Guid.Empty rather than DBNull, which keeps the row's primary
                // key present.
                case "MeasurementQualifierUid":
                    if (value == null)
                            MeasurementQualifierUid = Guid.Empty;
                    else
                        MeasurementQualifierUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
					case "ExternalID":
                    // A null value is written straight to the row as DBNull under the write lock,
                    // skipping the typed setter.
                    if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => {            
Row["ExternalID"] = DBNull.Value; 
						return DBNull.Value; }); 
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
					case "Inactive":
                    if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => {            
Row["Inactive"] = DBNull.Value; 
						return DBNull.Value; }); 
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
					case "Name":
                    if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => {            
Row["Name"] = DBNull.Value; 
						return DBNull.Value; }); 
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
					case "ANSICode":
                    if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => {            
Row["ANSICode"] = DBNull.Value; 
						return DBNull.Value; }); 
					else
						ANSICode = (string)Convert.ChangeType(value, typeof(string));
					break;
					case "Notes":
                    if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => {            
Row["Notes"] = DBNull.Value; 
						return DBNull.Value; }); 
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
                // A null LastModifiedByUid is stored as Guid.Empty, not DBNull, even though the
                // column allows nulls.
                case "LastModifiedByUid":
                    if (value == null)
                            LastModifiedByUid = Guid.Empty;
                    else
                        LastModifiedByUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
					case "LastModifiedDate":
                    if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => {            
Row["LastModifiedDate"] = DBNull.Value; 
						return DBNull.Value; }); 
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
					case "UserDefined":
                    if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName, () => {            
Row["UserDefined"] = DBNull.Value; 
						return DBNull.Value; }); 
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				default:
					base.SetProperty (propName, value);	
					break;
			}
		}

		}

	// Relation Class
	/// <summary>
	/// This is the relationship wrapper class
	/// representing the relationship between the table ListMeasurementQualifier
	/// record and the many related records or lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class  ListMeasurementQualifierRelation : ObjectRelationBase<ListMeasurementQualifier>
	{
		public ListMeasurementQualifierRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ListMeasurementQualifierRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<ListMeasurementQualifier> GetReadOnlyList()
		{
			IEntityObjectList<ListMeasurementQualifier> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMeasurementQualifier>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		public IEntityObjectList<ListMeasurementQualifier> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMeasurementQualifier> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMeasurementQualifier>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		public IEntityObjectList<ListMeasurementQualifier> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMeasurementQualifier> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMeasurementQualifier>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public IEntityObjectList<ListMeasurementQualifier> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListMeasurementQualifier> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListMeasurementQualifier>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		public new IEntityObjectList<ListMeasurementQualifier> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMeasurementQualifier>) base.Find(qualifierFormat, parameters);
		}

	}
}
