/*
 * Maps the ListEMServiceSite table to a typed entity and describes that table to the Neo
 * framework. ListEMServiceSiteBase wraps one System.Data.DataRow. Its typed properties read and
 * write columns of that row, and GetProperty, SetProperty and IsDBNullValue give access by
 * property name, turning DBNull into null and back. Row writes that bypass the typed setters, and
 * the null checks, run under the context's EntityObjectLock for emap.TableName.
 * ListEMServiceSiteFactory creates, loads and queries these objects, and ListEMServiceSiteRelation
 * hands out typed lists of related objects. ListEMServiceSiteMap supplies the column names,
 * primary key, DataTable schema and per-column metadata.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed view over one row of the ListEMServiceSite table. Every property name used below
	/// matches a column name in ListEMServiceSiteMap.columns, so adding a column means touching the
	/// properties, IsDBNullValue, GetProperty, SetProperty and the map together.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEMServiceSiteBase : Neo.Framework.EntityObject<ListEMServiceSite>
	{
		/// <summary>
		/// The row and context are owned by the base class, and this constructor only adds defaults
		/// for newly created objects.
		/// </summary>
		public ListEMServiceSiteBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			
			
			// Rows loaded from the database keep whatever values they already hold; only a created
			// object gets defaults, and only for columns still DBNull.
			if(this.IsCreated)
			{
				
				{
					// The defaults are written under the write lock for this table, so other
					// threads using the same context lock do not see a half-initialised row.
					Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
											this.Context.EntityObjectLock,
											emap.TableName,
											() =>
										  	{
												// Initialize default values on a new object.
												if(base.Row["PlaceOfServiceID"] == System.DBNull.Value)
												 	 base.Row["PlaceOfServiceID"] = (int)0;
												// Name and LastModifiedDate are required by the map
												// but get no default here, so a new object stays
												// incomplete until Name is set.
												if(base.Row["TypeOfServiceID"] == System.DBNull.Value)
												 	 base.Row["TypeOfServiceID"] = (int)0;
												if(base.Row["PlaceOfServiceDetailID"] == System.DBNull.Value)
												 	 base.Row["PlaceOfServiceDetailID"] = (int)0;
												if(base.Row["Inactive"] == System.DBNull.Value)
												 	 base.Row["Inactive"] = false;
												// UserDefined starts at 1 rather than 0, and the
												// cast to short matches the column type declared in
												// WriteBasicSchema.
												if(base.Row["UserDefined"] == System.DBNull.Value)
												 	 base.Row["UserDefined"] = (short)1;
											}
										);
				}
			}
		}
		
		#region Public Persisted Properties

		/// <summary>
		/// Primary key column; for new objects the map's GetPkInitializer supplies a fresh Guid.
		/// </summary>
		public virtual System.Guid EMServiceSiteUid 
		{
			get
			{
				return (this.GetRowValue<System.Guid>("EMServiceSiteUid",  false));
			}
			set
			{
				this.SetRowValue<System.Guid>("EMServiceSiteUid", value,  true);
			}
		}
		
		
		public virtual string ExternalID 
		{
			get
			{
				return (this.GetRowValue<string>("ExternalID",  false));
			}
			set
			{
				this.SetRowValue<string>("ExternalID", value,  false);
			}
		}
		
		public virtual string Name 
		{
			get
			{
				return (this.GetRowValue<string>("Name",  true));
			}
			set
			{
				this.SetRowValue<string>("Name", value,  true);
			}
		}
		
		public virtual string Notes 
		{
			get
			{
				return (this.GetRowValue<string>("Notes",  false));
			}
			set
			{
				this.SetRowValue<string>("Notes", value,  false);
			}
		}
		
		
		public virtual string ANSICode 
		{
			get
			{
				return (this.GetRowValue<string>("ANSICode",  false));
			}
			set
			{
				this.SetRowValue<string>("ANSICode", value,  false);
			}
		}
		
		/// <summary>
		/// The three integer IDs are required columns whose defaults are 0 from the constructor.
		/// </summary>
		public virtual int PlaceOfServiceID 
		{
			get
			{
				return (this.GetRowValue<int>("PlaceOfServiceID",  true));
			}
			set
			{
				this.SetRowValue<int>("PlaceOfServiceID", value,  true);
			}
		}
		
		public virtual int TypeOfServiceID 
		{
			get
			{
				return (this.GetRowValue<int>("TypeOfServiceID",  true));
			}
			set
			{
				this.SetRowValue<int>("TypeOfServiceID", value,  true);
			}
		}
		
		public virtual int PlaceOfServiceDetailID 
		{
			get
			{
				return (this.GetRowValue<int>("PlaceOfServiceDetailID",  true));
			}
			set
			{
				this.SetRowValue<int>("PlaceOfServiceDetailID", value,  true);
			}
		}
		
		public virtual bool Inactive 
		{
			get
			{
				return (this.GetRowValue<bool>("Inactive",  true));
			}
			set
			{
				this.SetRowValue<bool>("Inactive", value,  true);
			}
		}
		
		/// <summary>
		/// Stored as short; SetProperty converts incoming values with Convert.ChangeType, so a
		/// value outside the short range throws OverflowException instead of wrapping.
		/// </summary>
		public virtual short UserDefined 
		{
			get
			{
				return (this.GetRowValue<short>("UserDefined",  true));
			}
			set
			{
				this.SetRowValue<short>("UserDefined", value,  true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid 
		{
			get
			{
				return (this.GetRowValue<System.Guid>("LastModifiedByUid",  false));
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value,  false);
			}
		}
		
		/// <summary>
		/// Stored in the row as UTC and exposed as local time, matching the Utc behavior the map
		/// reports for this column.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
				// DateTime.MinValue is passed through in both directions, so an unset date neither
				// shifts by the local offset nor underflows when converted.
				System.DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate",  true);

				// convert min value to itself for abstract time zone-neutral date
				if (val == System.DateTime.MinValue)
				{
					return val;
				}
				else
				{
					// Example: with a local offset of +02:00, a stored 10:00 comes back as 12:00.
					// ToLocalTime treats a value of Unspecified kind as UTC.
					return val.ToLocalTime();
				}
			}
			set
			{
				// Convert.ChangeType on a DateTime returns the same value, so this only matters
				// when the setter is reached with an already boxed value.
				System.DateTime val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));

				// convert min value to itself for abstract time zone-neutral date
				if (val == System.DateTime.MinValue)
				{
					this.SetRowValue<System.DateTime>("LastModifiedDate", val,  true);
				}
				else
				{
					// Example: a local 12:00 at +02:00 is stored as 10:00. ToUniversalTime treats
					// a value of Unspecified kind as local time.
					this.SetRowValue<System.DateTime>("LastModifiedDate", val.ToUniversalTime(),  true);
				}

			}
		}
		#endregion
		
		/// <summary>
		/// Tells whether a named column currently holds DBNull, reading the row under the table's
		/// read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
											this.Context.EntityObjectLock,
											emap.TableName,
											() =>
											{
												// Each name is tested in turn. An unknown name
												// yields false rather than throwing, so a misspelt
												// property reads as not null.
												return	propName == "EMServiceSiteUid" ? base.Row["EMServiceSiteUid"] == System.DBNull.Value
														 : propName == "ExternalID" ? base.Row["ExternalID"] == System.DBNull.Value
														 : propName == "Name" ? base.Row["Name"] == System.DBNull.Value
														 : propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value
														 : propName == "ANSICode" ? base.Row["ANSICode"] == System.DBNull.Value
														 : propName == "PlaceOfServiceID" ? base.Row["PlaceOfServiceID"] == System.DBNull.Value
														 : propName == "TypeOfServiceID" ? base.Row["TypeOfServiceID"] == System.DBNull.Value
														 : propName == "PlaceOfServiceDetailID" ? base.Row["PlaceOfServiceDetailID"] == System.DBNull.Value
														 : propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value
														 : propName == "UserDefined" ? base.Row["UserDefined"] == System.DBNull.Value
														 : propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value
														 : propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value
														 : false;
											}
										);
		}
		
		/// <summary>
		/// True when every column with a NOT NULL requirement checked here has a value.
		/// LastModifiedDate is not among the seven columns checked, so its value does not affect
		/// the result.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return		!(base.Row["EMServiceSiteUid"] == System.DBNull.Value)
						&&	!(base.Row["Name"] == System.DBNull.Value)
						&&	!(base.Row["PlaceOfServiceID"] == System.DBNull.Value)
						&&	!(base.Row["TypeOfServiceID"] == System.DBNull.Value)
						&&	!(base.Row["PlaceOfServiceDetailID"] == System.DBNull.Value)
						&&	!(base.Row["Inactive"] == System.DBNull.Value)
						&&	!(base.Row["UserDefined"] == System.DBNull.Value);

			}
		}
		
		
		/// <summary>
		/// Returns a column's value boxed, or null when the row holds DBNull, so callers never see
		/// DBNull.Value itself.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				// This case and the LastModifiedByUid case return the typed property directly
				// without the DBNull check the other cases make.
				case "EMServiceSiteUid":  return this.EMServiceSiteUid; 
				case "ExternalID":  return base.Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID; 
				case "Name":  return base.Row["Name"] == System.DBNull.Value ? null : this.Name; 
				case "Notes":  return base.Row["Notes"] == System.DBNull.Value ? null : this.Notes; 
				case "ANSICode":  return base.Row["ANSICode"] == System.DBNull.Value ? null : this.ANSICode; 
				// The object cast lets the conditional expression combine null with a boxed int;
				// strings above need no cast.
				case "PlaceOfServiceID":  return base.Row["PlaceOfServiceID"] == System.DBNull.Value ? null : (object)this.PlaceOfServiceID; 
				case "TypeOfServiceID":  return base.Row["TypeOfServiceID"] == System.DBNull.Value ? null : (object)this.TypeOfServiceID; 
				case "PlaceOfServiceDetailID":  return base.Row["PlaceOfServiceDetailID"] == System.DBNull.Value ? null : (object)this.PlaceOfServiceDetailID; 
				case "Inactive":  return base.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive; 
				case "UserDefined":  return base.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined; 
				case "LastModifiedByUid":  return this.LastModifiedByUid; 
				// A non-null date is returned through the property, so it arrives converted to
				// local time.
				case "LastModifiedDate":  return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate; 
				// Names not mapped here go to the base class, which may handle inherited or
				// computed properties.
				default: return base.GetProperty(propName);
			}

		}
		
		/// <summary>
		/// Sets a column by name from an untyped value. Null clears the column to DBNull directly
		/// under the write lock, while any other value is converted with Convert.ChangeType and
		/// passed through the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
				// A null Guid becomes Guid.Empty rather than DBNull, so this primary key column is
				// never cleared by SetProperty.
				case "EMServiceSiteUid": this.EMServiceSiteUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID":
					// Clearing writes straight to the row and skips the ExternalID setter; the
					// lambda returns the assigned value.
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["ExternalID"] = System.DBNull.Value;}
															);
					} else {
						// Convert.ChangeType turns any IConvertible into a string, for example the
						// int 42 into "42"; the map's maximum size of 10 is not checked here.
						this.ExternalID = (string) System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["Name"] = System.DBNull.Value;}
															);
					} else {
						this.Name = (string) System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["Notes"] = System.DBNull.Value;}
															);
					} else {
						this.Notes = (string) System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "ANSICode":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["ANSICode"] = System.DBNull.Value;}
															);
					} else {
						this.ANSICode = (string) System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "PlaceOfServiceID":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["PlaceOfServiceID"] = System.DBNull.Value;}
															);
					} else {
						// A string such as "7" converts to 7, while text that is not a number
						// makes Convert.ChangeType throw FormatException.
						this.PlaceOfServiceID = (int) System.Convert.ChangeType(value, typeof(int));
					}
					break;
				case "TypeOfServiceID":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["TypeOfServiceID"] = System.DBNull.Value;}
															);
					} else {
						this.TypeOfServiceID = (int) System.Convert.ChangeType(value, typeof(int));
					}
					break;
				case "PlaceOfServiceDetailID":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["PlaceOfServiceDetailID"] = System.DBNull.Value;}
															);
					} else {
						this.PlaceOfServiceDetailID = (int) System.Convert.ChangeType(value, typeof(int));
					}
					break;
				case "Inactive":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["Inactive"] = System.DBNull.Value;}
															);
					} else {
						// Convert.ChangeType accepts "True" or "false" strings and numbers, where
						// any non-zero number becomes true.
						this.Inactive = (bool) System.Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["UserDefined"] = System.DBNull.Value;}
															);
					} else {
						// Example: a long 3 converts to short 3, while 40000 throws
						// OverflowException because it exceeds the short range.
						this.UserDefined = (short) System.Convert.ChangeType(value, typeof(short));
					}
					break;
				// As with the primary key, null is stored as Guid.Empty here, not as DBNull, even
				// though this column allows DBNull.
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate":
					// Clearing writes DBNull directly, so no UTC conversion happens; a non-null
					// value goes through the setter and is stored as UTC.
					if(value == null) {
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
																this.Context.EntityObjectLock,
																emap.TableName,
																() => {return base.Row["LastModifiedDate"] = System.DBNull.Value;}
															);
					} else {
						this.LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;

				// Unknown names are left to the base class, which decides whether to throw or
				// ignore them.
				default:
					 base.SetProperty(propName, value);   break;
			}
		}
		
	}
	
	
	/// <summary>
	/// Collection of ListEMServiceSite objects reached through a named relation of another entity,
	/// exposing typed lists built by the base relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEMServiceSiteRelation : Neo.Framework.ObjectRelationBase<ListEMServiceSite>
	{

		
		/// <summary>
		/// The relation name is passed to the base class unchanged.
		/// </summary>
		public ListEMServiceSiteRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Same as the two-argument form, but also passes the update and delete rules for the
		/// relation.
		/// </summary>
		public ListEMServiceSiteRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		

		
		
		/// <summary>
		/// Builds an empty typed list through the map factory, then has the base class fill it and
		/// mark it read-only, so callers get a snapshot they cannot change.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListEMServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEMServiceSite>();
					
				base.CopyToListAndMakeReadOnly(list);
				return list;
		}

		/// <summary>
		/// Each GetSortedList overload fills a fresh list and sorts it, leaving the relation's own
		/// order unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListEMServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEMServiceSite>();
			
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListEMServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEMServiceSite>();
			
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied comparer, which receives the entity objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListEMServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEMServiceSite>();
			
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Filters the related objects with a qualifier format string; the cast only changes the
		/// static type of what the base returns.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListEMServiceSite>)base.Find(qualifierFormat, parameters);
		}
		
	}// END -- NeatObjectRelationClass
	
	
	/// <summary>
	/// Typed entry point for creating, loading and querying ListEMServiceSite objects within one
	/// ObjectContext.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEMServiceSiteFactory : Neo.Framework.ObjectFactoryTable<ListEMServiceSite>
	{

		public ListEMServiceSiteFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}



		/// <summary>
		/// Creates a new object with the given primary key; the base class does the work.
		/// </summary>
		public ListEMServiceSite CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}		
	
		/// <summary>
		/// Goes through ReloadObject, so the object with this key is fetched again rather than
		/// taken from what the context already holds.
		/// </summary>
		public ListEMServiceSite ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
	
		/// <summary>
		/// Looks up the object with the given primary key.
		/// </summary>
		public ListEMServiceSite FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}


		/// <summary>
		/// Runs a query with an already built Qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the qualifier from a format string and parameters first, then runs the same query
		/// as the Qualifier overload.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q  = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Loads the result of the named stored procedure, passing args to it, and returns it as a
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> FetchEntityList( string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListEMServiceSite>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns every object of this type through the base class.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListEMServiceSite>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList with the same stored
		/// procedure name and args.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> ReplaceEntityList( string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListEMServiceSite>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same as Find with a format string, but asks the base class to return at most limit
		/// objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListEMServiceSite> FindWithLimit( int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q  = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListEMServiceSite>)base.FindWithLimit(limit, q);
		}
	}// END -- NeatObjectFactoryTable

	/// <summary>
	/// Describes the ListEMServiceSite table: which type and list type to build, its columns and
	/// key, its DataTable schema and per-column metadata. All arrays are static and shared by every
	/// instance.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEMServiceSiteMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a new typed list; a null input gives an empty list instead of
		/// an exception.
		/// </summary>
		public  override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListEMServiceSite> newList = new Neo.Framework.EntityObjectList<ListEMServiceSite>();

			if(list != null)
			{
				newList.AddRange(list);
			}
			return newList;				
		}
		
		public  override System.Type ObjectType
		{ 
			get {return  typeof(ListEMServiceSite);} 
		}


		public  override System.Type ObjectTypeList
		{ 
			get {return  typeof(Neo.Framework.EntityObjectList<ListEMServiceSite>);} 
		}

		/// <summary>
		/// The single primary key column; GetPkInitializer fills it with a new Guid.
		/// </summary>
		readonly static string[] pkcolumns = new string[]{"EMServiceSiteUid"};
		/// <summary>
		/// The columns and attributes arrays list the same twelve names in the same order, and
		/// HasColumn searches columns.
		/// </summary>
		readonly static string[] columns = new string[]{"EMServiceSiteUid","ExternalID","Name","Notes","ANSICode","PlaceOfServiceID","TypeOfServiceID","PlaceOfServiceDetailID","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		readonly static string[] attributes = new string[]{"EMServiceSiteUid","ExternalID","Name","Notes","ANSICode","PlaceOfServiceID","TypeOfServiceID","PlaceOfServiceDetailID","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// This table has no relations and no unique indexes, so GetRelationInfos and
		/// GetPropertyRelationInfo have nothing to return.
		/// </summary>
		readonly static string[] relations = new string[0];
		readonly static string[] uniqueindexes = new string[0];

		/// <summary>
		/// Gets the name of the database table
		/// </summary>
		public override string TableName { get { return "ListEMServiceSite"; } }


		public override string[]		PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[]		Columns { get { return columns; } }
		public override string[]		Attributes { get { return attributes; } }
		public override string[]		Relations { get { return relations; } }
		readonly static string[] largeProperties = new string[0];
		/// <summary>
		/// Created empty and never filled in this class.
		/// </summary>
		readonly static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override string[]		LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// No class maps are registered, and ClassMapColumn is null as well.
		/// </summary>
		readonly static System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
		public override bool	IsView { get { return false; } }
		public override bool	IsUDFView { get { return false; } }
		public override bool	CustomUpdateCommand { get { return false; } } 
		public override bool	CustomInsertCommand { get { return false; } } 
		public override bool	CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[]		UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override System.Collections.IDictionary GetRelationInfos() 
		{
			System.Collections.IDictionary hash = new System.Collections.Hashtable(0);
			
			return hash;
		}
		
		/// <summary>
		/// New objects get their primary key from a freshly generated Guid.
		/// </summary>
		public  override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the twelve columns to an in-memory DataTable with their .NET types. In ADO.NET a
		/// new DataColumn already allows DBNull, so columns such as Name are not made non-null
		/// here; that rule is kept by IsRequired and IsComplete.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) 
		{
System.Data.DataColumn column;

			column = table.Columns.Add( "EMServiceSiteUid", typeof(System.Guid) );
			// Setting the primary key below also makes this column unique and non-null in ADO.NET.
			column.Unique = true;

			column = table.Columns.Add( "ExternalID", typeof(string) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "Name", typeof(string) );

			column = table.Columns.Add( "Notes", typeof(string) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "ANSICode", typeof(string) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "PlaceOfServiceID", typeof(int) );

			column = table.Columns.Add( "TypeOfServiceID", typeof(int) );

			column = table.Columns.Add( "PlaceOfServiceDetailID", typeof(int) );

			column = table.Columns.Add( "Inactive", typeof(bool) );

			column = table.Columns.Add( "UserDefined", typeof(short) );

			column = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

			// Declares EMServiceSiteUid as the key, so DataTable lookups by key and duplicate
			// checks use this column.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["EMServiceSiteUid"] };
}


		/// <summary>
		/// Linear search through columns with an ordinal, case-sensitive comparison, so "name" is
		/// not found while "Name" is.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			{
				if (column == propName) return true;
			}

			return false;
		}

		/// <summary>
		/// Eight columns are required, including LastModifiedDate, which has no default in the
		/// entity constructor.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch(propName) {
				case "EMServiceSiteUid": return true; 
				case "Name": return true; 
				case "PlaceOfServiceID": return true; 
				case "TypeOfServiceID": return true; 
				case "PlaceOfServiceDetailID": return true; 
				case "Inactive": return true; 
				case "UserDefined": return true; 
				case "LastModifiedDate": return true; 

				default: return false;
			}
		}
		
		/// <summary>
		/// No column is hidden; every name falls to the default.
		/// </summary>
		public override bool IsHidden(string propName) 
		{
			switch(propName) {

				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName) 
		{ 
			return false; 
		}
		
		/// <summary>
		/// Sizes apply to the three VARCHAR columns, for example 10 for ExternalID; every other
		/// name, Notes included, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch(propName) {
				case "ExternalID": return 10; 
				case "Name": return 255; 
				case "ANSICode": return 10; 

				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) 
		{
			switch(propName) {

				default: return -1;
			}
		}
		
		/// <summary>
		/// Precision 10 for the three INTEGER columns and 3 for UserDefined; other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				case "PlaceOfServiceID": return 10; 
				case "TypeOfServiceID": return 10; 
				case "PlaceOfServiceDetailID": return 10; 
				case "UserDefined": return 3; 

				default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is reported as UTC, which matches the conversion in the entity's
		/// LastModifiedDate property.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch(propName) {

				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;

				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database column type for each of the twelve columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "EMServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "ANSICode": return "VARCHAR";
				case "PlaceOfServiceID": return "INTEGER";
				case "TypeOfServiceID": return "INTEGER";
				case "PlaceOfServiceDetailID": return "INTEGER";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";

				// Unlike GetPropertyType, an unknown name here throws ApplicationException instead
				// of falling back to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType(string propName) 
		{
			switch(propName) {
				case "EMServiceSiteUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "ANSICode": return typeof(string);
				case "PlaceOfServiceID": return typeof(int);
				case "TypeOfServiceID": return typeof(int);
				case "PlaceOfServiceDetailID": return typeof(int);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);

				// Unknown names fall back to the base map rather than throwing.
				default: return base.GetPropertyType(propName);
			}
		}


		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
				default: return null;
			}
		}
		
		/// <summary>
		/// Every name throws ApplicationException, since no property of this type has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName) {
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
