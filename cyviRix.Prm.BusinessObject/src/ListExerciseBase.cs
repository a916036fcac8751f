/*
 * Maps one row of the ListExercise table to a typed entity and supplies the list, factory and
 * schema pieces the Neo framework uses around it. ListExerciseBase reads and writes its columns
 * through GetRowValue/SetRowValue, and takes the context's per-table lock whenever it touches the
 * row directly, filling defaults on newly created rows. ListExerciseRelation and
 * ListExerciseFactory forward to base-class queries and cast the untyped results to ListExercise
 * lists. ListExerciseMap holds the static metadata (columns, the ExerciseUid primary key, size and
 * type hints), builds the DataTable schema, and defines two relations to CppExercise and
 * VisitExercise under the same names the entity's constructor looks up.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Entity base for ListExercise; every column value lives in the DataRow passed to the
    /// constructor, and the entity map supplies the relation definitions.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListExerciseBase : EntityObject<cyviRix.Prm.BusinessObject.ListExercise>
	{
		/// <summary>
		/// Handle for the CppExerciseExercise relation; assigned once in the constructor and
		/// returned as-is by the CppExerciseExercise property.
		/// </summary>
		readonly cyviRix.Prm.BusinessObject.CppExerciseRelation _CppExerciseExercise;
		/// <summary>
		/// Handle for the VisitExerciseExercise relation; assigned once in the constructor and
		/// returned as-is by the VisitExerciseExercise property.
		/// </summary>
		readonly cyviRix.Prm.BusinessObject.VisitExerciseRelation _VisitExerciseExercise;

		/// <summary>
		/// Wraps an existing row. Defaults are filled only when the framework reports the row as
		/// newly created, while the two relation handles are built for every instance.
		/// </summary>
		public ListExerciseBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Each default fills a column only if it is still DBNull, so values already in the row
			// are kept. The writes run inside the context's write lock for this table name, the
			// same lock name IsDBNullValue reads under.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					delegate()
						{
							{
								// A fresh Guid becomes the primary key value; ListExerciseMap also
								// hands out a NewGuidPkInitializer.
								if (this.Row["ExerciseUid"] == DBNull.Value)
									this.Row["ExerciseUid"] = System.Guid.NewGuid();
							}
							{
								if (this.Row["Inactive"] == DBNull.Value)
									this.Row["Inactive"] = false;
							}
							{
								// Cast to short so the stored value matches the Int16 column type
								// declared in WriteBasicSchema.
								if (this.Row["UserDefined"] == DBNull.Value)
									this.Row["UserDefined"] = (short) 1;
							}
							{
								// Stored in UTC; the LastModifiedDate getter converts it back to
								// local time on read.
								if (this.Row["LastModifiedDate"] == DBNull.Value)
									this.Row["LastModifiedDate"] = DateTime.UtcNow;
							}
						} 
				);
			}
			// The relation name must match a key returned by the entity map's GetRelationInfo;
			// ListExerciseMap.GetRelationInfos registers exactly these two names.
			_CppExerciseExercise = new CppExerciseRelation(this, "CppExerciseExercise", Rule.None,Rule.None);
			this.AddRelation("CppExerciseExercise", this.EntityMap.GetRelationInfo("CppExerciseExercise"), _CppExerciseExercise);
			_VisitExerciseExercise = new VisitExerciseRelation(this, "VisitExerciseExercise", Rule.None,Rule.None);
			this.AddRelation("VisitExerciseExercise", this.EntityMap.GetRelationInfo("VisitExerciseExercise"), _VisitExerciseExercise);
		}



		/// <summary>
		/// Each accessor passes a flag, marked allowdbnull, to GetRowValue/SetRowValue. GetProperty
		/// checks for DBNull itself before calling most of these getters, but it calls the
		/// ExerciseUid and LastModifiedByUid getters directly.
		/// </summary>
		virtual public System.Guid ExerciseUid
		{
			get { return GetRowValue<System.Guid>("ExerciseUid", /*allowdbnull*/ false); }
			set { SetRowValue<System.Guid>("ExerciseUid", value, /*allowdbnull*/ true); }
		}

		virtual public System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", /*allowdbnull*/ false); }
			set { SetRowValue<System.String>("ExternalID", value, /*allowdbnull*/ false); }
		}

		virtual public System.String Name
		{
			get { return GetRowValue<System.String>("Name", /*allowdbnull*/ true); }
			set { SetRowValue<System.String>("Name", value, /*allowdbnull*/ true); }
		}

		virtual public System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", /*allowdbnull*/ false); }
			set { SetRowValue<System.String>("Notes", value, /*allowdbnull*/ false); }
		}

		virtual public System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", /*allowdbnull*/ true); }
			set { SetRowValue<System.Boolean>("Inactive", value, /*allowdbnull*/ true); }
		}

		virtual public System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", /*allowdbnull*/ true); }
			set { SetRowValue<System.Int16>("UserDefined", value, /*allowdbnull*/ true); }
		}

		virtual public System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", /*allowdbnull*/ false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, /*allowdbnull*/ false); }
		}

		/// <summary>
		/// Stored in UTC and returned in local time, with DateTime.MinValue passed through
		/// unchanged in both directions. Example: on a machine at UTC+2, a stored 10:00 reads back
		/// as 12:00, and assigning 12:00 local time stores 10:00.
		/// </summary>
		virtual public System.DateTime LastModifiedDate
		{
			get
			{
				{
					System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", /*allowdbnull*/ true);
					return (val == DateTime.MinValue ? val : val.ToLocalTime());
				}
			}
			set
			{
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",(val == DateTime.MinValue ? val : val.ToUniversalTime()), /*allowdbnull*/ true);
			}
		}

		public cyviRix.Prm.BusinessObject.CppExerciseRelation CppExerciseExercise
		{
			get { return _CppExerciseExercise; }
		}
		public cyviRix.Prm.BusinessObject.VisitExerciseRelation VisitExerciseExercise
		{
			get { return _VisitExerciseExercise; }
		}


#region Base utility functions
		/// <summary>
		/// Reports whether a named column holds DBNull, reading the row under the table's read
		/// lock. A name outside the eight listed columns returns false; it does not throw and is
		/// not passed to the base class.
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				delegate()
				{
					switch (propName)
					{
						case "ExerciseUid":
							return (this.Row["ExerciseUid"] == DBNull.Value);
						case "ExternalID":
							return (this.Row["ExternalID"] == DBNull.Value);
						case "Name":
							return (this.Row["Name"] == DBNull.Value);
						case "Notes":
							return (this.Row["Notes"] == DBNull.Value);
						case "Inactive":
							return (this.Row["Inactive"] == DBNull.Value);
						case "UserDefined":
							return (this.Row["UserDefined"] == DBNull.Value);
						case "LastModifiedByUid":
							return (this.Row["LastModifiedByUid"] == DBNull.Value);
						case "LastModifiedDate":
							return (this.Row["LastModifiedDate"] == DBNull.Value);
					}
					return false;
				}
			);
		}
		/// <summary>
		/// ExerciseUid, Name, Inactive and UserDefined are the only columns checked. After the
		/// constructor's defaults on a new row, Name is the only one of the four still left to set.
		/// </summary>
		public override Boolean IsComplete
		{
			get
			{
				return (
					// required: ExerciseUid
					this.Row["ExerciseUid"] != DBNull.Value &&
					// required: Name
					this.Row["Name"] != DBNull.Value &&
					this.Row["Inactive"] != DBNull.Value &&
					this.Row["UserDefined"] != DBNull.Value);
			}
		}
		/// <summary>
		/// Untyped read used by generic framework code. DBNull comes back as null for the nullable
		/// columns, the two Guid columns go straight to their typed getters, and unknown names fall
		/// through to the base class.
		/// </summary>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				case "ExerciseUid":
					return ExerciseUid;
				case "ExternalID":
					return (this.Row["ExternalID"] == DBNull.Value ? null : (System.Object) this.ExternalID);
				case "Name":
					return (this.Row["Name"] == DBNull.Value ? null : (System.Object) this.Name);
				case "Notes":
					return (this.Row["Notes"] == DBNull.Value ? null : (System.Object) this.Notes);
				case "Inactive":
					return (this.Row["Inactive"] == DBNull.Value ? null : (System.Object) this.Inactive);
				case "UserDefined":
					return (this.Row["UserDefined"] == DBNull.Value ? null : (System.Object) this.UserDefined);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (this.Row["LastModifiedDate"] == DBNull.Value ? null : (System.Object) this.LastModifiedDate);
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// Untyped write. For most columns, null clears the column to DBNull under the write lock
		/// and bypasses the typed setter. Non-null values are converted with Convert.ChangeType and
		/// then go through the typed setter. Example: SetProperty("UserDefined", "5") stores
		/// (short)5, while "abc" makes ChangeType throw FormatException.
		/// </summary>
		public override void SetProperty(String propName, Object value)
		{
			switch (propName)
			{
				// Null is replaced by Guid.Empty, so the column gets an empty Guid and never
				// DBNull through this path. A Guid value passes through ChangeType unchanged, but
				// a string holding a Guid's text throws InvalidCastException.
				case "ExerciseUid":
					{
						// ExerciseUid can not be null.
						ExerciseUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
						return;
					}
				case "ExternalID":
					{
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
								delegate()
								{
									return (object)(this.Row["ExternalID"] = DBNull.Value);
								}
							);
							return;
						}
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
						return;
					}
				case "Name":
					{
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
								delegate()
								{
									return (object)(this.Row["Name"] = DBNull.Value);
								}
							);
							return;
						}
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
						return;
					}
				case "Notes":
					{
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
								delegate()
								{
									return (object)(this.Row["Notes"] = DBNull.Value);
								}
							);
							return;
						}
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
						return;
					}
				case "Inactive":
					{
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
								delegate()
								{
									return (object)(this.Row["Inactive"] = DBNull.Value);
								}
							);
							return;
						}
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
						return;
					}
				case "UserDefined":
					{
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
								delegate()
								{
									return (object)(this.Row["UserDefined"] = DBNull.Value);
								}
							);
							return;
						}
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
						return;
					}
				// Same handling as ExerciseUid: null becomes Guid.Empty, and only an actual Guid
				// value converts.
				case "LastModifiedByUid":
					{
						// LastModifiedByUid can not be null.
						LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
						return;
					}
				case "LastModifiedDate":
					{
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
								delegate()
								{
									return (object)(this.Row["LastModifiedDate"] = DBNull.Value);
								}
							);
							return;
						}
						// Goes through the LastModifiedDate setter, so the value is converted to
						// UTC before storage; the null branch above clears the column without any
						// conversion.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
						return;
					}

			}
			// Names not handled above are left to the base class.
			base.SetProperty(propName, value);
		}
#endregion Base utility functions
}

	/// <summary>
	/// Typed view over a relation's ListExercise objects. Each list method creates a new list from
	/// the context's entity map factory and has the base class fill it, so the caller gets a
	/// separate list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListExerciseRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.ListExercise>
	{
		public ListExerciseRelation(Neo.Core.IEntityObject eo, String aRelation)
			: base(eo, aRelation)
		{
		}

		public ListExerciseRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The base class copies the related objects into the new list and marks it read-only.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> GetReadOnlyList()
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> list = ObjectContext.EntityMapFactory.CreateEntityList<ListExercise>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction; the next overload takes several
		/// names.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> list = ObjectContext.EntityMapFactory.CreateEntityList<ListExercise>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> list = ObjectContext.EntityMapFactory.CreateEntityList<ListExercise>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Ordering is decided entirely by the caller's IComparer.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> list = ObjectContext.EntityMapFactory.CreateEntityList<ListExercise>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filtering is done by the base Find, and its result is cast to the typed list.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>)base.Find(qualifierFormat, parameters);
		}
	}



	/// <summary>
	/// Factory for ListExercise entities keyed by their Guid primary key; each method forwards to
	/// ObjectFactoryTable and casts the result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListExerciseFactory : ObjectFactoryTable<cyviRix.Prm.BusinessObject.ListExercise> 
	{
		public ListExerciseFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}

		public cyviRix.Prm.BusinessObject.ListExercise CreateObject(System.Guid pkvalue)
		{
			return (ListExercise)base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Forwards to the base ReloadObject for the given key.
		/// </summary>
		public ListExercise ReplaceObject(System.Guid arg0)
		{
			return (ListExercise)base.ReloadObject(arg0);
		}

		public ListExercise FindObject(System.Guid arg0)
		{
			return (ListExercise)base.FindObject(arg0);
		}

		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> Find(Qualifier q)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>)base.Find(q);
		}

		/// <summary>
		/// The format and parameters are first turned into a Qualifier, then searched the same way
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> Find(String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>)base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> FetchEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> FindAllObjects()
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList instead of a factory base method.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, then passes limit along with it to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static metadata for the ListExercise table. The arrays are shared by all instances, and the
	/// schema methods build DataTable columns and DataSet relations from the same names.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListExerciseMap : EntityMap 
	{
		/// <summary>
		/// A null input yields an empty list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(
            System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
			EntityObjectList<cyviRix.Prm.BusinessObject.ListExercise> eList = new EntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>();
			if (list != null) 
				eList.AddRange(list);
			return eList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(cyviRix.Prm.BusinessObject.ListExercise); }
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.ListExercise>); }
		}
		public override string TableName
		{
			get { return "ListExercise"; }
		}
		/// <summary>
		/// Single-column primary key; WriteBasicSchema sets the same column as table.PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ExerciseUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// Columns and Attributes hold the same eight names in the same order; HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] { "ExerciseUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns
		{
			get { return columns; }
		}		        
		private static readonly string[] attributes = new string[] { "ExerciseUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes
		{
			get { return attributes; }
		}
		private static readonly string[] relations = new string[] { "CppExerciseExercise", "VisitExerciseExercise" };
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// Empty, so UniqueIndexes reports no indexes and GetUniqueIndexColumns returns null for
		/// any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// No class maps are defined: ClassMaps returns null, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}
		public override bool IsUDFView
		{
			get { return false; }
		}
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
        /// <summary>
        /// Builds a new table on each call. Both relations join ExerciseUid on ListExercise to
        /// ExerciseUid on the child type, with Rule.None for update and delete. The keys are the
        /// names the entity constructor passes to GetRelationInfo.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary _relationInfos = new System.Collections.Hashtable(2);

			_relationInfos.Add("CppExerciseExercise", // Relation name
				new RelationInfo(Factory, typeof(ListExercise), typeof(CppExercise),
					"ExerciseUid", // local key
					"ExerciseUid", // foreign key
					System.Data.Rule.None,
					System.Data.Rule.None)
					);
			_relationInfos.Add("VisitExerciseExercise", // Relation name
				new RelationInfo(Factory, typeof(ListExercise), typeof(VisitExercise),
					"ExerciseUid", // local key
					"ExerciseUid", // foreign key
					System.Data.Rule.None,
					System.Data.Rule.None)
					);
            return _relationInfos;
        }
		
		/// <summary>
		/// Returns a NewGuidPkInitializer
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Column types here match GetPropertyType. ExerciseUid is unique and becomes the primary
		/// key. ExternalID, Notes and LastModifiedByUid get AllowDBNull set explicitly, and the
		/// other columns keep DataColumn's default.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
        {
			DataColumn col;

			col = table.Columns.Add("ExerciseUid", typeof(System.Guid));
			col.Unique = true;
	
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
	
			col = table.Columns.Add("Name", typeof(System.String));
	
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
	
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
	
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
	
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
	
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Set after all columns exist, because it looks ExerciseUid up by name in
			// table.Columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["ExerciseUid"]};
		}
		/// <summary>
		/// Intializes relations for DataSet
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added at most once per DataSet, and only when the child table is
			// already there. If this runs before CppExercise or VisitExercise has been added to
			// the DataSet, that relation is skipped in this call.
			System.Data.DataRelation relation;
			// Relation ListExerciseCppExercise
			if( table.DataSet.Relations["ListExercise*CppExercise.ExerciseUid"] == null && table.DataSet.Tables.Contains("CppExercise"))
			{
				relation = table.DataSet.Relations.Add("ListExercise*CppExercise.ExerciseUid",
					table.DataSet.Tables["ListExercise"].Columns["ExerciseUid"],
					table.DataSet.Tables["CppExercise"].Columns["ExerciseUid"]);
				// With Rule.None on the child key constraint, changing or deleting a ListExercise
				// key does not cascade to CppExercise rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Relation ListExerciseVisitExercise
			if( table.DataSet.Relations["ListExercise*VisitExercise.ExerciseUid"] == null && table.DataSet.Tables.Contains("VisitExercise"))
			{
				relation = table.DataSet.Relations.Add("ListExercise*VisitExercise.ExerciseUid",
					table.DataSet.Tables["ListExercise"].Columns["ExerciseUid"],
					table.DataSet.Tables["VisitExercise"].Columns["ExerciseUid"]);
				// Same no-cascade rules for VisitExercise rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive match against the column names; "exerciseuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string o in columns)
			{
				if (o == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Unknown names return false. LastModifiedDate is reported as required here even though
		/// IsComplete does not check it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ExerciseUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;            
		}

		/// <summary>
		/// Only ExternalID and Name report a maximum size; every other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{

			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// UserDefined is the only property with a precision; everything else gets -1.
			if (propName == "UserDefined") return 3;
			return -1;
		}

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			// Matches the LastModifiedDate accessors, which keep the stored value in UTC.
			if (propName == "LastModifiedDate") return Neo.Core.DateTimeBehavior.Utc;

			return DateTimeBehavior.None;
        }
		
		/// <summary>
		/// Database type names for the eight columns. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException here instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ExerciseUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ExerciseUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property here carries its own relation info; relations are only available by name
		/// through GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

}
