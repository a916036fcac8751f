namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections.Generic;

	#region Entity Base ListClaimHeaderNoteCodeBase
	/// <summary>
	/// Base object for ListClaimHeaderNoteCode that encapsulate transaction table related business logic.
	/// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimHeaderNoteCodeBase : EntityObject<ListClaimHeaderNoteCode>
	{
		private readonly SuperbillRelation _SuperbillClaimHeaderNoteCode;
		/// <summary>
		/// Create an object from a data row
		/// </summary>
		/// <param name="aRow">The data row associated with the entity object.</param>
		/// <param name="aContext">The definition context of the entity object.</param>
		public ListClaimHeaderNoteCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are applied only to new rows. Loaded rows keep their stored values,
			// including nulls.
			if(IsCreated){
	//Set default values
	Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
				// A key that the caller already gave is kept; a new Guid is made only when the key
				// is empty.
				if(Row["ClaimHeaderNoteCodeUid"] == DBNull.Value) Row["ClaimHeaderNoteCodeUid"] = Guid.NewGuid();
				if(Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				// New rows count as user defined (1) unless the caller set a value.
				if(Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
				// Stored as UTC; the LastModifiedDate getter converts it to local time.
				if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				return null;
	});
			}
			// Initialize the relationships
			_SuperbillClaimHeaderNoteCode = new SuperbillRelation(this, "SuperbillClaimHeaderNoteCode", Rule.None, Rule.None);
			// The relation name has to match the key the entity map uses in GetRelationInfo, or
			// the lookup fails.
			this.AddRelation<Superbill>("SuperbillClaimHeaderNoteCode", EntityMap.GetRelationInfo("SuperbillClaimHeaderNoteCode"), _SuperbillClaimHeaderNoteCode);
		}
		/// <summary>
		/// Unique identifier of Claim Header Note Code type
		/// </summary>
		public virtual System.Guid ClaimHeaderNoteCodeUid { 
			get { return GetRowValue<System.Guid>("ClaimHeaderNoteCodeUid", false);}
			// The last argument marks the column as required, matching the columns checked in
			// IsComplete.
			set { SetRowValue<System.Guid>("ClaimHeaderNoteCodeUid", value, true); }
		}
		/// <summary>
		/// External origin ID
		/// </summary>
		public virtual string ExternalID { 
			get { return GetRowValue<System.String>("ExternalID", false);}
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		/// <summary>
		/// Inactive
		/// </summary>
		public virtual bool Inactive { 
			get { return GetRowValue<System.Boolean>("Inactive", true);}
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		/// <summary>
		/// Claim Header Note Code Name
		/// </summary>
		public virtual string Name { 
			get { return GetRowValue<System.String>("Name", true);}
			set { SetRowValue<System.String>("Name", value, true); }
		}
		/// <summary>
		/// Claim Header Note Code
		/// </summary>
		public virtual string ANSICode { 
			get { return GetRowValue<System.String>("ANSICode", false);}
			set { SetRowValue<System.String>("ANSICode", value, false); }
		}
		/// <summary>
		/// Notes
		/// </summary>
		public virtual string Notes { 
			get { return GetRowValue<System.String>("Notes", false);}
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		public virtual short UserDefined { 
			get { return GetRowValue<System.Int16>("UserDefined", true);}
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		/// <summary>
		/// Last Modified By (User)
		/// </summary>
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Date/time record was last modified
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			// DateTime.MinValue is returned as it is, so an unset date is not shifted by the local
			// offset. Any other value is stored in UTC and returned in local time.
			get { var ret = GetRowValue<System.DateTime>("LastModifiedDate", true); return ret == DateTime.MinValue? ret : ret.ToLocalTime();;}
			// Converts to UTC before storing, for example 10:00 local at UTC-5 is stored as 15:00.
			// MinValue is stored unchanged.
			set { var val = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))); SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue? val: val.ToUniversalTime(), true); }
		}
		/// <summary>
		/// ListClaimHeaderNoteCode of SuperbillClaimHeaderNoteCode
		/// </summary>
		public SuperbillRelation SuperbillClaimHeaderNoteCode
		{
			get { return _SuperbillClaimHeaderNoteCode; }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Reads under the table's read lock. Unknown property names return false rather than
			// throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch(propName) {
					case "ClaimHeaderNoteCodeUid":		return Row["ClaimHeaderNoteCodeUid"] == DBNull.Value;
					case "ExternalID":		return Row["ExternalID"] == DBNull.Value;
					case "Inactive":		return Row["Inactive"] == DBNull.Value;
					case "Name":		return Row["Name"] == DBNull.Value;
					case "ANSICode":		return Row["ANSICode"] == DBNull.Value;
					case "Notes":		return Row["Notes"] == DBNull.Value;
					case "UserDefined":		return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":		return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":		return Row["LastModifiedDate"] == DBNull.Value;
					default:break;}
				return false;
			});
		}
		/// <summary>
		/// Check whether all non-null columns are set with some values
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is not checked here, although the constructor gives it a
				// default on new rows.
				return (
				Row["ClaimHeaderNoteCodeUid"] != DBNull.Value
				&& Row["Inactive"] != DBNull.Value
				&& Row["Name"] != DBNull.Value
				&& Row["UserDefined"] != DBNull.Value
				);
			}
		}
		/// <summary>
		/// Get the value of a column property
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				// The Guid columns are returned through their typed properties without a DBNull
				// check, unlike the other columns.
				case "ClaimHeaderNoteCodeUid":		return ClaimHeaderNoteCodeUid;
				case "ExternalID":		return Row["ExternalID"] == DBNull.Value? null: (object)ExternalID;
				case "Inactive":		return Row["Inactive"] == DBNull.Value? null: (object)Inactive;
				case "Name":		return Row["Name"] == DBNull.Value? null: (object)Name;
				case "ANSICode":		return Row["ANSICode"] == DBNull.Value? null: (object)ANSICode;
				case "Notes":		return Row["Notes"] == DBNull.Value? null: (object)Notes;
				case "UserDefined":		return Row["UserDefined"] == DBNull.Value? null: (object)UserDefined;
				// A null row value is not turned into null here the way the other nullable columns
				// are.
				case "LastModifiedByUid":		return LastModifiedByUid;
				case "LastModifiedDate":		return Row["LastModifiedDate"] == DBNull.Value? null: (object)LastModifiedDate;
				default:break;}
				// Names not listed above go to the base entity.
				return base.GetProperty(propName);
		}
		/// <summary>
		/// Set the value of a column property
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				case "ClaimHeaderNoteCodeUid":
				// A null key becomes Guid.Empty rather than DBNull, so the key column is never
				// made null through this path.
				ClaimHeaderNoteCodeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;
				case "ExternalID":
				// Null writes DBNull directly under the write lock, because the typed setter
				// cannot take null.
				if(value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ExternalID"] = DBNull.Value; });
					break;
				}
				ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Inactive":
				if(value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
					break;
				}
				Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
				case "Name":
				if(value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Name"] = DBNull.Value; });
					break;
				}
				Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "ANSICode":
				if(value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ANSICode"] = DBNull.Value; });
					break;
				}
				ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "Notes":
				if(value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
					break;
				}
				Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				break;
				case "UserDefined":
				if(value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
					break;
				}
				UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				break;
				case "LastModifiedByUid":
				// As with the key, null is stored as Guid.Empty, not DBNull, so the column no
				// longer reads as null afterwards.
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;
				case "LastModifiedDate":
				if(value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
					break;
				}
				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
				default:
				base.SetProperty(propName, value);
				break;}
		}
	}
    #endregion Entity Base ListClaimHeaderNoteCodeBase
   
	#region Entity ListClaimHeaderNoteCode
	/// <summary>
	/// Relationship object that encapsulate information of the inverse or multiplicity.
	/// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimHeaderNoteCodeRelation : ObjectRelationBase<ListClaimHeaderNoteCode>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eo">The associated entity object.</param>
		/// <param name="aRelation">Relationship name.</param>
		public ListClaimHeaderNoteCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}
		
		/// <summary>
		/// Constructor that initiate the relationship with constraint override.
		/// </summary>
		/// <param name="eo">The associated entity object.</param>
		/// <param name="aRelation">Relationship name.</param>
		/// <param name="updateRule">updateRule.</param>
		/// <param name="deleteRule">deleteRule.</param>
		public ListClaimHeaderNoteCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Get a read only list of ListClaimHeaderNoteCode.
		/// </summary>
		/// <returns>
		/// Return an IEntityObjectList that is converted from list and mark as readonly.
		/// </returns>
		public IEntityObjectList<ListClaimHeaderNoteCode> GetReadOnlyList()
		{
			// The list is built by the map factory so it has the type registered for
			// ListClaimHeaderNoteCode. It is then filled and marked read only, so callers cannot
			// change the relation through it.
			IEntityObjectList<ListClaimHeaderNoteCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimHeaderNoteCode>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Get a sorted list of ListClaimHeaderNoteCode by property name.
		/// </summary>
		/// <param name="propName">The property of ListClaimHeaderNoteCode to be sorted on.</param>
		/// <param name="dir">SortDirection.</param>
		/// <returns>
		/// Return an IEntityObjectList that is converted from list in the sorted order based on a single property.
		/// </returns>
		public IEntityObjectList<ListClaimHeaderNoteCode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimHeaderNoteCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimHeaderNoteCode>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Get a sorted list of ListClaimHeaderNoteCode by array of property names.
		/// </summary>
		/// <param name="propertyNames">An array of properties of ListClaimHeaderNoteCode to be sorted on, in property name.</param>
		/// /// <param name="dir">SortDirection.</param>
		/// <returns>
		/// Return an IEntityObjectList that is converted from list in the sorted order based on the array of properties.
		/// </returns>
		public IEntityObjectList<ListClaimHeaderNoteCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimHeaderNoteCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimHeaderNoteCode>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Get a sorted list of ListClaimHeaderNoteCode by providing a customized IComparer.
		///Example:
		///  SortedEntityList sl=new SortedEntityList(el.Relation.GetSortedList(new ListClaimHeaderNoteCodeComparer()));
		/// </summary>
		/// <param name="comparer">ListClaimHeaderNoteCode comparer.</param>
		/// <returns>
		/// Return an IEntityObjectList that is converted from list in the sorted order based
		/// on the ListClaimHeaderNoteCodeComparer.
		/// </returns>
		public IEntityObjectList<ListClaimHeaderNoteCode> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListClaimHeaderNoteCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimHeaderNoteCode>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Find a list of ListClaimHeaderNoteCode in the database using formatted clause.
		/// Aught be formatted to avoid injection.
		/// Example: Find(@"Name = '{0}' or Address = '{1}'", "John", "1234 Main")
		/// </summary>
		public new IEntityObjectList<ListClaimHeaderNoteCode> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for ListClaimHeaderNoteCode.
			return (IEntityObjectList<ListClaimHeaderNoteCode>)base.Find(qualifierFormat, parameters);
		}
	}
    #endregion Entity ListClaimHeaderNoteCode

	#region Entity ListClaimHeaderNoteCodeFactory
	/// <summary>
	/// The entity factory.
	/// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimHeaderNoteCodeFactory : ObjectFactoryTable<ListClaimHeaderNoteCode>
	{
		/// <summary>
		/// Constructor. 
		/// </summary>
		/// <param name="context">ObjectContext instance.</param>
		public ListClaimHeaderNoteCodeFactory(ObjectContext context) : base(context)
		{
		}
        /// <summary>  
		/// Create object by using pre-loaded key values in the same order in the map without validate whether it exists in database.
		/// </summary>
		/// <returns>Newly created instance with list of keys.</returns>
		public ListClaimHeaderNoteCode CreateObject(System.Guid pkvalue)
		{
			// Like ListClaimFormLayoutFactory.CreateObject, this does not check the database, so a
			// duplicate key only fails when saved.
			return (ListClaimHeaderNoteCode)CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Reloads the object with the key values provided.
		/// </summary>
		/// <returns>Newly created object instance.</returns>
		public ListClaimHeaderNoteCode ReplaceObject(System.Guid arg0)
		{
			return (ListClaimHeaderNoteCode)ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Load a object by key values in the same order of the map.
		/// </summary>
		/// <returns>Null if object was not found base on args.</returns>
	    public new ListClaimHeaderNoteCode FindObject(System.Guid arg0)
		{
			// The cast to object calls the base FindObject instead of this method. Returns null
			// when no row has this key.
			return (ListClaimHeaderNoteCode)FindObject((object)arg0); 
		}
		/// <summary>
		/// Find all matched instance in the table.
		/// </summary>
		/// <code>Factory.Find(Qualifier.Parse("where columnName = 'searchValue'")); </code>
		/// <returns>A list of matched instances.</returns>
        public new IEntityObjectList<ListClaimHeaderNoteCode> Find(Qualifier q) 
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find a list of objects you provided the qualifier format.
		/// Example: Find(@"Name = '{0}' or Address = '{1}'", "John", "1234 Main") 
		/// </summary>
		public new IEntityObjectList<ListClaimHeaderNoteCode> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Calls base.Find directly, which skips the Find(Qualifier) wrapper in this class.
			return base.Find(q);
		}
		/// <summary>
		/// Find a list of objects you provided the stored procedure (sSPName) and its arguments (args) 
		/// </summary>
		public IEntityObjectList<ListClaimHeaderNoteCode> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimHeaderNoteCode>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find all instances in the database.
		/// </summary>
		/// <code>Factory.Find(Qualifier.Parse("where columnName = 'searchValue'")); </code>
		/// <returns>A read only list of matched instances.</returns>
		public new IEntityObjectList<ListClaimHeaderNoteCode> FindAllObjects()
		{
			return (IEntityObjectList<ListClaimHeaderNoteCode>)base.FindAllObjects();
		}

		/// <summary>
		/// Find a stored procedure and its arguments without cache
		/// </summary>
		public IEntityObjectList<ListClaimHeaderNoteCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Uses the context's ReplaceEntityList, so the rows from the stored procedure
			// overwrite the cached copies instead of being merged with them.
			return (IEntityObjectList<ListClaimHeaderNoteCode>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Executes a query with dynamically contructed criteria directly against the database with a  select TOP {limit} and 
		/// returns a list of objects.  Could be used as a SQLPager
		/// Qualifier.Format(@"{{TOP {0}}} where Name = '{1}' or Address = '{2}'", 30, "John", "1234 Main") 
		/// </summary>
		/// <returns>A list of ListClaimHeaderNoteCode sorted by the condition.</returns>
	public new IEntityObjectList<ListClaimHeaderNoteCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed separately from the formatted qualifier, so callers should not
			// also put TOP in the format string.
			return (IEntityObjectList<ListClaimHeaderNoteCode>)FindWithLimit(limit, q);
		}
	}

	#endregion Entity ListClaimHeaderNoteCodeFactory
}
