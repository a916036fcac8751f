namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	/// <summary>
	/// Business Object and Entity Map for 'ChartAccess'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ChartAccessBase : EntityObject<ChartAccess>
	{
    	/// <summary>
    	/// When overridden in a derived class, initializes a new instance 
    	/// </summary>
    	public ChartAccessBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    	{

        	// Only newly created rows get a default timestamp. A row loaded from the table keeps
        	// whatever LastModifiedDate it already has, including DBNull.
        	if (this.IsCreated)
        	{
        		// The check and the write run together under the write lock, so another caller
        		// sharing the same context cannot stamp the row between them.
        		this.Context.EntityObjectLock.PerformUsingWriteLock("ChartAccess", () =>
				{

            	if (this.Row["LastModifiedDate"] == DBNull.Value) 
				{
            		// The column is stored in UTC, as GetPropertyDateTimeBehavior declares. The
            		// property getter converts it back to local time.
            		this.Row["LastModifiedDate"] = DateTime.UtcNow;
            	}
				});
        	}
            // Relation names here must match the keys in ChartAccessMap.GetRelationInfos. A name
            // missing there gives this object no relation info for it.
            this.AddRelation("UserGroup", EntityMap.GetRelationInfo("UserGroup"));
            this.AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
            this.AddRelation("User", EntityMap.GetRelationInfo("User"));
		}
		#region Properties
		public virtual System.Guid ChartAccessUid
		{
			get
			{
				// The true flag is passed to SetRowValue for ChartAccessUid, PatientUid and
				// LastModifiedDate, the same three columns that IsRequired reports as required.
				return this.GetRowValue<System.Guid>("ChartAccessUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ChartAccessUid", value, true);
			}
		}
		public virtual System.Guid PatientUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientUid", value, true);
			}
		}
		public virtual System.Guid UserUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("UserUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("UserUid", value, false);
			}
		}
		public virtual System.Guid UserGroupUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("UserGroupUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("UserGroupUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned unchanged, so callers can still recognise it as
				// the unset value instead of an offset-shifted time.
				DateTime v = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return v == DateTime.MinValue ? v : v.ToLocalTime();
			}
			set
			{
				// Values other than MinValue are stored as UTC, whatever their Kind. A Local time
				// of 14:00 at UTC+2 is stored as 12:00.
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual ListUserGroup UserGroup
		{
			get
			{
				// Only the foreign key read is taken under the read lock. The related object is
				// resolved after the lock is released.
				var v = this.Context.EntityObjectLock.PerformUsingReadLock("ChartAccess",() => this.Row["UserGroupUid"]);
				
				// A DBNull key gives null. A Guid.Empty key is not DBNull, so it is still passed
				// on to the lookup.
				if (v != DBNull.Value)
				{
					return ((ListUserGroup)(this.GetRelatedObject("ListUserGroup", v)));
				}
				return null;
			}
			set
			{
                this.SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
		public virtual ListUserGroup UserGroupPreferred
		{
			get
			{
				// The Preferred variant loads through the context with LoadRules.Preferred instead
				// of the relation cache. It runs the whole lookup inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock("ChartAccess",() => 
				{
					object id = this.Row["UserGroupUid"];
					if (id != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListUserGroup>(id, ObjectContext.LoadRules.Preferred);
					}
					return default(ListUserGroup);
				});
			}
			set
			{
                this.SetRelatedObject(value, "UserGroupUid", "UserGroupUid");
			}
		}
		public virtual Patient Patient
		{
			get
			{
				var v = this.Context.EntityObjectLock.PerformUsingReadLock("ChartAccess",() => this.Row["PatientUid"]);
				
				if (v != DBNull.Value)
				{
					return ((Patient)(this.GetRelatedObject("Patient", v)));
				}
				return null;
			}
			set
			{
                // Patient is joined on its PersonUid column, not on a PatientUid column, as
                // GetRelationInfos and WriteRelations also declare.
                this.SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		public virtual Patient PatientPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock("ChartAccess",() => 
				{
					object id = this.Row["PatientUid"];
					if (id != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Patient>(id, ObjectContext.LoadRules.Preferred);
					}
					return default(Patient);
				});
			}
			set
			{
                this.SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}
		public virtual UserPRM User
		{
			get
			{
				var v = this.Context.EntityObjectLock.PerformUsingReadLock("ChartAccess",() => this.Row["UserUid"]);
				
				if (v != DBNull.Value)
				{
					return ((UserPRM)(this.GetRelatedObject("UserPRM", v)));
				}
				return null;
			}
			set
			{
                // A user is joined on PersonUid in the UserPRM table.
                this.SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		public virtual UserPRM UserPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock("ChartAccess",() => 
				{
					object id = this.Row["UserUid"];
					if (id != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<UserPRM>(id, ObjectContext.LoadRules.Preferred);
					}
					return default(UserPRM);
				});
			}
			set
			{
                this.SetRelatedObject(value, "UserUid", "PersonUid");
			}
		}
		// Determines whether the specific column value is null.
		public override bool IsDBNullValue (string propName)
		{
			// Unknown property names give false instead of an exception, so a misspelt name reads
			// as "not null".
			return this.Context.EntityObjectLock.PerformUsingReadLock("ChartAccess",() => 
			{
				switch(propName)
				{
					case "ChartAccessUid":
						return this.Row["ChartAccessUid"] == DBNull.Value;
					case "PatientUid":
						return this.Row["PatientUid"] == DBNull.Value;
					case "UserUid":
						return this.Row["UserUid"] == DBNull.Value;
					case "UserGroupUid":
						return this.Row["UserGroupUid"] == DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}
		// Checks that the object is in a valid state to be saved
		public override bool IsComplete
		{
			get
			{
				// Only the key and the patient are needed to save. A record may name neither a
				// user nor a group, since UserUid and UserGroupUid are both optional.
				return this.Row["ChartAccessUid"] != DBNull.Value 
				&& this.Row["PatientUid"] != DBNull.Value;
			}
		}
		/// <summary>
		/// If overridden in a derived class, gets the value of the column with the specified name.
		/// </summary>
		/// <param name="propName">The name of the attribute or relationship.</param>
		/// <returns>The value of the attribute or relationship.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ChartAccessUid":
					return this.ChartAccessUid;
				case "PatientUid":
					return this.PatientUid;
				case "UserUid":
					return this.UserUid;
				case "UserGroupUid":
					return this.UserGroupUid;
				case "LastModifiedDate":
					// A missing timestamp is reported as null rather than converted. Going through
					// the typed property would not give null here.
					if (this.Row["LastModifiedDate"] == DBNull.Value) 
					{
						return null;
					}
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				// Relation names resolve to the related object itself. The matching "...Uid" names
				// give the raw key.
				case "UserGroup":
					return this.UserGroup;

				case "Patient":
					return this.Patient;

				case "User":
					return this.User;

			}
			// Names not handled here fall through to the base implementation.
			return base.GetProperty(propName);
		}
		/// <summary>
		/// If overridden in a derived class, sets the value of the attribute or relationship
		/// with the specified name.
		/// </summary>
		/// <param name="propName">The name of the attribute or relationship.</param>
		/// <param name="value">The new value of the attribute or relationship.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ChartAccessUid":
                    // A null value becomes Guid.Empty, not DBNull. Clearing a key through this
                    // method therefore never makes IsDBNullValue return true.
                    this.ChartAccessUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					return;
				case "PatientUid":
                    this.PatientUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					return;
				case "UserUid":
                    this.UserUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					return;
				case "UserGroupUid":
                    this.UserGroupUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					// Null is the only way to put DBNull back into the timestamp column. It is
					// written straight to the row under the write lock, bypassing the property
					// setter.
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock("ChartAccess",() => this.Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
					return;
			}
			base.SetProperty(propName, value);
		}
		#endregion

	} // end class ChartAccessBase

	/// <summary>
	/// Relationship for 'ChartAccess'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ChartAccessRelation : ObjectRelationBase<ChartAccess>
	{
        /// <summary>
        /// Instantiates a new Relation for use on the specified object
        /// and instance of the 'ChartAccess' entity
        /// </summary>
        /// <param name="eo">Entity object</param>
        /// <param name="aRelation">Relation</param>
		public ChartAccessRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
        {
        }

        /// <summary>
        /// Instantiates a new Relation for use on the specified object
        /// and instance of the 'ChartAccess' entity
        /// </summary>
        /// <param name="eo">Entity object</param>
        /// <param name="aRelation">Relation</param>
        /// <param name="deleteRule">Behavior to follow when deleting the object</param>
        /// <param name="updateRule">Behavior to follow when updating the related object</param>
		public ChartAccessRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns Read-Only List containing ChartAccess
        /// </summary>
        /// <returns>List containing read-only ChartAccess as an IEntityObjectList</returns>
		public new IEntityObjectList<ChartAccess> GetReadOnlyList()
		{
            IEntityObjectList<ChartAccess> l =
				ObjectContext.EntityMapFactory.CreateEntityList<ChartAccess>();
            // The returned list is read-only, so adding to it or removing from it does not change
            // the relation.
            base.CopyToListAndMakeReadOnly(l);
            return l;
		}
        /// <summary>
        /// Returns Sorted List containing ChartAccess.
        /// </summary>
        /// <param name="propName">Name of Property</param>
        /// <param name="dir">Sort Direction</param>
        /// <returns>List containing sorted ChartAccess as an IEntityObjectList</returns>
		public new IEntityObjectList<ChartAccess> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ChartAccess> l = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccess>();
            // Sorting fills a new list and leaves the relation's own order untouched.
            base.CopyToListAndSort(l, propName, dir);
            return l;
		}
        /// <summary>
        /// Returns Sorted List containing ChartAccess.
        /// </summary>
        /// <param name="propertyNames">array of PropertyNames</param>
        /// <param name="dir">Sort Direction</param>
        /// <returns>List containing sorted ChartAccess as an IEntityObjectList</returns>
		public new IEntityObjectList<ChartAccess> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ChartAccess> l = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccess>();
            base.CopyToListAndSort(l, propertyNames, dir);
            return l;
		}
        /// <summary>
        /// Returns Sorted List containing ChartAccess.
        /// </summary>
        /// <param name="comparer">IComparer</param>
        /// <returns>List containing sorted ChartAccess as an IEntityObjectList</returns>
		public new IEntityObjectList<ChartAccess> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ChartAccess> l = ObjectContext.EntityMapFactory.CreateEntityList<ChartAccess>();
            base.CopyToListAndSort(l, comparer);
            return l;
		}
		public IEntityObjectList<ChartAccess> Find(string qualifierFormat,
			params object[] parameters)
		{
			// The qualifier is evaluated against this relation's objects only, not the whole
			// table.
			return (IEntityObjectList<ChartAccess>)base.Find(qualifierFormat, parameters);
		}
	} // end class ChartAccessRelation

	/// <summary>
	/// Factory for the 'ChartAccess' EntityObject
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ChartAccessFactory : ObjectFactoryTable<ChartAccess>
	{
        ///<summary>
        /// Instantiates a new ObjectFactory with the specified context
		/// for the 'ChartAccess' Entity Object
        ///</summary>
		public ChartAccessFactory (ObjectContext context) : base(context)
		{
		}
		public ChartAccess CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the primary key is the single
			// column ChartAccessUid.
			return base.CreateObject(new object[] { pkvalue });
		}
		public ChartAccess ReplaceObject(System.Guid arg0)
		{
			// Replacing reloads the object for this key.
			return base.ReloadObject(new object[] { arg0 });
		}
		public ChartAccess FindObject(System.Guid arg0)
		{
			return (ChartAccess)FindObject
					(new object [] { arg0});
		}
        /// <summary>
        /// Returns a list of ChartAccess containing all objects
        /// </summary>
        /// <param name="q">Qualifier</param>
        /// <returns>List containing ChartAccess as an IEntityObjectList</returns>
        public IEntityObjectList<ChartAccess> Find(Qualifier q)
        {
			return base.Find(q);
        }
        /// <summary>
        /// Returns a list of ChartAccess containing all objects
        /// </summary>
        /// <param name="qualifierFormat">Qualifier</param>
        /// <param name="parameters">Qualifier Parameters</param>
        /// <returns>List containing ChartAccess as an IEntityObjectList</returns>
        public IEntityObjectList<ChartAccess> Find(string qualifierFormat, params object[] parameters)
        {
			// The format string and its parameters are combined into a Qualifier before the
			// search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
        }
        /// <summary>
        /// Returns a list of ChartAccess containing all objects
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Arguments</param>
        /// <returns>List containing ChartAccess as an IEntityObjectList</returns>
		public IEntityObjectList<ChartAccess> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set must have the ChartAccess columns for the cast to
			// this list type to hold.
			return (IEntityObjectList<ChartAccess>)this.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ChartAccess> FindAllObjects()
		{
			return (IEntityObjectList<ChartAccess>)base.FindAllObjects();
		}

		/// <summary>
		/// Returns a list of ChartAccess containing all objects
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Arguments</param>
		/// <returns>List containing ChartAccess as an IEntityObjectList</returns>
		public IEntityObjectList<ChartAccess> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The list is built by the context rather than this factory.
			return (IEntityObjectList<ChartAccess>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ChartAccess> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// At most limit objects are returned for the formatted qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ChartAccess>)base.FindWithLimit(limit, q);
		}


	} // end class ChartAccessFactory

	/// <summary>
	/// EntityMap for the 'ChartAccess' Entity
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ChartAccessMap : EntityMap
	{
		/// <summary>
		/// The single primary key column must stay in step with the key column declared in
		/// WriteBasicSchema and with NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"ChartAccessUid"};
		/// <summary>
		/// Order and names must match GetPropertyType, GetPropertyTypeName and IsDBNullValue.
		/// HasColumn checks against this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"ChartAccessUid","PatientUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes = new string[]{"ChartAccessUid","PatientUid","UserUid","UserGroupUid","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] relations = new string[]{"UserGroup","Patient","User"};

		// indexes 

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// The value is null because this entity has no class-map column, so rows are never mapped
		/// to subclasses.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;


		public override IEntityObjectList CreateEntityList(
			System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			Neo.Core.IEntityObjectList eolist;
			eolist = new EntityObjectList<ChartAccess>();
			// A null source gives an empty list, not null.
			if (list != null)
			{
				((EntityObjectList<ChartAccess>)eolist).AddRange(list);
			}
			return eolist;
		}
		public override System.Type ObjectType
		{
			get
			{
				return typeof(ChartAccess);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ChartAccess>);
			}
		}
		public override string TableName
		{
			get
			{
				return "ChartAccess";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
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
			get
			{
				return @"";
			}
		}

        public override string ClassMapColumn
		{
			get 
			{
				return null;
			}
		}
 
		public override string[] UniqueIndexes
		{
			get 
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
        	// Each entry pairs the related table's key column with the foreign key column in this
        	// table. Patient and UserPRM both key on PersonUid.
        	var hash = new System.Collections.Hashtable(3);
        	hash.Add("UserGroup", new RelationInfo(this.Factory, 
				/* Related Object Type        */typeof(ListUserGroup), 
				/* This Object Type           */typeof(ChartAccess),
				/* Related Object PK Column   */"UserGroupUid",
			 			/* This Object FK Column      */"UserGroupUid"));
        	hash.Add("Patient", new RelationInfo(this.Factory, 
				/* Related Object Type        */typeof(Patient), 
				/* This Object Type           */typeof(ChartAccess),
				/* Related Object PK Column   */"PersonUid",
			 			/* This Object FK Column      */"PatientUid"));
        	hash.Add("User", new RelationInfo(this.Factory, 
				/* Related Object Type        */typeof(UserPRM), 
				/* This Object Type           */typeof(ChartAccess),
				/* Related Object PK Column   */"PersonUid",
			 			/* This Object FK Column      */"UserUid"));
        	return hash;
		}
        public override IPkInitializer GetPkInitializer()
        {
        	// Each new object gets a fresh Guid for ChartAccessUid, so CreateObject callers do not
        	// need to supply a unique key.
        	return new NewGuidPkInitializer();
        }
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn pkColumn;
			pkColumn = table.Columns.Add("ChartAccessUid", typeof(System.Guid));
			// ChartAccessUid is marked Unique and set as the primary key, so a second row with the
			// same Guid is rejected by the DataTable.
			pkColumn.Unique = true;

			table.Columns.Add("PatientUid", typeof(System.Guid));
			// Either UserUid or UserGroupUid may be empty, so a record can grant access to a
			// single user, a group, or neither.
			table.Columns.Add("UserUid", typeof(System.Guid)).AllowDBNull=true;
			table.Columns.Add("UserGroupUid", typeof(System.Guid)).AllowDBNull=true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull=true;
			// The primary key is set after all columns exist.
			table.PrimaryKey = new DataColumn[] { table.Columns["ChartAccessUid"] };

        }
        protected override void WriteRelations(DataTable table)
        {
        	DataRelation dr;
            // A relation is added only once per DataSet, and only when the parent table has
            // already been loaded into it. If the parent table is absent, no constraint is
            // created.
            if (table.DataSet.Relations["ListUserGroup*ChartAccess.UserGroupUid"] == null 
				&& table.DataSet.Tables.Contains("ListUserGroup"))
            {
            	dr = table.DataSet.Relations.Add("ListUserGroup*ChartAccess.UserGroupUid", 
	                table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
                	table.DataSet.Tables["ChartAccess"].Columns["UserGroupUid"]);
            	// With Rule.None, changing or deleting a user group does not cascade to
            	// ChartAccess rows. The DataSet constraint instead blocks the change while child
            	// rows still refer to the group.
            	dr.ChildKeyConstraint.UpdateRule = Rule.None;
            	dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Patient*ChartAccess.PatientUid"] == null 
				&& table.DataSet.Tables.Contains("Patient"))
            {
            	dr = table.DataSet.Relations.Add("Patient*ChartAccess.PatientUid", 
	                table.DataSet.Tables["Patient"].Columns["PersonUid"],
                	table.DataSet.Tables["ChartAccess"].Columns["PatientUid"]);
            	dr.ChildKeyConstraint.UpdateRule = Rule.None;
            	dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["UserPRM*ChartAccess.UserUid"] == null 
				&& table.DataSet.Tables.Contains("UserPRM"))
            {
            	dr = table.DataSet.Relations.Add("UserPRM*ChartAccess.UserUid", 
	                table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
                	table.DataSet.Tables["ChartAccess"].Columns["UserUid"]);
            	dr.ChildKeyConstraint.UpdateRule = Rule.None;
            	dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

		public override bool HasColumn(string propName)
		{
			// The comparison is an ordinal, case-sensitive match against the six mapped columns.
			foreach(string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// LastModifiedDate is required here, yet it is not checked by IsComplete. New objects get
		/// it from the constructor.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ChartAccessUid":
					return true;

				case "PatientUid":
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

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only the timestamp is stored in UTC. Every other name, including null, reports
				// Local.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				case null:
				default:
					return DateTimeBehavior.Local;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ChartAccessUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "UserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
			 		// Unlike GetPropertyType, unknown names throw here instead of falling back to
			 		// the base implementation.
			 		throw new System.ApplicationException("Unable to find property " + propName); 
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ChartAccessUid":
					return typeof (System.Guid);
				case "PatientUid":
					return typeof (System.Guid);
				case "UserUid":
					return typeof (System.Guid);
				case "UserGroupUid":
					return typeof (System.Guid);
				case "LastModifiedDate":
					return typeof (System.DateTime);
				case "LastModifiedByUid":
					return typeof (System.Guid);
			}
			// Relation names such as "Patient" are not mapped above and are resolved by the base
			// implementation.
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "UserGroupUid":
				return new RelationInfo(this.Factory, 
				/* Related Object Type        */typeof(ListUserGroup), 
				/* This Object Type           */typeof(ChartAccess),
				/* Related Object PK Column   */"UserGroupUid",
			 			/* This Object FK Column      */"UserGroupUid");
			case "PatientUid":
				return new RelationInfo(this.Factory, 
				/* Related Object Type        */typeof(Patient), 
				/* This Object Type           */typeof(ChartAccess),
				/* Related Object PK Column   */"PersonUid",
			 			/* This Object FK Column      */"PatientUid");
			case "UserUid":
				return new RelationInfo(this.Factory, 
				/* Related Object Type        */typeof(UserPRM), 
				/* This Object Type           */typeof(ChartAccess),
				/* Related Object PK Column   */"PersonUid",
			 			/* This Object FK Column      */"UserUid");
			}
			// Only foreign key properties have relation info. ChartAccessUid, the timestamp and
			// LastModifiedByUid return null.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every call throws.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	} // end class ChartAccessMap
} // end namespace cyviRix.Prm.BusinessObject
