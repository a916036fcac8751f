#pragma warning restore 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	
	#region ListEligibilityStatusBase
    /// <summary>
    /// Creates a new ListEligibilityStatus.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListEligibilityStatusBase : EntityObject<ListEligibilityStatus>
	{
        private readonly EligibilityRequestRelation _EligibilityRequestEligibilityStatus;
		
        private readonly ListEligibilityAAAErrorCodeRelation _ListEligibilityAAAErrorCodeEligibilityStatus;
		
        private readonly PersonInsurancePlanRelation _PersonInsurancePlanEligibilityStatus;

        /// <summary>
        /// Constructs a ListEligibilityStatus around a DataRow.
        /// </summary>
        /// <param name="aRow">A DataRow.</param>
        /// <param name="aContext">The ObjectContext.</param>
		public ListEligibilityStatusBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, and only where the column is still
			// DBNull. A value already set by the caller, such as a supplied key, is kept.
			if (IsCreated)
			{
				// The row is written under the table's write lock so that other threads sharing
				// the context see either none or all of the defaults.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
				
					if(Row["EligibilityStatusUid"] == DBNull.Value)
						Row["EligibilityStatusUid"] = System.Guid.NewGuid();
								
					if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
								
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
								
					if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
				});
				
			}
			
			// Deleting this status sets the foreign key to null on linked EligibilityRequest rows
			// (SetNull) instead of deleting them.
			this._EligibilityRequestEligibilityStatus = new EligibilityRequestRelation(this, "EligibilityRequestEligibilityStatus", Rule.None, Rule.SetNull);
			this.AddRelation<EligibilityRequest>("EligibilityRequestEligibilityStatus", EntityMap.GetRelationInfo("EligibilityRequestEligibilityStatus"), this._EligibilityRequestEligibilityStatus);
			// The error-code relation uses Rule.None for delete, unlike the other two relations,
			// so linked ListEligibilityAAAErrorCode rows are not nulled by this relation.
			this._ListEligibilityAAAErrorCodeEligibilityStatus = new ListEligibilityAAAErrorCodeRelation(this, "ListEligibilityAAAErrorCodeEligibilityStatus", Rule.None, Rule.None);
			this.AddRelation<ListEligibilityAAAErrorCode>("ListEligibilityAAAErrorCodeEligibilityStatus", EntityMap.GetRelationInfo("ListEligibilityAAAErrorCodeEligibilityStatus"), this._ListEligibilityAAAErrorCodeEligibilityStatus);
			// Linked PersonInsurancePlan rows also have their foreign key set to null when this
			// status is deleted.
			this._PersonInsurancePlanEligibilityStatus = new PersonInsurancePlanRelation(this, "PersonInsurancePlanEligibilityStatus", Rule.None, Rule.SetNull);
			this.AddRelation<PersonInsurancePlan>("PersonInsurancePlanEligibilityStatus", EntityMap.GetRelationInfo("PersonInsurancePlanEligibilityStatus"), this._PersonInsurancePlanEligibilityStatus);

		}
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the EligibilityStatusUid.
		/// </summary>
		public virtual System.Guid EligibilityStatusUid
		{
			// table primary key
			get { return this.GetRowValue<System.Guid>("EligibilityStatusUid", false); }
			// The key setter passes true as the last SetRowValue argument, as the required columns
			// do.
			set { this.SetRowValue<System.Guid>("EligibilityStatusUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the ExternalID.
		/// </summary>
		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID", false); }
			set { this.SetRowValue<string>("ExternalID", value, false ); }
		}

		/// <summary>
		/// Gets or sets the Inactive.
		/// </summary>
		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true); }
			set { this.SetRowValue<bool>("Inactive", value, true ); }
		}

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		public virtual string Name
		{
			get { return this.GetRowValue<string>("Name", true); }
			set { this.SetRowValue<string>("Name", value, true ); }
		}

		/// <summary>
		/// Gets or sets the ANSICode.
		/// </summary>
		public virtual string ANSICode
		{
			get { return this.GetRowValue<string>("ANSICode", false); }
			set { this.SetRowValue<string>("ANSICode", value, false ); }
		}

		/// <summary>
		/// Gets or sets the ActiveCoverage.
		/// </summary>
		public virtual System.Boolean ActiveCoverage
		{
			// This reads the column as a non-nullable bool. Use ActiveCoverageNull to tell DBNull
			// apart from false.
			get { return this.GetRowValue<System.Boolean>("ActiveCoverage", false); }
			set { this.SetRowValue<System.Boolean>("ActiveCoverage", value, false ); }
		}

		/// <summary>
		/// Gets or sets the ActiveCoverageNull.
		/// </summary>
		public virtual System.Nullable<System.Boolean> ActiveCoverageNull
		{
			get 
			{ 
				// DBNull is checked under the read lock so that a null column reads as null rather
				// than as false.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object v = Row["ActiveCoverage"];
					return v == DBNull.Value ? null : (Nullable<System.Boolean>)ActiveCoverage;
				});

			}
			set 
			{ 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// A value is routed through ActiveCoverage. Null writes DBNull directly,
					// because a bool property cannot hold null.
					if (value.HasValue)
						ActiveCoverage = value.Value;
					else
						Row["ActiveCoverage"] = DBNull.Value; 
				});

			}
		}

		/// <summary>
		/// Gets or sets the Notes.
		/// </summary>
		public virtual string Notes
		{
			get { return this.GetRowValue<string>("Notes", false); }
			set { this.SetRowValue<string>("Notes", value, false ); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			// A DBNull column cannot be told apart here from whatever the non-nullable getter
			// returns. Check it with IsDBNullValue("LastModifiedByUid").
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false ); }
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Stored values are UTC and returned as local time. DateTime.MinValue is passed
			// through unconverted, so an unset date stays MinValue and does not shift by the
			// offset.
			get { var dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			// The value is converted to UTC before storage. For example, 12:00 local at UTC+2 is
			// stored as 10:00. MinValue is stored unchanged.
			set { var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true ); }
		}

		/// <summary>
		/// Gets or sets the UserDefined.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return this.GetRowValue<System.Int16>("UserDefined", true); }
			set { this.SetRowValue<System.Int16>("UserDefined", value, true ); }
		}
		
		#region Relations
		/// <summary>
		///  Returns a EligibilityRequestRelation to navigate over the EligibilityRequest objects
		///  related to this ListEligibilityStatus object by the EligibilityStatusUid property.
		/// </summary>
		/// <remarks>
		/// RelName: EligibilityRequestEligibilityStatus
		/// </remarks>
		public EligibilityRequestRelation EligibilityRequestEligibilityStatus
		{ 
			get { return _EligibilityRequestEligibilityStatus; }
		}
		
		/// <summary>
		///  Returns a ListEligibilityAAAErrorCodeRelation to navigate over the ListEligibilityAAAErrorCode objects
		///  related to this ListEligibilityStatus object by the EligibilityStatusUid property.
		/// </summary>
		/// <remarks>
		/// RelName: ListEligibilityAAAErrorCodeEligibilityStatus
		/// </remarks>
		public ListEligibilityAAAErrorCodeRelation ListEligibilityAAAErrorCodeEligibilityStatus
		{ 
			get { return _ListEligibilityAAAErrorCodeEligibilityStatus; }
		}
		
		/// <summary>
		///  Returns a PersonInsurancePlanRelation to navigate over the PersonInsurancePlan objects
		///  related to this ListEligibilityStatus object by the EligibilityStatusUid property.
		/// </summary>
		/// <remarks>
		/// RelName: PersonInsurancePlanEligibilityStatus
		/// </remarks>
		public PersonInsurancePlanRelation PersonInsurancePlanEligibilityStatus
		{ 
			get { return _PersonInsurancePlanEligibilityStatus; }
		}

		#endregion
		
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Returns true if the property is null, false otherwise.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    // An unrecognised property name returns false rather than throwing.
		    return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
		    {
				return 
					propName == "EligibilityStatusUid" ? Row["EligibilityStatusUid"] == DBNull.Value : 
					propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : 
					propName == "Inactive" ? Row["Inactive"] == DBNull.Value : 
					propName == "Name" ? Row["Name"] == DBNull.Value : 
					propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value : 
					propName == "ActiveCoverage" ? Row["ActiveCoverage"] == DBNull.Value : 
					propName == "Notes" ? Row["Notes"] == DBNull.Value : 
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
					propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
				false;
			});
		}
		
		/// <summary>
		/// Returns true if all the required properties have values.
		/// </summary>
		public override bool IsComplete
		{
			// Only these four columns are checked, although the map marks more as required.
			get { return 
				Row["EligibilityStatusUid"] != DBNull.Value && 
				Row["Inactive"] != DBNull.Value && 
				Row["Name"] != DBNull.Value && 
				Row["UserDefined"] != DBNull.Value && 
			true; }
		}
		
        /// <summary>
        /// Returns the value of the property.  Returns DBNull.Value if the value is null in the database.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <returns>The property value or DBNull.Value.</returns>
		public override object GetProperty(string propName)
		{
            switch(propName)
            {
			case "EligibilityStatusUid":
				// Guid properties return their typed value even when the column is DBNull. Other
				// properties return null in that case.
				return this.EligibilityStatusUid;
				
			case "ExternalID":
				return Row["ExternalID"] == DBNull.Value ? null : ExternalID; 
				
			case "Inactive":
				return Row["Inactive"] == DBNull.Value ? null : (object)Inactive; 
				
			case "Name":
				return Row["Name"] == DBNull.Value ? null : Name; 
				
			case "ANSICode":
				return Row["ANSICode"] == DBNull.Value ? null : ANSICode; 
				
			case "ActiveCoverage":
				return Row["ActiveCoverage"] == DBNull.Value ? null : (object)ActiveCoverage; 
				
			case "Notes":
				return Row["Notes"] == DBNull.Value ? null : Notes; 
				
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
				
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate; 
				
			case "UserDefined":
				return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined; 
				default:
				return base.GetProperty(propName);
			}
		}
		
        /// <summary>
        /// Sets the value of the property.
        /// </summary>
        /// <param name="propName">The property name.</param>
        /// <param name="value">The property value.</param>
		public override void SetProperty(string propName, object value)
		{
            switch(propName)
            {
			case "EligibilityStatusUid":
				// Null becomes Guid.Empty rather than DBNull, because the key column cannot hold
				// null here.
				EligibilityStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				
			case "ExternalID":	
				// Null writes DBNull straight to the row under the write lock. Other values go
				// through Convert.ChangeType, which throws if the value cannot convert.
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; });
				else		
					ExternalID = (string)Convert.ChangeType(value, typeof(string));
				break;
				
			case "Inactive":	
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
				else		
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				
			case "Name":	
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
				else		
					Name = (string)Convert.ChangeType(value, typeof(string));
				break;
				
			case "ANSICode":	
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ANSICode"] = DBNull.Value; });
				else		
					ANSICode = (string)Convert.ChangeType(value, typeof(string));
				break;
				
			case "ActiveCoverage":	
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ActiveCoverage"] = DBNull.Value; });
				else		
					ActiveCoverage = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				
			case "Notes":	
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
				else		
					Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
				
			case "LastModifiedByUid":
				// As with the key, null becomes Guid.Empty instead of DBNull, even though this
				// column allows nulls.
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				
			case "LastModifiedDate":	
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
				else		
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
				
			case "UserDefined":	
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
				else		
					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
			default:
				// Names not listed here are handled by the base class.
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion // end Public Methods
	}
	#endregion // ListEligibilityStatusBase
	
	#region ListEligibilityStatusRelation
    /// <summary>
    /// Represents a one-to-many relation to the ListEligibilityStatus.
    /// ListEligibilityStatus relationship and navigation methods.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEligibilityStatusRelation : ObjectRelationBase<ListEligibilityStatus>
	{
		
        /// <summary>
        /// Constructs a ListEligibilityStatusRelation.
        /// </summary>
		public ListEligibilityStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructs a ListEligibilityStatusRelation.
        /// </summary>
		public ListEligibilityStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a read only list of objete from the database.
        /// </summary>
        public IEntityObjectList<ListEligibilityStatus> GetReadOnlyList()
        {
			// The list is created empty and then filled from the relation, so changes to the
			// relation afterwards do not change this list.
			IEntityObjectList<ListEligibilityStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityStatus>();

			CopyToListAndMakeReadOnly(list);
			
			return list;
        }

        /// <summary>
        /// Returns a sorted list of objects from the database.
        /// </summary>
		public IEntityObjectList<ListEligibilityStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityStatus>();

			// Sorting is done on the copy, so the order of the relation itself is left unchanged.
			CopyToListAndSort(list, propName, dir);
			
			return list;
		}

        /// <summary>
        /// Returns a sorted list of objects from the database.
        /// </summary>
		public IEntityObjectList<ListEligibilityStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityStatus>();

			CopyToListAndSort(list, propertyNames, dir);
			
			return list;
		}
		
        /// <summary>
        /// Returns a sorted list of objects from the database.
        /// </summary>
		public IEntityObjectList<ListEligibilityStatus> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListEligibilityStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityStatus>();

			CopyToListAndSort(list, comparer);
			
			return list;
		}
		
        /// <summary>
        /// Returns an ad hoc search of objects from the database.
        /// </summary>
		public IEntityObjectList<ListEligibilityStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// The base returns an untyped list, and it is cast here to the typed list.
			return (IEntityObjectList<ListEligibilityStatus>)base.Find(qualifierFormat, parameters);
        }
	}
	#endregion // ListEligibilityStatusRelation
	
	#region ListEligibilityStatusFactory
	/// <summary>
    /// Represents a factory for getting instances of ListEligibilityStatus with out calling the database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEligibilityStatusFactory : ObjectFactoryTable<ListEligibilityStatus>   
    {
		public ListEligibilityStatusFactory(ObjectContext context) : base(context)
		{
		}

        /// <summary>
        /// Creates a new instance of a ListEligibilityStatus.
        /// </summary>
		public ListEligibilityStatus CreateObject(System.Guid pkvalue)
        {
			// The caller supplies the key, even though new rows without one get a Guid in the
			// constructor.
			return base.CreateObject(pkvalue);			
        }
        
		/// <summary>
        /// Replaces an existing instance of a ListEligibilityStatus, attached to the context, from the database.
        /// </summary>
		public ListEligibilityStatus ReplaceObject(System.Guid arg0)
        {
			// The instance attached to the context is reloaded from the database rather than a new
			// one being created.
			return base.ReloadObject(arg0);
		}
        
		/// <summary>
        /// Returns an instance of a ListEligibilityStatus or null of that ListEligibilityStatus doesn't exist.
        /// </summary>
        public ListEligibilityStatus FindObject(System.Guid arg0)
        {
			// This returns null when no status has this key.
			return base.FindObject(arg0);			
		}

        /// <summary>
        /// Executes an ad hoc qualifier against the database.
        /// </summary>
        /// <param name="q">A qualifier</param>
        /// <returns>An EntityObjectList of ListEligibilityStatus objects.</returns>
		public IEntityObjectList<ListEligibilityStatus> Find(Neo.Core.Qualifier q)
        {
			return base.Find(q);
		}

        /// <summary>
        /// Executes an ad hoc query against the database.
        /// </summary>
        /// <param name="qualifierFormat">the query string</param>
        /// <param name="parameters">parameters</param>
        /// <returns>An EntityObjectList of ListEligibilityStatus objects.</returns>
		public IEntityObjectList<ListEligibilityStatus> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            
			return base.Find(q);
		}			

        /// <summary>
        /// Uses the given stored procedure to find an entity list.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <param name="args">Parameters to the stored procedure</param>
        /// <returns>The EntityObjectList.</returns>
        public IEntityObjectList<ListEligibilityStatus> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListEligibilityStatus>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns all objectes from the database.  
        /// </summary>
        public IEntityObjectList<ListEligibilityStatus> FindAllObjects()
        {
			// This includes Inactive statuses.
			return (IEntityObjectList<ListEligibilityStatus>)base.FindAllObjects();
		}

        /// <summary>
        /// Uses the given stored procedure to find an entity list.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <param name="args">Parameters to the stored procedure</param>
        /// <returns>The EntityObjectList.</returns>
 		public IEntityObjectList<ListEligibilityStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
			// Matching instances in the context are replaced with the rows returned by the stored
			// procedure.
			return (IEntityObjectList<ListEligibilityStatus>)Context.ReplaceEntityList(sSPName, args);
        }
		
        /// <summary>
        /// Returns objectes from the database. 
        /// </summary>
        /// <param name="limit">limit</param>
        /// <param name="qualifierFormat">the query string</param>
        /// <param name="parameters">parameters</param>
        /// <returns>An EntityObjectList of ListEligibilityStatus objects.</returns>
		public IEntityObjectList<ListEligibilityStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            
			return (IEntityObjectList<ListEligibilityStatus>)base.FindWithLimit(limit, q);
		}			
	}
    #endregion // ListEligibilityStatusFactory
}
