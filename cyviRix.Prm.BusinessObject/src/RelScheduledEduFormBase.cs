namespace cyviRix.Prm.BusinessObject
{
	// Factory derived from ObjectFactoryTable<RelRPNOptionsUserPRM> 

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelRPNOptionsUserPRMFactory : Neo.Framework.ObjectFactoryTable<RelRPNOptionsUserPRM>
	{

		/// <summary>
		/// Default (copy) constructor for RelRPNOptionsUserPRMFactory creates an object factory in the given context.
		/// </summary>
		public RelRPNOptionsUserPRMFactory(Neo.Core.ObjectContext context) : base(context)
		{ }

		/// <summary>
		///  Calls base class to create an existing object by primary key from the database by supplying primary key values.
		/// </summary>
		public RelRPNOptionsUserPRM CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(
				pkvalue);
		}

		/// <summary>
		/// Reloads an existing object by primary key from the database by supplying primary key values.
		///  This method will override the RelRPNOptionsUserPRM entity in the context with a new object.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		/// Thrown if the object is already defined in the context and the old object has LocalChanges.
		/// </exception>
		public RelRPNOptionsUserPRM ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(
				arg0);
		}

		/// <summary>
		/// Find an object in this context by its primary key.
		/// </summary>
		/// <remarks>
		/// This method will return the object from the current context if it exists, which may have local changes.
		/// </remarks>
		public RelRPNOptionsUserPRM FindObject(System.Guid arg0)
		{
			return base.FindObject(
				arg0);
		}

		/// <summary>
		/// Create an object list using the specified qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Create an object list using the specified qualifier string and parameters.
		/// </summary>
		/// <example>
		/// <code>
		///  context.RelRPNOptionsUserPRMFactory.Find("Column1 -eq {0} -and Column2 -eq {1}", value1, value2)  
		/// </code>
		/// </example>
		public Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			// The placeholders {0}, {1}, ... in the format are filled from parameters in order.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Create an entity list with a stored procedure with the specified optional arguments.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of this table.
			return (Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Create an object list with all objects (with the exceptions noted below).
		/// </summary>
		/// <remarks>
		/// This method should be used with care because it will fetch the entire 
		/// table to the client. <br />This method will exclude objects already in the datacontext.
		/// </remarks>
		public Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces an entity list for the given stored procedure with the optional arguments passed in. At the end the previously replaced entityList will be returned.
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		/// sSPName cannot be null or empty
		/// </exception>
		/// <exception cref="System.InvalidOperationException">
		/// This stored procedure has been defined to fetch a new collection. Entities that were previously loaded will be conflicting.
		/// </exception>
		public Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Create an object list using the specified qualifier string and parameters and limit.
		/// </summary>
		/// <example>
		/// <code>
		///  context.RelRPNOptionsUserPRMFactory.Find("Column1 -eq{0} -and Column2 -eq{1}", value1, value2)  
		/// </code>
		/// </example>
		public Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find. The limit caps how many objects are
			// fetched.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelRPNOptionsUserPRM>)FindWithLimit(limit, q);
		}
	} // public class RelRPNOptionsUserPRMFactory : Neo.Framework.ObjectFactoryTable<RelRPNOptionsUserPRM> 

	// This is the mapping information that maps the RelRPNOptionsUserPRM table to the RelRPNOptionsUserPRM data object/ SQL Table .

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelRPNOptionsUserPRMMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Create an entity list based on the custom list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null list yields an empty list rather than an exception.
			Neo.Framework.EntityObjectList<RelRPNOptionsUserPRM> returnList = new Neo.Framework.EntityObjectList<RelRPNOptionsUserPRM>();;
			if (list != null)
				returnList.AddRange(list);
			return returnList;
		}

		/// <summary>
		/// This property gets the type of the relatedobject for this data object.
		/// </summary>
		/// <value>This property is a System.Type.</value>
		public override System.Type ObjectType { get { return typeof(RelRPNOptionsUserPRM); } }
		/// <summary>
		/// This property gets the type of the list of relatedobjects for this data object.
		/// </summary>
		/// <value>This property is a System.Type.</value>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<RelRPNOptionsUserPRM>); } }
		/// <summary>
		/// This property gets the table name.
		/// </summary>
		/// <value>This property is a string.</value>
		public override string TableName { get { return "RelRPNOptionsUserPRM"; } }
		/// <summary>
		/// This property gets the primary key columns.
		/// </summary>
		/// <value>This property is a string array.</value>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// This property gets the columns.
		/// </summary>
		/// <value>This property is a string array.</value>
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// This property gets the attributes.
		/// </summary>
		/// <value>This property is a string array.</value>
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// This property gets the relations.
		/// </summary>
		/// <value>This property is a string array.</value>
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// This property gets the large properties.
		/// </summary>
		/// <value>This property is a string array.</value>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// This property gets the class maps.
		/// </summary>
		/// <value>This property is a System.Collections.Generic.IDictionary.</value>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// This property gets if the underlying database object is a view.
		/// </summary>
		/// <value>This property is a Boolean.</value>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// This property gets if the underlying database object is a UDF style view.
		/// </summary>
		/// <value>This property is a Boolean.</value>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// This property gets if the underlying object is a custom update command.
		/// </summary>
		/// <value>This property is a Boolean.</value>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// This property gets if the underlying object is a custom insert command.
		/// </summary>
		/// <value>This property is a Boolean.</value>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// This property gets if the underlying object is a custom delete command.
		/// </summary>
		/// <value>This property is a Boolean.</value>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// This property gets the database suffix.
		/// </summary>
		/// <value>This property is a string.</value>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// This property gets the class map column.
		/// </summary>
		/// <value>This property is a string.</value>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		/// This property gets the possible unique indexes.
		/// </summary>
		/// <value>This property is a string array.</value>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// This property gets unique index columns.
		/// </summary>
		/// <value>This property is a string array.</value>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		/// <summary>
		/// This property gets extended properties.
		/// </summary>
		/// <value>This property is a System.Collections.Specialized.StringDictionary.</value>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Helper method to build the relations in a lazy way.
		/// </summary>
		/// <returns>A dictionary of relationinfos.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
			relationInfos.Add("RPNOptions", new Neo.Core.Util.RelationInfo(Factory, typeof(ListRPNOptions), typeof(RelRPNOptionsUserPRM), "RPNOptionsUid", "RPNOptionsUid"));
			// The parent key is UserPRM.PersonUid, not a column named UserPrmUid. Here it is
			// matched against this table's UserPrmUid.
			relationInfos.Add("UserPrm", new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelRPNOptionsUserPRM), "PersonUid", "UserPrmUid"));
			return relationInfos;
		}
		/// <summary>
		/// This method gets the pk initializer.
		/// </summary>
		/// <returns>An Neo.Core.IPkInitializer interface.</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
		/// <summary>
		/// This method writes the schema for the basic columns of a table.
		/// </summary>
		/// <param name="table">The dataTable in which to write the schema information.</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn c;
			// The row identifier is unique and becomes the primary key below. New rows receive a
			// fresh Guid from GetPkInitializer.
			c = table.Columns.Add("RelRPNOptionsUserPRMUid", typeof(System.Guid));
			c.Unique = true;

			c = table.Columns.Add("Name", typeof(string));

			c = table.Columns.Add("RPNOptionsUid", typeof(System.Guid));

			c = table.Columns.Add("UserPrmUid", typeof(System.Guid));

			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// LastModifiedByUid is the only column that allows DBNull, which matches IsRequired
			// returning false for it.
			c.AllowDBNull = true;

			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelRPNOptionsUserPRMUid"] } ;
		}

		/// <summary>
		/// This method writes the xsd schema for relationships in a data table.
		/// </summary>
		/// <param name="table">The datatable in which to write the schema.</param>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added only once per DataSet, and only when the parent table is
			// already in it, so calling this again or describing this table alone does not throw.
			// The relation name joins parent table, child table and column.
			if (table.DataSet.Relations["ListRPNOptions*RelRPNOptionsUserPRM.RPNOptionsUid"] == null) {
				if (table.DataSet.Tables.Contains("ListRPNOptions")) {
					System.Data.DataRelation drel = table.DataSet.Relations.Add("ListRPNOptions*RelRPNOptionsUserPRM.RPNOptionsUid", table.DataSet.Tables["ListRPNOptions"].Columns["RPNOptionsUid"], table.DataSet.Tables["RelRPNOptionsUserPRM"].Columns["RPNOptionsUid"]);
					// Key changes on the parent are not propagated to this table. Deleting a
					// parent row removes the link rows that point to it.
					drel.ChildKeyConstraint.UpdateRule =  System.Data.Rule.None;
					drel.ChildKeyConstraint.DeleteRule =  System.Data.Rule.Cascade;
				}
			}

			if (table.DataSet.Relations["UserPRM*RelRPNOptionsUserPRM.UserPrmUid"] == null) {
				if (table.DataSet.Tables.Contains("UserPRM")) {
					System.Data.DataRelation drel = table.DataSet.Relations.Add("UserPRM*RelRPNOptionsUserPRM.UserPrmUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelRPNOptionsUserPRM"].Columns["UserPrmUid"]);
					// Key changes on the parent are not propagated to this table. Deleting a user
					// row removes the link rows that point to it.
					drel.ChildKeyConstraint.UpdateRule =  System.Data.Rule.None;
					drel.ChildKeyConstraint.DeleteRule =  System.Data.Rule.Cascade;
				}
			}
		}

		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive match against the mapped column names.
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// Every column except LastModifiedByUid is required.
				case "RelRPNOptionsUserPRMUid" : return true;
				case "Name" : return true;
				case "RPNOptionsUid" : return true;
				case "UserPrmUid" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default : return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default : return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Name is limited to 50 characters. The value -1 means no size limit applies.
				case "Name" : return 50;
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is stored as universal time. Every other property has no
				// date behaviour.
				case "LastModifiedDate" : return Neo.Core.DateTimeBehavior.Utc;
				default : return Neo.Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelRPNOptionsUserPRMUid" : return "UNIQUEIDENTIFIER";
				case "Name" : return "VARCHAR";
				case "RPNOptionsUid" : return "UNIQUEIDENTIFIER";
				case "UserPrmUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				// An unknown property name throws here, whereas GetPropertyType defers to the base
				// class.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelRPNOptionsUserPRMUid" : return typeof(System.Guid);
				case "Name" : return typeof(string);
				case "RPNOptionsUid" : return typeof(System.Guid);
				case "UserPrmUid" : return typeof(System.Guid);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				default : return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "RPNOptionsUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(ListRPNOptions), typeof(RelRPNOptionsUserPRM), "RPNOptionsUid", "RPNOptionsUid");
				// This relation must match the "UserPrm" entry in GetRelationInfos: PersonUid on
				// the parent and UserPrmUid on this table.
				case "UserPrmUid" : return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelRPNOptionsUserPRM), "PersonUid", "UserPrmUid");
				default : return null;
			}
		}
		/// <summary>
		/// This method returns the XML property root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property has an XML root name, so every call throws.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		private static readonly string[] pkcolumns = new string[]
		{
			"RelRPNOptionsUserPRMUid",
		};

		/// <summary>
		/// The order and spelling must match WriteBasicSchema and the switch statements below,
		/// because lookups are by exact name.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"RelRPNOptionsUserPRMUid",
			"Name",
			"RPNOptionsUid",
			"UserPrmUid",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		private static readonly string[] attributes = new string[]
		{
			"RelRPNOptionsUserPRMUid",
			"Name",
			"RPNOptionsUid",
			"UserPrmUid",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		private static readonly string[] relations = new string[]
		{
			"RPNOptions",
			"UserPrm",
		};

		private static readonly string[] uniqueindexes = new string[]
		{
		};

		private static readonly string[] largeProperties = new string[]
		{
		};

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	} // public class RelRPNOptionsUserPRMMap


	// Class generated from the metadata that describes the database table RelScheduledEduForm.

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class RelScheduledEduFormBase : Neo.Framework.EntityObject<RelScheduledEduForm>
	{
		public RelScheduledEduFormBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{

			// Defaults are applied only to newly created rows, never to rows loaded from the
			// database. Each column is filled only while it is still DBNull, so values already on
			// the row are kept. The work runs under the table write lock so that other users of
			// the context never see a half-initialised row.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["RelScheduledEduFormUid"] == System.DBNull.Value)
					Row["RelScheduledEduFormUid"] = System.Guid.NewGuid();
						;
					if (Row["UserDefined"] == System.DBNull.Value)
					Row["UserDefined"] = 1;
						;
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
						;
				});
			}

			// The relations are registered after the defaults, so the foreign-key columns they
			// read already hold their final values.
			AddRelation("ScheduledEduForm", EntityMap.GetRelationInfo("ScheduledEduForm"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		#region Properties


		/// <summary>
		/// RelScheduledEduFormUid wraps setting and getting underlying row value RelScheduledEduFormUid.
		/// </summary>
		/// <value>This property is a System.Guid type</value>
		public virtual System.Guid RelScheduledEduFormUid
		{
			get { return GetRowValue<System.Guid>("RelScheduledEduFormUid", isRequired: false); }
			set { SetRowValue("RelScheduledEduFormUid", value, isRequired: true); }
		}
		
		/// <summary>
		/// VisitUid wraps setting and getting underlying row value VisitUid.
		/// </summary>
		/// <value>This property is a System.Guid type</value>
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", isRequired: false); }
			set { SetRowValue("VisitUid", value, isRequired: false);}
		}

		/// <summary>
		/// ScheduledEduFormUid wraps setting and getting underlying row value ScheduledEduFormUid.
		/// </summary>
		/// <value>This property is a System.Guid type</value>
		public virtual System.Guid ScheduledEduFormUid
		{
			get { return GetRowValue<System.Guid>("ScheduledEduFormUid", isRequired: false); }
			set { SetRowValue("ScheduledEduFormUid", value, isRequired: false);}
		}

		/// <summary>
		/// UserDefined wraps setting and getting underlying row value UserDefined.
		/// </summary>
		/// <value>This property is a System.Int16 type</value>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", isRequired: true); }
			set { SetRowValue("UserDefined", value, isRequired: true); }
		}

		/// <summary>
		/// LastModifiedByUid wraps setting and getting underlying row value LastModifiedByUid.
		/// </summary>
		/// <value>This property is a System.Guid type</value>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", isRequired: false); }
			set { SetRowValue("LastModifiedByUid", value, isRequired: false);}
		}

		/// <summary>
		/// LastModifiedDate wraps setting and getting underlying row value LastModifiedDate.
		/// </summary>
		/// <value>This property is a System.DateTime type</value>
		/// <remarks>DateTimeBehavior = UniversalDateTime</remarks>
		public virtual System.DateTime LastModifiedDate
		{
			// The getter turns the stored universal time back into local time, mirroring the
			// setter. DateTime.MinValue is returned as is, so it still compares equal to MinValue
			// after a round trip.
			get { var localValue = GetRowValue<System.DateTime>("LastModifiedDate", isRequired: true); return localValue == System.DateTime.MinValue ? localValue : localValue.ToLocalTime(); }
			// The value is stored in universal time: a local 10:00 in a UTC+2 zone is written as
			// 08:00. DateTime.MinValue is written unchanged, so the "no value" marker is never
			// shifted into a different instant. A value whose Kind is Unspecified is treated as
			// local by ToUniversalTime.
			set { System.DateTime utcValue = (System.DateTime)System.Convert.ChangeType((System.DateTime)value, typeof(System.DateTime)); SetRowValue("LastModifiedDate", utcValue == System.DateTime.MinValue ? utcValue : utcValue.ToUniversalTime(), isRequired: true); }
		}


		/// <summary>
		/// The ScheduledEduForm property wraps the ScheduledEduForm relationship.
		/// </summary>
		/// <value>Returns a ScheduledEduForm object.</value>
		public virtual ScheduledEduForm ScheduledEduForm
		{
			get
			{
				// Only the raw key is read under the read lock. The related object is resolved
				// after the lock is released.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ScheduledEduFormUid"];
				});

				// A DBNull key means no relation, and null is returned without any lookup.
				if (value != System.DBNull.Value)
					return (ScheduledEduForm)GetRelatedObject("ScheduledEduForm", value);
				else
					return null;
			}
			set
			{
				// The related object's ScheduledEduFormUid is copied into this row's
				// ScheduledEduFormUid column.
				SetRelatedObject(value, "ScheduledEduFormUid", "ScheduledEduFormUid");
			}
		}

		/// <summary>
		/// The ScheduledEduFormPreferred property wraps the ScheduledEduForm relationship and will return the preferred row version.
		/// </summary>
		/// <value>Returns a ScheduledEduForm object.</value>
		public virtual ScheduledEduForm ScheduledEduFormPreferred
		{
			get
			{
				// The whole lookup runs under the read lock. The Preferred load rule selects which
				// version of the row is returned.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["ScheduledEduFormUid"];

					if (value != System.DBNull.Value)
						return Context.GetObjectFromTable<ScheduledEduForm>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ScheduledEduFormUid", "ScheduledEduFormUid");
			}
		}

		/// <summary>
		/// The Visit property wraps the Visit relationship.
		/// </summary>
		/// <value>Returns a Visit object.</value>
		public virtual Visit Visit
		{
			get
			{
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["VisitUid"];
				});

				if (value != System.DBNull.Value)
					return (Visit)GetRelatedObject("Visit", value);
				else
					return null;
			}
			set
			{
				// The related object's VisitUid is copied into this row's VisitUid column.
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// The VisitPreferred property wraps the Visit relationship and will return the preferred row version.
		/// </summary>
		/// <value>Returns a Visit object.</value>
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object value = Row["VisitUid"];

					if (value != System.DBNull.Value)
						return Context.GetObjectFromTable<Visit>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		#endregion Relationships

		public override bool IsDBNullValue(string propName)
		{
			// Property names that are not listed here report false, not DBNull.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelScheduledEduFormUid": return Row["RelScheduledEduFormUid"] == System.DBNull.Value;
					case "VisitUid": return Row["VisitUid"] == System.DBNull.Value;
					case "ScheduledEduFormUid": return Row["ScheduledEduFormUid"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					default: return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Only the key and UserDefined have to be present for the row to count as
				// complete. VisitUid, ScheduledEduFormUid and the modification fields may still be
				// DBNull. Unlike IsDBNullValue, this read takes no lock.
				return Row["RelScheduledEduFormUid"] != System.DBNull.Value
					&& Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// This method will get a property given the property name.
		/// </summary>
		/// <returns>A value indicating the property referenced.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelScheduledEduFormUid": return RelScheduledEduFormUid;
				case "VisitUid": return VisitUid;
				case "ScheduledEduFormUid": return ScheduledEduFormUid;
				// The check comes before the property call because the UserDefined getter throws
				// on DBNull. A missing value is reported as null instead.
				case "UserDefined": return Row["UserDefined"] != System.DBNull.Value ? (object)UserDefined : null;
				case "LastModifiedByUid": return LastModifiedByUid;
				// The check comes before the property call because the LastModifiedDate getter
				// throws on DBNull. A missing value is reported as null instead.
				case "LastModifiedDate": return Row["LastModifiedDate"] != System.DBNull.Value ? (object)LastModifiedDate : null;
				case "ScheduledEduForm": return ScheduledEduForm;
				case "Visit": return Visit;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// This method will set a property via a name and its value.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null Guid value becomes Guid.Empty rather than DBNull, so IsDBNullValue
				// reports false for it afterwards.
				case "RelScheduledEduFormUid": RelScheduledEduFormUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "VisitUid": VisitUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ScheduledEduFormUid": ScheduledEduFormUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "UserDefined":
					// Null is written straight to the row as DBNull, bypassing the UserDefined
					// setter, which enforces a non-null value.
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; });
					else
						UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate":
					// Null is written straight to the row as DBNull, bypassing the setter, which
					// rejects null.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default: base.SetProperty(propName, value); break;
			}
		}
	} // public class RelScheduledEduFormBase : Neo.Framework.EntityObject<RelScheduledEduForm>


	// Base RelationObject for table RelScheduledEduForm

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelScheduledEduFormRelation : Neo.Framework.ObjectRelationBase<RelScheduledEduForm>
	{
		/// <summary>
		///  Constructor to create an object relation.
		/// </summary>
		public RelScheduledEduFormRelation(Neo.Core.IEntityObject eo, string aRelation) : base( eo, aRelation) {}

		/// <summary>
		/// Constructor to create an object relation.
		/// </summary>
		public RelScheduledEduFormRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Returns a new read-only EntityObjectList containing a copy of all objects in the EntityObjectCollection.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> GetReadOnlyList()
		{
			// The list is a copy, so later changes to the relation do not change it.
			Neo.Core.IEntityObjectList<RelScheduledEduForm> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScheduledEduForm>();
			CopyToListAndMakeReadOnly(sortedList);
			return sortedList;
		}

		/// <summary>
		/// Returns a new EntityObjectList containing a copy of all objects in the EntityObjectCollection sorted by a property-name and a sort direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelScheduledEduForm> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScheduledEduForm>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Returns a new EntityObjectList containing a copy of all objects in the EntityObjectCollection sorted by a list of property-names and a sort direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelScheduledEduForm> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScheduledEduForm>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Returns a new EntityObjectList containing a copy of all objects in the EntityObjectCollection sorted by supplied parameters indicating a comparer function.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelScheduledEduForm> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelScheduledEduForm>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Create an object list using the specified qualifier string and parameters.
		/// </summary>
		/// <example>
		/// <code>
		///  context.RelScheduledEduForm.Find("Column1 -eq {0} -and Column2 -eq {1}", value1, value2)  
		/// </code>
		/// </example>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<RelScheduledEduForm>)base.Find(qualifierFormat, parameters);
		}

	} // public class RelScheduledEduFormRelation : Neo.Framework.ObjectRelationBase<RelScheduledEduForm>


	// Factory derived from ObjectFactoryTable<RelScheduledEduForm> 

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelScheduledEduFormFactory : Neo.Framework.ObjectFactoryTable<RelScheduledEduForm>
	{

		/// <summary>
		/// Default (copy) constructor for RelScheduledEduFormFactory creates an object factory in the given context.
		/// </summary>
		public RelScheduledEduFormFactory(Neo.Core.ObjectContext context) : base(context)
		{ }

		/// <summary>
		///  Calls base class to create an existing object by primary key from the database by supplying primary key values.
		/// </summary>
		public RelScheduledEduForm CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(
				pkvalue);
		}

		/// <summary>
		/// Reloads an existing object by primary key from the database by supplying primary key values.
		///  This method will override the RelScheduledEduForm entity in the context with a new object.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">
		/// Thrown if the object is already defined in the context and the old object has LocalChanges.
		/// </exception>
		public RelScheduledEduForm ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(
				arg0);
		}

		/// <summary>
		/// Find an object in this context by its primary key.
		/// </summary>
		/// <remarks>
		/// This method will return the object from the current context if it exists, which may have local changes.
		/// </remarks>
		public RelScheduledEduForm FindObject(System.Guid arg0)
		{
			return base.FindObject(
				arg0);
		}

		/// <summary>
		/// Create an object list using the specified qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Create an object list using the specified qualifier string and parameters.
		/// </summary>
		/// <example>
		/// <code>
		///  context.RelScheduledEduFormFactory.Find("Column1 -eq {0} -and Column2 -eq {1}", value1, value2)  
		/// </code>
		/// </example>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			// The placeholders {0}, {1}, ... in the format are filled from parameters in order.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Create an entity list with a stored procedure with the specified optional arguments.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelScheduledEduForm>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Create an object list with all objects (with the exceptions noted below).
		/// </summary>
		/// <remarks>
		/// This method should be used with care because it will fetch the entire 
		/// table to the client. <br />This method will exclude objects already in the datacontext.
		/// </remarks>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelScheduledEduForm>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces an entity list for the given stored procedure with the optional arguments passed in. At the end the previously replaced entityList will be returned.
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		/// sSPName cannot be null or empty
		/// </exception>
		/// <exception cref="System.InvalidOperationException">
		/// This stored procedure has been defined to fetch a new collection. Entities that were previously loaded will be conflicting.
		/// </exception>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<RelScheduledEduForm>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Create an object list using the specified qualifier string and parameters and limit.
		/// </summary>
		/// <example>
		/// <code>
		///  context.RelScheduledEduFormFactory.Find("Column1 -eq{0} -and Column2 -eq{1}", value1, value2)  
		/// </code>
		/// </example>
		public Neo.Core.IEntityObjectList<RelScheduledEduForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelScheduledEduForm>)FindWithLimit(limit, q);
		}
	} // public class RelScheduledEduFormFactory : Neo.Framework.ObjectFactoryTable<RelScheduledEduForm> 

} // ns cyviRix.Prm.BusinessObject
