/*
 * Wraps one row of the PatientRecordRelease table as an entity object: PatientRecordReleaseBase
 * exposes its nine columns as typed properties and its three foreign keys as related objects. Most
 * row access runs inside the context's read or write lock, keyed by emap.TableName.
 * PatientRecordReleaseRelation and PatientRecordReleaseFactory cast the framework's untyped lists
 * and lookups to this entity type. PatientRecordReleaseMap describes the table: columns, primary
 * key, required columns, date handling, and the DataSet schema and relations. Dates are stored in
 * UTC and returned in local time, and DateTime.MinValue passes through both ways unchanged.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/******************************************************************************************

		Usage : To manipulate data in table:
			<Item not="" Condition="">
				<PatientRecordReleaseUid>UNIQUEIDENTIFIER</PatientRecordReleaseUid>
				<PatientCaseUid>UNIQUEIDENTIFIER</PatientCaseUid>
				<RecipientName>VARCHAR</RecipientName>
				<SentMethodUid>UNIQUEIDENTIFIER</SentMethodUid>
				<SentDate>DATETIME</SentDate>
				<SenderUid>UNIQUEIDENTIFIER</SenderUid>
				<LastModifiedByUid>UNIQUEIDENTIFIER</LastModifiedByUid>
				<LastModifiedDate>DATETIME</LastModifiedDate>
				<Inactive>BIT</Inactive>
			</Item>
	*********************************************************************************************/
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	] // Don't have tests in BOG code
	public class PatientRecordReleaseBase : EntityObject<PatientRecordRelease>
	{

		#region Constructor

		/// <summary>
		/// On a newly created entity, fills missing defaults under the write lock: a new Guid key,
		/// the current UTC time and Inactive = false. These defaults are exactly what IsComplete
		/// checks, so a fresh object is complete without further setup. The three relations are
		/// registered whether or not the object is new.
		/// </summary>
		public PatientRecordReleaseBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
		{ 
			if( IsCreated ) 
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Only DBNull is replaced, so a key already placed in the row by the caller is
					// kept.
					if( Row["PatientRecordReleaseUid"] == System.DBNull.Value ) 
						Row["PatientRecordReleaseUid"] = System.Guid.NewGuid();
					// UtcNow is used because the LastModifiedDate setter also stores UTC, and the
					// getter converts back to local time.
					if( Row["LastModifiedDate"] == System.DBNull.Value ) 
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if( Row["Inactive"] == System.DBNull.Value ) 
						Row["Inactive"] = false;    
				});

			// These relation names match the keys that the map's GetRelationInfos adds and the
			// names the map lists in its relations array.
			AddRelation("SentMethod", base.EntityMap.GetRelationInfo("SentMethod"));
			AddRelation("PatientCase", base.EntityMap.GetRelationInfo("PatientCase"));
			AddRelation("Sender", base.EntityMap.GetRelationInfo("Sender"));
		}

		#endregion //Constructor

		#region Public Properties
		
		/// <summary>
		/// Primary key. Its setter passes true as the third argument, as do LastModifiedDate and
		/// Inactive. These are the three columns the map's IsRequired reports as required.
		/// </summary>
		public virtual System.Guid PatientRecordReleaseUid
		{
			get { return GetRowValue<System.Guid>("PatientRecordReleaseUid",false); }
			set { SetRowValue<System.Guid>("PatientRecordReleaseUid", value, true); }
		}

		/// <summary>
		/// Foreign key to PatientCase. Setting it directly changes the column the PatientCase
		/// getter reads, so the next read of PatientCase follows the new value.
		/// </summary>
		public virtual System.Guid PatientCaseUid
		{
			get { return GetRowValue<System.Guid>("PatientCaseUid",false); }
			set { SetRowValue<System.Guid>("PatientCaseUid", value, false); }
		}

		/// <summary>
		/// The map reports a maximum size of 100 for this column and the type name VARCHAR.
		/// </summary>
		public virtual string RecipientName
		{
			get { return GetRowValue<string>("RecipientName",false); }
			set { SetRowValue<string>("RecipientName", value, false); }
		}

		public virtual System.Guid SentMethodUid
		{
			get { return GetRowValue<System.Guid>("SentMethodUid",false); }
			set { SetRowValue<System.Guid>("SentMethodUid", value, false); }
		}

		public virtual System.DateTime SentDate
		{
			get 
			{ 
				// The row holds UTC, and the getter converts it to local time. For example, 14:00
				// stored, read in a UTC+2 zone, returns 16:00.
				System.DateTime time = GetRowValue<System.DateTime>("SentDate",false);

				// MinValue is returned unconverted, so it still compares equal to
				// DateTime.MinValue after the round trip through the setter.
				if (time != System.DateTime.MinValue)
					time = time.ToLocalTime(); 

				return time; 
			}
			set 
			{
				// The value is already a DateTime, so this ChangeType returns it unchanged.
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// A non-MinValue date is converted to UTC before storing. A value of Unspecified
				// kind is treated as local, so 16:00 set in a UTC+2 zone is stored as 14:00.
				SetRowValue<System.DateTime>("SentDate", (val == System.DateTime.MinValue ? val : val.ToUniversalTime()), false); 
		}
		}
		
		/// <summary>
		/// Nullable view of SentDate. DBNull in the row reads as null, and any other value reads as
		/// the local-time SentDate.
		/// </summary>
		public virtual System.Nullable<System.DateTime> SentDateNull
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["SentDate"];

					if( val == System.DBNull.Value ) 
						return (System.Nullable<System.DateTime>)null;
					else
						return SentDate;
				});
			}
			set 
			{ 
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						// A value goes through the SentDate setter, so it gets the same UTC
						// conversion. Null writes DBNull directly instead of storing MinValue.
						if( value.HasValue ) 
							SentDate = value.Value; 
						else 
							Row["SentDate"] = System.DBNull.Value;
					});
			}
		}

		public virtual System.Guid SenderUid
		{
			get { return GetRowValue<System.Guid>("SenderUid",false); }
			set { SetRowValue<System.Guid>("SenderUid", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				// Follows the same UTC-to-local pattern as SentDate. The constructor seeds this
				// column with UtcNow on creation.
				System.DateTime time = GetRowValue<System.DateTime>("LastModifiedDate",true);

				if (time != System.DateTime.MinValue)
					time = time.ToLocalTime(); 

				return time; 
			}
			set 
			{
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (val == System.DateTime.MinValue ? val : val.ToUniversalTime()), true); 
		}
		}

		/// <summary>
		/// Defaults to false for a created row. IsComplete fails if this column is DBNull.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive",true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}


		/// <summary>
		/// Creates or retrieves the related ListSentMethod via mapping of <c>SentMethodUid</c>.
		/// </summary>
		public virtual ListSentMethod SentMethod
		{
			// Only the key column is read under the lock; the related lookup runs after the lock
			// is released. A DBNull key returns null without any lookup.
			get 
			{
				
			object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{return Row["SentMethodUid"];});
				if( val != System.DBNull.Value )
					return (ListSentMethod)GetRelatedObject("ListSentMethod", val);

				return null;
			}
			// In SetRelatedObject, the second argument names this table's column and the third
			// names the related type's key column. The Sender property shows this, where the two
			// names differ.
			set { SetRelatedObject(value, "SentMethodUid", "SentMethodUid"); }
		}

		/// <summary>
		/// Retrieves the same ListSentMethod object as the <c>SentMethod</c> property but
		/// instead of creating the ListSentMethod if not found it retreives it from the database.
		/// </summary>
		public virtual ListSentMethod SentMethodPreferred
		{
			get 
			{ 
				// The Preferred getters load through ObjectContext.LoadRules.Preferred, and they
				// do it while still holding this table's read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
					{ 
						// Unlike SentMethod, both the key read and the object load happen inside
						// the lambda. A DBNull key yields null without calling GetObjectFromTable.
						object val = Row["SentMethodUid"];
						if (val != System.DBNull.Value)
							return Context.GetObjectFromTable<ListSentMethod>(val, ObjectContext.LoadRules.Preferred);
						return null;
					}); 
			}
			set { SetRelatedObject(value, "SentMethodUid", "SentMethodUid");  }
		}

		/// <summary>
		/// Creates or retrieves the related PatientCase via mapping of <c>PatientCaseUid</c>.
		/// </summary>
		public virtual PatientCase PatientCase
		{
			get 
			{
				
			// Reads the PatientCaseUid column the same way SentMethod reads its key: the column
			// under the lock, the related object after.
			object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{return Row["PatientCaseUid"];});
				if( val != System.DBNull.Value )
					return (PatientCase)GetRelatedObject("PatientCase", val);

				return null;
			}
			set { SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid"); }
		}

		/// <summary>
		/// Retrieves the same PatientCase object as the <c>PatientCase</c> property but
		/// instead of creating the PatientCase if not found it retreives it from the database.
		/// </summary>
		public virtual PatientCase PatientCasePreferred
		{
			get 
			{ 
				// Loads the PatientCase with LoadRules.Preferred while still holding this table's
				// read lock, and returns null for a DBNull key.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
					{ 
						object val = Row["PatientCaseUid"];
						if (val != System.DBNull.Value)
							return Context.GetObjectFromTable<PatientCase>(val, ObjectContext.LoadRules.Preferred);
						return null;
					}); 
			}
			set { SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");  }
		}

		/// <summary>
		/// Creates or retrieves the related UserPRM via mapping of <c>SenderUid</c>.
		/// </summary>
		public virtual UserPRM Sender
		{
			get 
			{
				
			// Reads SenderUid and resolves it as a UserPRM.
			object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{return Row["SenderUid"];});
				if( val != System.DBNull.Value )
					return (UserPRM)GetRelatedObject("UserPRM", val);

				return null;
			}
			// This is the only relation whose columns differ by name. SenderUid here points at
			// PersonUid on UserPRM, matching the Sender RelationInfo in the map.
			set { SetRelatedObject(value, "SenderUid", "PersonUid"); }
		}

		/// <summary>
		/// Retrieves the same UserPRM object as the <c>Sender</c> property but
		/// instead of creating the UserPRM if not found it retreives it from the database.
		/// </summary>
		public virtual UserPRM SenderPreferred
		{
			get 
			{ 
				// Same as SentMethodPreferred, but for the UserPRM behind SenderUid.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
					{ 
						object val = Row["SenderUid"];
						if (val != System.DBNull.Value)
							return Context.GetObjectFromTable<UserPRM>(val, ObjectContext.LoadRules.Preferred);
						return null;
					}); 
			}
			set { SetRelatedObject(value, "SenderUid", "PersonUid");  }
		}

		#endregion // Public Properties

		#region Public Methods

		/// <summary>
		/// Returns true if the property (given by name) is null in the database
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Tests the raw row under the read lock, so a Guid column set to Guid.Empty is not
			// null. Relation names such as "Sender" are not among the cases and fall through to
			// false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					switch(propName)
					{
					
						case "PatientRecordReleaseUid":
							return Row["PatientRecordReleaseUid"] == System.DBNull.Value;
					
						case "PatientCaseUid":
							return Row["PatientCaseUid"] == System.DBNull.Value;
					
						case "RecipientName":
							return Row["RecipientName"] == System.DBNull.Value;
					
						case "SentMethodUid":
							return Row["SentMethodUid"] == System.DBNull.Value;
					
						case "SentDate":
							return Row["SentDate"] == System.DBNull.Value;
					
						case "SenderUid":
							return Row["SenderUid"] == System.DBNull.Value;
					
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == System.DBNull.Value;
					
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == System.DBNull.Value;
					
						case "Inactive":
							return Row["Inactive"] == System.DBNull.Value;
					}
					
					return false; //unknown properties are never null
				});
			}
		/// <summary>
		///	Returns true if entity is complete ie: Has all required properties set and is ready to be saved into database
		/// </summary>
		public override bool IsComplete 
		{
			get
			{
			// Checks only the key and Inactive. A newly created row passes because the constructor
			// fills both.
			return Row["PatientRecordReleaseUid"] != System.DBNull.Value &&
Row["Inactive"] != System.DBNull.Value;}
		}

		/// <summary>
		///	Returns value of property given property name
		/// </summary>
		public override object GetProperty(string propName)
		{
			// RecipientName, SentDate, LastModifiedDate and Inactive map DBNull to null. The Guid
			// columns go straight to their typed getters. Dates come back in local time through
			// those getters. Relation names return the related object, and any other name is
			// passed to the base class.
			switch (propName)
			{
			
				case "PatientRecordReleaseUid":
					return this.PatientRecordReleaseUid;

				case "PatientCaseUid":
					return this.PatientCaseUid;

				case "RecipientName":
					// This check keeps a DBNull RecipientName reported as null rather than relying
					// on what the typed getter returns.
					return Row["RecipientName"] == System.DBNull.Value ? null : this.RecipientName;

				case "SentMethodUid":
					return this.SentMethodUid;

				case "SentDate":
					return Row["SentDate"] == System.DBNull.Value ? null : (object)this.SentDate;

				case "SenderUid":
					return this.SenderUid;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;

				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;

				case "SentMethod":
					return this.SentMethod;				case "PatientCase":
					return this.PatientCase;				case "Sender":
					return this.Sender;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		///	Sets properties value given property name
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// Guid columns turn null into Guid.Empty rather than DBNull. Other columns turn null
			// into DBNull under the write lock. Non-null values go through Convert.ChangeType, so
			// a Guid must be passed as a Guid: a Guid in string form throws InvalidCastException.
			// An unparsable string for a date or bool throws FormatException.
			switch(propName)
			{
			
				case "PatientRecordReleaseUid":
					// Passing null here stores Guid.Empty as the key. IsDBNullValue then reports
					// false for this column, and IsComplete still passes.
					this.PatientRecordReleaseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			
				case "PatientCaseUid":
					this.PatientCaseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			
				case "RecipientName":
					if( value != null ) 
						this.RecipientName = (string)Convert.ChangeType(value, typeof(string));
					else 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecipientName"] = System.DBNull.Value);
					break;
			
				case "SentMethodUid":
					this.SentMethodUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			
				case "SentDate":
					// A non-null date passes through the SentDate setter and is stored in UTC.
					// Null clears the column without any conversion.
					if( value != null ) 
						this.SentDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					else 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SentDate"] = System.DBNull.Value);
					break;
			
				case "SenderUid":
					this.SenderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			
				case "LastModifiedDate":
					if( value != null ) 
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					else 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					break;
			
				case "Inactive":
					// Writing DBNull here makes IsComplete return false until Inactive is set
					// again.
					if( value != null ) 
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					else 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion // Public Methods

	}

	/// <summary>
	/// Typed wrapper over a relation's related PatientRecordRelease objects. Each Get method
	/// creates a new list from EntityMapFactory and fills it, so every call returns a separate
	/// list.
	/// </summary>
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	] // Don't have tests in BOG code
	public class PatientRecordReleaseRelation : ObjectRelationBase<PatientRecordRelease>
	{
		public PatientRecordReleaseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public PatientRecordReleaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// The list is filled and then made read-only by CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<PatientRecordRelease> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecordRelease>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<PatientRecordRelease> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecordRelease>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts on several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<PatientRecordRelease> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecordRelease>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorts with a caller-supplied non-generic IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<PatientRecordRelease> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecordRelease>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Provides a Qualifier based filter to a relation.  The relation is explicitly sorted in ascending order by the property <c>PatientRecordReleaseUid</c>.
		/// </summary>
		///
		public new IEntityObjectList<PatientRecordRelease> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to cast its result to the typed list.
			return (Neo.Core.IEntityObjectList<PatientRecordRelease>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed lookups for PatientRecordRelease. Every key argument is wrapped in a one-element array
	/// because the map declares a single primary-key column.
	/// </summary>
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	] // Don't have tests in BOG code
	public class PatientRecordReleaseFactory : ObjectFactoryTable<PatientRecordRelease>
	{
		public PatientRecordReleaseFactory(Neo.Core.ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates an object whose key is the given Guid.
		/// </summary>
		public PatientRecordRelease CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		public PatientRecordRelease ReplaceObject(System.Guid arg0)
		{
			// Reloads the object with this key through ReloadObject.
			return ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Casts the untyped result of the array-based FindObject.
		/// </summary>
		public PatientRecordRelease FindObject(System.Guid arg0)
		{
			return (PatientRecordRelease)FindObject(new object[] {arg0});
		}

		public IEntityObjectList<PatientRecordRelease> Find(Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<PatientRecordRelease>)base.Find(q);
		}
			
		/// <summary>
		/// Finds all objects of this type fitting the given qualifier parameters.  The results are returned in a read-only list.
		/// </summary>
		public IEntityObjectList<PatientRecordRelease> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first and then run
			// through the same base Find as the Qualifier overload.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<PatientRecordRelease>)base.Find(qual);
		}

		public IEntityObjectList<PatientRecordRelease> FetchEntityList(string sSPName, params object[] args)
		{			
			// Runs the named stored procedure with the given arguments and casts the result list.
			return (Neo.Core.IEntityObjectList<PatientRecordRelease>)base.FindStoredProcedure(sSPName, args);
		}
			
		public IEntityObjectList<PatientRecordRelease> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<PatientRecordRelease>)base.FindAllObjects();
		}
		public IEntityObjectList<PatientRecordRelease> ReplaceEntityList(string sSPName, params object[] args)
		{			
			// Unlike the other methods, this one goes through Context.ReplaceEntityList rather
			// than the factory base class.
			return (Neo.Core.IEntityObjectList<PatientRecordRelease>)Context.ReplaceEntityList(sSPName, args );
		}
		public IEntityObjectList<PatientRecordRelease> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			// Builds the qualifier as Find does, then passes the row limit to base.FindWithLimit.
			return (Neo.Core.IEntityObjectList<PatientRecordRelease>)base.FindWithLimit(limit, qual);
		}

	}
	/// <summary>
	/// Schema description for the PatientRecordRelease table. The static arrays are shared by every
	/// instance. columns and attributes list the nine columns in the same order as WriteBasicSchema
	/// adds them.
	/// </summary>
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	] // Don't have tests in BOG code
	public class PatientRecordReleaseMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var entitylist = new EntityObjectList<PatientRecordRelease>();
			if(list != null)	
				entitylist.AddRange(list);
			return entitylist;
		}
		/// <summary>
		/// Both the entity type and the list type are fixed to PatientRecordRelease.
		/// </summary>
		public override Type ObjectType { get { return typeof(PatientRecordRelease); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<PatientRecordRelease>); } }
		public override string TableName { get {return "PatientRecordRelease";} }
		public override string[] PrimaryKeyColumns {get { return pkcolumns; } }
		public override string[] Columns {get { return columns; } }
		public override string[] Attributes {get { return attributes; } }
		public override string[] Relations {get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false;} }
		public override bool IsUDFView { get { return false;} }
		public override bool CustomUpdateCommand { get { return false;} }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false;} }
		public override string DatabaseSuffix { get { return "";} }
		public override string ClassMapColumn {get { return null; }}

		/// <summary>
		/// A single key column, which is why the factory wraps one Guid per lookup.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientRecordReleaseUid" };
		private static readonly string[] columns = new string[] { "PatientRecordReleaseUid","PatientCaseUid","RecipientName","SentMethodUid","SentDate","SenderUid","LastModifiedByUid","LastModifiedDate","Inactive" };
		private static readonly string[] attributes = new string[] { "PatientRecordReleaseUid","PatientCaseUid","RecipientName","SentMethodUid","SentDate","SenderUid","LastModifiedByUid","LastModifiedDate","Inactive" };
		private static readonly string[] relations = new string[] { "SentMethod","PatientCase","Sender" };
		/// <summary>
		/// The table declares no unique indexes, and GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		private static readonly string[] largeProperties = new string[] { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds a new Hashtable on each call. In each RelationInfo, the related type's column
		/// comes before this table's column, as in "PersonUid", "SenderUid" for Sender.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary infos = new System.Collections.Hashtable(3);
			infos.Add("SentMethod", new Neo.Core.Util.RelationInfo(Factory, typeof(ListSentMethod), typeof(PatientRecordRelease), "SentMethodUid", "SentMethodUid" )  );
			infos.Add("PatientCase", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCase), typeof(PatientRecordRelease), "PatientCaseUid", "PatientCaseUid" )  );
			infos.Add("Sender", new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(PatientRecordRelease), "PersonUid", "SenderUid" )  );
			return infos;
		}
		/// <summary>
		/// Stays null, in line with ClassMapColumn returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override Neo.Core.IPkInitializer GetPkInitializer() 
		{	
			return new NewGuidPkInitializer();
		}
        /// <summary>
        /// In the DataTable, assigning PrimaryKey also makes the key column non-null and unique.
        /// LastModifiedDate and Inactive are left at DataColumn's default AllowDBNull of true. The
        /// schema itself therefore accepts DBNull there, and the entity constructor supplies their
        /// values.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
			DataColumn col;
			col = table.Columns.Add("PatientRecordReleaseUid", typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("PatientCaseUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("RecipientName", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("SentMethodUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("SentDate", typeof(System.DateTime)); col.AllowDBNull = true;
 			col = table.Columns.Add("SenderUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); 
			col = table.Columns.Add("Inactive", typeof(bool)); 
			table.PrimaryKey = new DataColumn [] { table.Columns["PatientRecordReleaseUid"] };
		}
        /// <summary>
        /// Adds each parent-to-child DataRelation only if it is not already present and the parent
        /// table is already in the DataSet. A parent table added after this call does not get its
        /// relation from this call. Rule.None means parent key updates and deletes do not cascade
        /// to these rows.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
			System.Data.DataRelation rel;
			if((table.DataSet.Relations["ListSentMethod*PatientRecordRelease.SentMethodUid"] == null) && (table.DataSet.Tables.Contains("ListSentMethod")))
			{
				rel = table.DataSet.Relations.Add("ListSentMethod*PatientRecordRelease.SentMethodUid", table.DataSet.Tables["ListSentMethod"].Columns["SentMethodUid"], table.DataSet.Tables["PatientRecordRelease"].Columns["SentMethodUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if((table.DataSet.Relations["PatientCase*PatientRecordRelease.PatientCaseUid"] == null) && (table.DataSet.Tables.Contains("PatientCase")))
			{
				rel = table.DataSet.Relations.Add("PatientCase*PatientRecordRelease.PatientCaseUid", table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], table.DataSet.Tables["PatientRecordRelease"].Columns["PatientCaseUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if((table.DataSet.Relations["UserPRM*PatientRecordRelease.SenderUid"] == null) && (table.DataSet.Tables.Contains("UserPRM")))
			{
				// The parent column is UserPRM.PersonUid, not a column named SenderUid.
				rel = table.DataSet.Relations.Add("UserPRM*PatientRecordRelease.SenderUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientRecordRelease"].Columns["SenderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive comparison against the nine column names. Relation names return
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var column in columns) 
			{
				if(column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// These three columns match the constructor's defaults: a new Guid, UtcNow and false.
		/// </summary>
		public override bool IsRequired(string propName)
		{ 
			switch(propName)
			{
			
				case "PatientRecordReleaseUid":
					return true;

				case "LastModifiedDate":
					return true;

				case "Inactive":
					return true;

			     default:
					return false;
			}
		}
		
		/// <summary>
		/// No property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{ 
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// The largeProperties array is empty, so every name returns false.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{ 
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns -1 for every column except RecipientName.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{ 
			switch(propName)
			{
			
				case "RecipientName":
					return (int)100;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name; no column has a scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{ 
			switch(propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns -1 for every name; no column has a precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{ 
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Utc for the two date columns matches their setters, which store UTC. Any other name gets
		/// Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{ 
			switch(propName)
			{
			
				case "SentDate":
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.Local;
			}
		}
		/// <summary>
		/// Throws ApplicationException for any name outside the nine columns. GetPropertyType
		/// instead passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{ 
			switch(propName)
			{
			
				case "PatientRecordReleaseUid":
					return "UNIQUEIDENTIFIER";
			
				case "PatientCaseUid":
					return "UNIQUEIDENTIFIER";
			
				case "RecipientName":
					return "VARCHAR";
			
				case "SentMethodUid":
					return "UNIQUEIDENTIFIER";
			
				case "SentDate":
					return "DATETIME";
			
				case "SenderUid":
					return "UNIQUEIDENTIFIER";
			
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			
				case "LastModifiedDate":
					return "DATETIME";
			
				case "Inactive":
					return "BIT";
			
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{ 
			switch(propName)
			{
			
				case "PatientRecordReleaseUid":
					return typeof(System.Guid);
			
				case "PatientCaseUid":
					return typeof(System.Guid);
			
				case "RecipientName":
					return typeof(string);
			
				case "SentMethodUid":
					return typeof(System.Guid);
			
				case "SentDate":
					return typeof(System.DateTime);
			
				case "SenderUid":
					return typeof(System.Guid);
			
				case "LastModifiedByUid":
					return typeof(System.Guid);
			
				case "LastModifiedDate":
					return typeof(System.DateTime);
			
				case "Inactive":
					return typeof(Boolean);
			
                default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a new RelationInfo for each of the three foreign-key columns, matching
		/// GetRelationInfos, and null for any other name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			
				case "SentMethodUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListSentMethod), typeof(PatientRecordRelease), "SentMethodUid", "SentMethodUid");
			
				case "PatientCaseUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCase), typeof(PatientRecordRelease), "PatientCaseUid", "PatientCaseUid");
			
				case "SenderUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(PatientRecordRelease), "PersonUid", "SenderUid");
	 		
				default:
					return null;
			}
  		}
		
		/// <summary>
		/// Throws for every name, including the table's own columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

}
