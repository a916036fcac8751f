namespace cyviRix.Prm.BusinessObject
{
	#region ViewPayerPlan Relation class
	/// <summary>
	/// Summary description for ViewPayerPlan Relation class
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPayerPlanRelation : Neo.Framework.ObjectRelationBase<ViewPayerPlan>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewPayerPlanRelation"/> class.
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		public ViewPayerPlanRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewPayerPlanRelation"/> class.
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public ViewPayerPlanRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		/// <summary>
		/// Gets a read-only list of items in the relation.  
		/// All the entities in the resulting collection will be set 
		/// to read-only as well.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> GetReadOnlyList()
		{
			// The list comes from the shared entity map factory so callers get the same list type
			// the map's CreateEntityList produces; entries are copied and flagged read-only, so
			// edits through them are not allowed.
			Neo.Core.IEntityObjectList<ViewPayerPlan> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerPlan>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a sorted list of items in the relation.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <param name="dir">The dir.</param>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// A fresh list is filled and sorted, so the relation's own order is left untouched;
			// propName must be a mapped property name.
			Neo.Core.IEntityObjectList<ViewPayerPlan> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerPlan>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets the related Collection of ViewPayerPlan objects given an array of property names and sort directions.
		/// </summary>
		/// <param name="propertyNames">The property names.</param>
		/// <param name="dir">The dir.</param>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// All listed properties are sorted in the single direction given; there is no
			// per-property direction in this overload.
			Neo.Core.IEntityObjectList<ViewPayerPlan> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerPlan>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets the related Collection of ViewPayerPlan objects, sorted based on the IComparable interface.
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> GetSortedList(System.Collections.IComparer comparer)
		{
			// Ordering is left wholly to the comparer, which must accept two ViewPayerPlan
			// entries.
			Neo.Core.IEntityObjectList<ViewPayerPlan> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerPlan>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns a collection of ViewPayerPlan objects based on the  Qualifier statement ( where clause ).
		/// </summary>
		/// <param name="qualifierFormat">A format-string used to generate the qualifier.</param>
		/// <param name="parameters">Parameters to be used with the format-string.</param>
		/// <remarks>This method makes use of the Neo.Core.Qualifier.Format-method of the formatting. 
		/// Please see that method for a description of how to format the qualifier-string.</remarks>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns the untyped list, so the cast narrows it to the typed list
			// callers expect.
			return (Neo.Core.IEntityObjectList<ViewPayerPlan>) base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

	#region ViewPayerPlan Factory class
	/// <summary>
	/// Database interaction layer for the ViewPayerPlan entity
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPayerPlanFactory : Neo.Framework.ObjectFactoryView<ViewPayerPlan>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewPayerPlanFactory"/> class.  This constructor can only be used from a derived class, since ObjectFactory is an abstract class.
        /// </summary>
        /// <param name="context">An <see cref="Neo.Core.ObjectContext"/> instance that will be associated with this ObjectFactory instance.</param>
        public ViewPayerPlanFactory(Neo.Core.ObjectContext context)
			: base(context)
		{ }

		/// <summary>
		/// Retrieves an instance of the object identified by the uid
		/// and reloads the instance in the cache. 
		/// </summary>
		/// <param name="arg0">Arg0.</param>
		public ViewPayerPlan ReplaceObject(System.Guid arg0)
		{
			// Unlike FindObject, this goes back to the database and overwrites the cached copy, so
			// unsaved in-memory values for that uid are replaced.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// The findObject method is used to retrieve an ViewPayerPlan instance based
		/// on the table's primary key.
		/// </summary>
		public ViewPayerPlan FindObject(System.Guid arg0)
		{
			// The key is InsurancePlanUid, the only primary-key column in the map below.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns a list of ViewPayerPlan objects using the specified <see cref="Neo.Core.Qualifier"/>.
		/// </summary>
		/// <param name="q">The <see cref="Neo.Core.Qualifier"/> entity that will determine which objects are returned.</param>
		public new Neo.Core.IEntityObjectList<ViewPayerPlan> Find(Neo.Core.Qualifier q)
		{
			// Declared with new to hide the base member and hand back the typed list without a
			// cast at the call site.
			return base.Find(q);
		}

		/// <summary>
		/// The Find method is used via Dynamic SQL, meaning that the qualifierFormat will
		/// be surrounded with a "SELECT * FROM ... WHERE " clause. 
		/// </summary>
		/// <param name="qualifierFormat">A format-string used to generate the qualifier.</param>
		/// <param name="parameters">Parameters to be used with the format-string.</param>
		/// <remarks>This method makes use of the Neo.Core.Qualifier.Format-method of the formatting. 
		/// Please see that method for a description of how to format the qualifier-string.</remarks>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a qualifier first, so the values go
			// through Qualifier.Format rather than being pasted into the WHERE text here.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a list of ViewPayerPlan objects based upon the contents of the database and current query stored procedure defined in the associated ViewPayerPlanMap.
		/// </summary>
		/// <param name="sSPName">SP name.</param>
		/// <param name="args">An object store.</param>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return columns matching the map; rows are merged into the
			// cache rather than reloaded.
			return (Neo.Core.IEntityObjectList<ViewPayerPlan>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> FindAllObjects()
		{
			// Reads every row of the view, which can be large; prefer a qualifier where a subset
			// is enough.
			return (Neo.Core.IEntityObjectList<ViewPayerPlan>) base.FindAllObjects();
		}

		/// <summary>
		/// Retrieves a list of ViewPayerPlan objects based upon the contents of the database and current query stored procedure defined in the associated ViewPayerPlanMap. This function also reloads the objects found into the cache.
		/// </summary>
		/// <param name="sSPName">SP name.</param>
		/// <param name="args">An object store.</param>
		public Neo.Core.IEntityObjectList<ViewPayerPlan> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the factory so the rows found replace any cached
			// copies, unlike FetchEntityList.
			return (Neo.Core.IEntityObjectList<ViewPayerPlan>) base.Context.ReplaceEntityList(sSPName, args);
		}

	}
	#endregion

	#region ViewPayerPlanMap Class
	/// <summary>
	/// Summary description for ViewPayerPlanMap
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPayerPlanMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// InsurancePlanUid alone identifies a row; FindObject, ReplaceObject and the DataTable
		/// primary key all rely on this single column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "InsurancePlanUid" };
		/// <summary>
		/// Must stay in step with WriteBasicSchema, HasColumn, GetPropertyType and
		/// GetPropertyTypeName; a name added here but not there is unknown to those lookups.
		/// </summary>
		private static readonly string[] columns = new string[] { "InsurancePlanUid", "InsuranceCarrierUid", "PayerName", "PlanName", "Inactive", "Address", "PlanAddress1", "PlanAddress2", "PlanCity", "PlanState", "PlanZip", "PhoneNumber", "PhoneNumberScrubbed", "PayerPlanName", "Notes", "PlanExternalID", "PayerExternalID", "ExternalID" };
		/// <summary>
		/// Every column is serialized as an XML attribute, so this mirrors the columns array one
		/// for one.
		/// </summary>
		private static readonly string[] attributes = new string[] { "InsurancePlanUid", "InsuranceCarrierUid", "PayerName", "PlanName", "Inactive", "Address", "PlanAddress1", "PlanAddress2", "PlanCity", "PlanState", "PlanZip", "PhoneNumber", "PhoneNumberScrubbed", "PayerPlanName", "Notes", "PlanExternalID", "PayerExternalID", "ExternalID" };
		/// <summary>
		/// The name here must match the key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "InsurancePlan" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null because the entity has no class-map column; ClassMapColumn returns null to match.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Returns a strongly typed IEntityObjectList of the type defined in the ObjectTypeList member (EntityObjectList)
		/// </summary>
		/// <returns>Creates a Entity list map.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input gives an empty list rather than an exception.
			Neo.Framework.EntityObjectList<ViewPayerPlan> elist = new Neo.Framework.EntityObjectList<ViewPayerPlan>();
			if (list != null)
				elist.AddRange(list);
			return elist;
		}

		/// <summary>
		/// 	<para>Gets the type of the object.</para>
		/// </summary>
		/// <value>The type of the object.</value>
		/// <returns>
		/// 	<para>Returns a <see cref="System.Type"/> instance representing the type of the EntityObject class defined in this class map.</para>
		/// </returns>
		public override System.Type ObjectType { get { return typeof(ViewPayerPlan); } }
		
		/// <summary>
		/// 	<para>Gets the type of the object list.</para>
		/// </summary>
		/// <value>The type of the object list.</value>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewPayerPlan>); } }
		
		/// <summary>
		/// 	<para>Defines the schema of an entity.</para>
		/// </summary>
		/// <value>The name of the table.</value>
		/// <returns>
		/// 	<para>A string value containing the name of the table in the database</para>
		/// </returns>
		public override string TableName { get { return "ViewPayerPlan"; } }

		/// <summary>
		/// 	<para>Gets an array of primary-key columns in the table.</para>
		/// </summary>
		/// <value>The primary key columns.</value>
		/// <returns>
		/// 	<para>An array of strings containing the names of the primary-key columns in the table.</para>
		/// </returns>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		/// <summary>
		/// 	<para>Defines the schema of an entity.</para>
		/// </summary>
		/// <value>The columns.</value>
		/// <returns>
		/// 	<para>An array of string where each element contains the name of a table column </para>
		/// </returns>
		public override string[] Columns { get { return columns; } }
		
		/// <summary>
		/// 	<para>Defines the schema of an entity.</para>
		/// <para>Attributes are column names which will serialize as an attribute in XML serialization</para>
		/// </summary>
		/// <value>The attributes.</value>
		/// <returns>
		/// 	<para>An array of strings where each element contains the name of an attribute column.</para>
		/// </returns>
		public override string[] Attributes { get { return attributes; } }
		
		/// <summary>
		/// 	<para>The Relations property is an array of properties which provide access to other objects.</para>
		/// 	<para>This is different than the Columns array which is only data in the original object</para>
		/// </summary>
		/// <value>The relations.</value>
		/// <returns>
		/// 	<para>An array of string containing the relation names.</para>
		/// </returns>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Large-properties are properties which are not actual columns in the database but can be
		/// loaded on demand for further use (like display or indexing in memory). This field is an
		/// array of all large-properties.
		/// </summary>
		/// <value>The large properties.</value>
		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// 	<para>The ClassMaps based on the ClassPropertyName of the entity</para>
		/// </summary>
		/// <value>The class maps.</value>
		/// <returns>
		/// 	<para>The classmaps defining map the entity classes.</para>
		/// </returns>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Gets a value indicating whether this instance is view.
		/// </summary>
		/// <value><c>true</c> if this instance is view; otherwise, <c>false</c>.</value>
		public override bool IsView { get { return true; } }
		
		/// <summary>
		/// Gets a value indicating whether this instance is from a UDF view.
		/// </summary>
		/// <value><c>true</c> if this instance is UDF view; otherwise, <c>false</c>.</value>
		public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether custom update command has been created in storedprocs.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether custom insert command has been created in storedprocs.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }
        
        /// <summary>
        /// Gets a value indicating whether custom delete command has been created in storedprocs.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// 	<para>Since you can have several entities in the same database, we had to create a way to distinguish between the</para>
		/// 	<para>entities. This is solved by adding a database suffix to ALL entities. This suffix is then removed in the generated</para>
		/// 	<para>queries and stored procedures. All stored procedures are then generated and added to the database in separate create files.</para>
		/// </summary>
		/// <value>The database suffix.</value>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// 	<para>Returns the name of the columns used in the ClassMaps member.</para>
		/// </summary>
		/// <value>The class map column.</value>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// 	<para>An array of index names specified to be unique in the storedprocedure source</para>
		/// </summary>
		/// <value>The unique indexes.</value>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// 	<para>Returns an array of property names that constitute a given unique index.</para>
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index.</param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes exist, so every name returns null.
			switch (uniqueIndex)
			{
				default: return null;
			}
		}

		/// <summary>
		/// 	<para>Gets the extended properties for the entity.</para>
		/// </summary>
		/// <value></value>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// 	<para>Returns the list of relations for this entity</para>
		/// </summary>
		/// <returns>
		/// 	<para>The dictionary containing the relations for this entity.</para>
		/// </returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 1 because only one relation is registered.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(1);

			// The view side is the parent: AR_LedgerDetail rows point to a plan through their own
			// InsurancePlanUid.
			relationInfos.Add("InsurancePlan", new Neo.Core.Util.RelationInfo (Factory, typeof(AR_LedgerDetail), typeof(ViewPayerPlan), "InsurancePlanUid", "InsurancePlanUid"));

			return relationInfos;
		}

		/// <summary>
		/// 	<para>Returns the PkInitializer for this entity. The PkInitializer is used</para>
		/// 	<para>when an entity is created, and a unique primary key has to be generated.</para>
		/// 	<para>This is where the pk-initializer for the entity is specified.</para>
		/// </summary>
		/// <returns>
		/// 	<para>The Pk-initializer used in this column space.</para>
		/// </returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Supplies a new Guid as the key for a created entity, though the map reports itself
			// as a view.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// 	<para>Creates the schema table in the DataSet.</para>
		/// </summary>
		/// <param name="table">The table.</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			// Marked unique because it is the key; duplicate plan uids in one load raise a
			// constraint error.
			column.Unique = true;

			// No AllowDBNull change here; these fields are also the required ones in IsRequired.
			column = table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid));
			column = table.Columns.Add("PayerName", typeof(System.String));
			column = table.Columns.Add("PlanName", typeof(System.String));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));

			// Address is held as a string in the table, while GetPropertyType reports the Address
			// type and the XML type is XML.
			column = table.Columns.Add("Address", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanAddress1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanAddress2", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanCity", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanState", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanZip", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumberScrubbed", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PayerPlanName", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PayerExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			
			// Setting the key lets DataTable lookups by uid work and matches pkcolumns.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["InsurancePlanUid"] };
		}
		
		/// <summary>
		/// 	<para>Creates the relations in the DataSet</para>
		/// </summary>
		/// <param name="table">The table.</param>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The relation is added once per DataSet and only when the ledger table is loaded;
			// without the name check a second call would add a duplicate name and throw.
			if (table.DataSet.Relations["AR_LedgerDetail*ViewPayerPlan.InsurancePlanUid"] == null && table.DataSet.Tables.Contains("AR_LedgerDetail"))
			{
				System.Data.DataRelation relation = table.DataSet.Relations.Add(
					"AR_LedgerDetail*ViewPayerPlan.InsurancePlanUid", 
					table.DataSet.Tables["AR_LedgerDetail"].Columns["InsurancePlanUid"], 
					table.DataSet.Tables["ViewPayerPlan"].Columns["InsurancePlanUid"]);
				// None on both rules keeps changes or deletes in the view from cascading into
				// ledger rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// 	<para>Test if the entity has a property of the name specified.</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<c>true</c> if the specified prop name has column; otherwise, <c>false</c>.
		/// </returns>
		public override bool HasColumn(string propName)
		{
			// A linear scan is fine for eighteen names; comparison is exact and case-sensitive.
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// 	<para>Determines whether the specified prop name is required. Required in this context means</para>
		/// 	<para>tha the property must have a value.</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<c>true</c> if the specified prop name is required; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// These six match the columns left non-nullable in WriteBasicSchema.
				case "InsurancePlanUid": return true;
				case "InsuranceCarrierUid": return true;
				case "PayerName": return true;
				case "PlanName": return true;
				case "Inactive": return true;
				case "PayerPlanName": return true;
				default: return false;
			}
		}

		/// <summary>
		/// 	<para>Determines whether the specified property is hidden in edit-dialogs</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<c>true</c> if the specified prop name is hidden; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// 	<para>Determines whether a property is a large-property which will have to be enabled in a stored-procedure in order to use it.</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<c>true</c> if the specified prop name is large property; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// 	<para>Get the maximum size of a specific property in the entity.</para>
		/// 	<para>The max-size is only returned if the actual number of characters in the value of the property</para>
		/// 	<para>exceeds the maximum size.</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<para>An integer containing the maximum size of the the string.</para>
		/// </returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths are in characters; -1 means no limit is defined, as for Guid, Boolean and
			// Address columns.
			switch (propName)
			{
				case "PayerName": return 100;
				case "PlanName": return 100;
				case "PlanAddress1": return 100;
				case "PlanAddress2": return 100;
				case "PlanCity": return 100;
				case "PlanState": return 100;
				case "PlanZip": return 100;
				case "PhoneNumber": return 100;
				case "PhoneNumberScrubbed": return 8000;
				// 201 fits two 100-character names plus one separator character, e.g. a payer name
				// and a plan name joined.
				case "PayerPlanName": return 201;
				case "Notes": return 8000;
				case "PlanExternalID": return 25;
				case "PayerExternalID": return 25;
				case "ExternalID": return 25;
				default: return -1;
			 }
		}

		/// <summary>
		/// Returns the scale defined for a property (if the value is numeric), -1 if not defined
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			 }
		}

		/// <summary>
		/// Returns the precision defined for a property (if the value is numeric), -1 if not defined
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			 }
		}

		/// <summary>
		/// Gets the property date time behavior.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns></returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return Neo.Core.DateTimeBehavior.None;
			 }
		}

		/// <summary>
		/// 	<para>Returns the Xml type for the property. </para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		///   <para>A type containing the valid Xml-Type of the specified property.</para>
		/// </returns>
		/// <exception cref="GetPropertyTypeException">if propName describes a property not defined in this entityobject</exception>
		public override string GetPropertyTypeName(string propName)
		{
			// Names not in the map throw here, unlike GetPropertyType, which defers to the base
			// class.
			switch (propName)
			{
				case "InsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "InsuranceCarrierUid": return "UNIQUEIDENTIFIER";
				case "PayerName": return "VARCHAR";
				case "PlanName": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Address": return "XML";
				case "PlanAddress1": return "VARCHAR";
				case "PlanAddress2": return "VARCHAR";
				case "PlanCity": return "VARCHAR";
				case "PlanState": return "VARCHAR";
				case "PlanZip": return "VARCHAR";
				case "PhoneNumber": return "VARCHAR";
				case "PhoneNumberScrubbed": return "VARCHAR";
				case "PayerPlanName": return "VARCHAR";
				case "Notes": return "VARCHAR";
				case "PlanExternalID": return "VARCHAR";
				case "PayerExternalID": return "VARCHAR";
				case "ExternalID": return "VARCHAR";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// 	<para>Returns the actual types for the property name specified.</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<para>Returns a <see cref="System.Type"/> representing the type of the property specified.</para>
		/// </returns>
		/// <exception cref="GetPropertyTypeException">if propName describes a property not defined in this entityobject</exception>
		/// <remarks>
		/// 	<para>This method will be called, when it is needed to determine the type  of a</para>
		/// 	<para>given property.</para>
		/// </remarks>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "InsurancePlanUid": return typeof(System.Guid);
				case "InsuranceCarrierUid": return typeof(System.Guid);
				case "PayerName": return typeof(System.String);
				case "PlanName": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				// The Address column is exposed as the Address type, so it must round-trip through
				// XML using AddressBase.RootName.
				case "Address": return typeof(Address);
				case "PlanAddress1": return typeof(System.String);
				case "PlanAddress2": return typeof(System.String);
				case "PlanCity": return typeof(System.String);
				case "PlanState": return typeof(System.String);
				case "PlanZip": return typeof(System.String);
				case "PhoneNumber": return typeof(System.String);
				case "PhoneNumberScrubbed": return typeof(System.String);
				case "PayerPlanName": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "PlanExternalID": return typeof(System.String);
				case "PayerExternalID": return typeof(System.String);
				case "ExternalID": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// 	<para>Gets the type of the object list property.</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<para>Returns <see cref="System.Type"/> instance representing the IEntityObjectList of the specified property</para>
		/// 	<para>Specified by propName. </para>
		/// </returns>
		/// <exception cref="GetPropertyTypeException">if propName describes a property not defined in this entityobject</exception>
		/// <remarks>
		///   <para>This method will be called when looking up IList property types.</para>
		/// </remarks>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
				// Only InsurancePlanUid takes part in a relation; every other name returns null.
				case "InsurancePlanUid": return new Neo.Core.Util.RelationInfo (Factory, typeof(AR_LedgerDetail), typeof(ViewPayerPlan), "InsurancePlanUid", "InsurancePlanUid");
			}
			return null;
		}

		/// <summary>
		/// 	<para>Returns the name used in XmlSerialization when serializing the</para>
		/// 	<para>property for generation of  XmlSchema and Xml-Information</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<para>Returns a <see cref="System.String"/> instance containing the name given to the </para>
		/// 	<para>property when serialized to an XmlStream.</para>
		/// </returns>
		/// <example>
		/// 	<para> Examples can be found in the XmlSerializer class in the Neo.Framework namespace.</para>
		/// 	<para> See the section "Property-Types" for appropriate source code</para>
		/// </example>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// Only Address has its own XML root; any other name throws, so callers must ask
				// only for complex-typed properties.
				case "Address": return AddressBase.RootName;
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion
}
