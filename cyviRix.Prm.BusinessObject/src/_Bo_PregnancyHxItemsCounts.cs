using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>The BO base class for objects of type "PregnancyHxItemsCounts".</summary>
	[ExcludeFromCodeCoverage]
	public class PregnancyHxItemsCountsBase : EntityObject<PregnancyHxItemsCounts>
	{
		/// <summary>Creates a new PregnancyHxItemsCounts object based on an existing System.Data.DataRow.</summary>
		public PregnancyHxItemsCountsBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>Patient UID.</summary>
		public virtual Guid PatientId
		 {
			// The key of this read-only row, one per patient. Read without a null check even
			// though the schema allows PatientId to be null.
			get { return this.GetRowValue<Guid>("PatientId", false); }
		}

		/// <summary>Count All Pregnancies.</summary>
		public virtual int Count_AllPregnancies
		 {
			// The non-nullable form. Use Count_AllPregnanciesNull when a missing count must be
			// told apart from zero.
			get { return this.GetRowValue<int>("Count_AllPregnancies", false); }
		}

		/// <summary>Count All Pregnancies.</summary>
		public virtual int? Count_AllPregnanciesNull
		 {
			// Takes the context's read lock for this table, then returns null when the stored
			// value is DBNull. Only otherwise does it go through the non-nullable getter, so a
			// null count never reaches GetRowValue<int>.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate { object x = Row["Count_AllPregnancies"]; if (x == System.DBNull.Value) return null; return Count_AllPregnancies; }); }
		}

		/// <summary>Count Full Term Pregnancies.</summary>
        public virtual int Count_FullTermPregnancies
        {
			get { return this.GetRowValue<int>("Count_FullTermPregnancies", false); }
		}

		/// <summary>Count Full Term Pregnancies.</summary>
		public virtual int? Count_FullTermPregnanciesNull
		 {
			// Same lock-then-DBNull pattern as Count_AllPregnanciesNull: null for a missing count,
			// otherwise the int.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate { object x = Row["Count_FullTermPregnancies"]; if (x == System.DBNull.Value) return null; return Count_FullTermPregnancies; }); }
		}

		/// <summary>Count Premature Pregnancies.</summary>
		public virtual int Count_PrematurePregnancies
		 {
			get { return this.GetRowValue<int>("Count_PrematurePregnancies", false); }
		}

		/// <summary>Count Premature Pregnancies.</summary>
		public virtual int? Count_PrematurePregnanciesNull
		 {
			// Same pattern again. A stored zero comes back as 0 and a missing value as null.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate { object x = Row["Count_PrematurePregnancies"]; if (x == System.DBNull.Value) return null; return Count_PrematurePregnancies; }); }
		}

		/// <summary>Count Abortions.</summary>
		public virtual int Count_Abortions
		 {
			get { return this.GetRowValue<int>("Count_Abortions", false); }
		}

		/// <summary>Count Abortions.</summary>
		public virtual int? Count_AbortionsNull
		 {
			// Same pattern for Count_Abortions. Each of these Null getters takes its own lock, so
			// reading several counts does not give one consistent snapshot.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate { object x = Row["Count_Abortions"]; if (x == System.DBNull.Value) return null; return Count_Abortions; }); }
		}

		/// <summary>Count Living Children at Birt.</summary>
		public virtual int Count_LivingChildrenAtBirth
		 {
			get { return this.GetRowValue<int>("Count_LivingChildrenAtBirth", false); }
		}

		/// <summary>Count Living Children at Birth.</summary>
		public virtual int? Count_LivingChildrenAtBirthNull
		 {
			// Same pattern for Count_LivingChildrenAtBirth.
			get { return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate { object x = Row["Count_LivingChildrenAtBirth"]; if (x == System.DBNull.Value) return null; return Count_LivingChildrenAtBirth; }); }
		}

		/// <summary>Returns true if the given property has a null value in the database.
		/// Property must be a valid column or relation property.
		/// </summary>
		/// <param name="propName">Property name; may be any column property.</param>
        /// <returns>True or False.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under the read lock for this table. Any name that is not one
			// of the six columns returns false rather than throwing, so a misspelt name reads as
			// "not null".
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate{ switch (propName)
			{
				case "PatientId": return Row["PatientId"] == System.DBNull.Value;
				case "Count_AllPregnancies": return Row["Count_AllPregnancies"] == System.DBNull.Value;
				case "Count_FullTermPregnancies": return Row["Count_FullTermPregnancies"] == System.DBNull.Value;
				case "Count_PrematurePregnancies": return Row["Count_PrematurePregnancies"] == System.DBNull.Value;
				case "Count_Abortions": return Row["Count_Abortions"] == System.DBNull.Value;
				case "Count_LivingChildrenAtBirth": return Row["Count_LivingChildrenAtBirth"] == System.DBNull.Value;
				default: return false;
			}});
		}

		/// <summary>Returns true if the row (entity) was loaded with all the data.
		/// Large Properties are not automatically loaded.
		/// </summary>
		public override bool IsComplete
		 {
			// Always true because the map declares no large properties, so every column arrives
			// with the row.
			get { return true; }
		}

		/// <summary>Returns a property given the name of the property.
		/// Property must be a valid column or relation property, otherwise an exception is thrown.
		/// This function is used internally to access column and relation properties, but also it may be
		/// useful for shortening code sequences.  For instance, to get the business key for entity of unknown data type you could write...
		/// <code>
		/// object businesskey = entityObj.GetProperty(entityObj.EntityMap.PrimaryKeyColumns[0]);
		/// // next line is equivalent to: object businesskey = entityObj.PropertyName;
		/// if (entityObj.GetProperty("PropertyName") != businesskey)
		/// {
		/// 	// code to handle business key changes
		/// }
		/// </code>
		/// </summary>
		/// <param name="propName">Property name; may be any column or relation property.</param>
		/// <returns>It is normally expected that the return type will be a string, DateTime, integer or decimal.</returns>
		public override Object GetProperty(string propName)
		{
			// Counts come back boxed as int or as null for DBNull, without taking the read lock.
			// Names not listed go to the base class.
			switch (propName)
			{
				case "PatientId": return PatientId;
				// The DBNull check comes before the typed getter, so a missing count is returned
				// as null instead of a converted value.
				case "Count_AllPregnancies": if (base.Row["Count_AllPregnancies"] == System.DBNull.Value) return null; else return Count_AllPregnancies;
				case "Count_FullTermPregnancies": if (base.Row["Count_FullTermPregnancies"] == System.DBNull.Value) return null; else return Count_FullTermPregnancies;
				case "Count_PrematurePregnancies": if (base.Row["Count_PrematurePregnancies"] == System.DBNull.Value) return null; else return Count_PrematurePregnancies;
				case "Count_Abortions": if (base.Row["Count_Abortions"] == System.DBNull.Value) return null; else return Count_Abortions;
				case "Count_LivingChildrenAtBirth": if (base.Row["Count_LivingChildrenAtBirth"] == System.DBNull.Value) return null; else return Count_LivingChildrenAtBirth;
				default: return base.GetProperty(propName);
			}
		}
	}

	/// <summary>Data access layer representation for a pregnancyhxitemscounts Table/Entity Object.</summary>
	[ExcludeFromCodeCoverage]
	public class PregnancyHxItemsCountsRelation : ObjectRelationBase<PregnancyHxItemsCounts>
	{
		/// <summary>Constructor for creating a data related layer result set.</summary>
		public PregnancyHxItemsCountsRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>Constructor for creating a data related layer result set.</summary>
		public PregnancyHxItemsCountsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>Returns a read-only generic list of entity object PregnancyHxItemsCounts.</summary>
		/// <returns>An Neo.Core.IEntityObjectList{PregnancyHxItemsCounts}.</returns>
		public IEntityObjectList<PregnancyHxItemsCounts> GetReadOnlyList()
		{
			// Each call builds a new list, and the copy is made read-only. Changing the relation
			// afterwards does not change a list already returned.
			Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<PregnancyHxItemsCounts>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>Returns a sorted list of PregnancyHxItemsCounts entity objects per a given property name and direction.</summary>
		/// <param name="propName">The name of the PregnancyHxItemsCounts property where sorting should take place.</param>
		/// <param name="dir">The direction of the sort; can be Neo.Core.SortDirection.Ascending or Neo.Core.SortDirection.Descending.</param>
		/// <returns>An Neo.Core.IEntityObjectList{PregnancyHxItemsCounts}.</returns>
		public IEntityObjectList<PregnancyHxItemsCounts> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<PregnancyHxItemsCounts>();
			// Sorts a copy, so the relation's own order is left as it was.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>Returns a sorted list of PregnancyHxItemsCounts entity objects per a given list of property names and a direction.</summary>
		/// <param name="propertyNames">An array of PregnancyHxItemsCounts property names to use for the sorting.</param>
		/// <param name="dir">The direction of the sort; can be Neo.Core.SortDirection.Ascending or Neo.Core.SortDirection.Descending.</param>
		/// <returns>An Neo.Core.IEntityObjectList{PregnancyHxItemsCounts}.</returns>
		public IEntityObjectList<PregnancyHxItemsCounts> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<PregnancyHxItemsCounts>();
			// The property names are applied in array order, so the first name is the primary sort
			// key and later names break ties. All use the one direction.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>Returns a sorted list of PregnancyHxItemsCounts entity objects per a given comparison enumerator.</summary>
		/// <param name="comparer">A IComparer to compare how entities should be sorted against each other; e.g. Neo.Core.Util.Comparer.For(typeof(PregnancyHxItemsCounts), nameof(PregnancyHxItemsCounts.SomePropertyName), Neo.Core.SortDirection.Ascending).</param>
		/// <returns>An Neo.Core.IEntityObjectList{PregnancyHxItemsCounts}.</returns>
		public IEntityObjectList<PregnancyHxItemsCounts> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<PregnancyHxItemsCounts>();
			// The comparer sets the whole order. The example in the summary shows building one for
			// a single property.
			base.CopyToListAndSort(list, comparer);
			return list;
		}


		/// <summary>Returns a list of objects given the qualifiers provided.</summary>
		/// <param name="qualifierFormat">A Neo.Core.QualifierFormat string that is preceeded by a where clause.</param>
		/// <param name="parameters">The parameters to be injected into the location of the {x} arguments (like String.Format(..)).</param>
		/// <returns>An Neo.Core.IEntityObjectList{PregnancyHxItemsCounts}.</returns>
		public IEntityObjectList<PregnancyHxItemsCounts> Find(string qualifierFormat, params Object[] parameters)
		{
			// Narrows the base result to the typed list. The format and parameters follow the same
			// {n} placement as String.Format.
			return (IEntityObjectList<PregnancyHxItemsCounts>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>PregnancyHxItemsCounts factory class for query and object lookup purposes only.</summary>
	[ExcludeFromCodeCoverage]
	public class PregnancyHxItemsCountsFactory : Neo.Framework.ObjectFactoryView<PregnancyHxItemsCounts>
	{

		/// <summary>Creates an instance of a factory class. Used for querying and obtaining objects of this type.</summary>
		/// <param name="context">The context used to create objects.</param>
		public PregnancyHxItemsCountsFactory(Neo.Core.ObjectContext context) : base(context) { }


		/// <summary>Replaces an existing (and unmodified) PregnancyHxItemsCounts object from the database.</summary>
		/// <param name="arg0">The Patient Uid.</param>
		/// <returns>PregnancyHxItemsCounts.</returns>
		public PregnancyHxItemsCounts ReplaceObject(Guid arg0)
		{
			// Reloads the summary row for one patient by its single key value. There is no
			// CreateObject here, since the map marks this entity as a view.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>Returns an existing PregnancyHxItemsCounts object from the Context. If that object does not exist, performs a lookup of the view or materialized view.</summary>
		/// <param name="arg0">The Patient Uid.</param>
		/// <returns>PregnancyHxItemsCounts.</returns>
		public PregnancyHxItemsCounts FindObject(Guid arg0)
		{
			// Looks in the context first and queries the view only on a miss.
			return base.FindObject(arg0);
		}

		/// <summary>Executes the given query on the database.</summary>
		/// <param name="q">The qualifier to use to pick objects.</param>
		/// <returns>An IEntityObjectList{PregnancyHxItemsCounts} of all the results.</returns>
		public new Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>Executes the given query on the database using parameters.</summary>
		/// <param name="qualifierFormat">A string for forming a qualifier.</param>
		/// <param name="parameters">An array of parameters used virtually the same as String.Format()</param>
		/// <returns>T IEntityObjectList{PregnancyHxItemsCounts} of all the results.</returns>
		public new Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the {n} placeholders in order, and their count must match the
			// format.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>Executes the given stored procedure on the DataContext.</summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">An array of argumnets to be passed to the stored procedrue.</param>
		/// <returns>An IEntityObjectList{PregnancyHxItemsCounts} of all the results.</returns>
		public new Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> FetchEntityList(string sSPName, params Object[] args)
		{
			// The cast assumes the procedure returns rows shaped like this view's six columns.
			return (Neo.Core.IEntityObjectList<PregnancyHxItemsCounts>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>Returns all PregnancyHxItemsCounts objects.</summary>
		/// <returns>An IEntityObjectList{PregnancyHxItemsCounts} of all the results.</returns>
		public new Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<PregnancyHxItemsCounts>)base.FindAllObjects();
		}


		/// <summary>Forces a refresh reload from the database for each of those objects in the given list that exist in the ObjectContext, and runs the stored procedure specified to get objects from the database.</summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Arugments to the stored procedure.</param>
		/// <returns>IEntityObjectList[PregnancyHxItemsCounts].</returns>
		public Neo.Core.IEntityObjectList<PregnancyHxItemsCounts> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Refreshes objects already held in the context from the procedure's rows, through the
			// context rather than the base factory.
			return (Neo.Core.IEntityObjectList<PregnancyHxItemsCounts>) this.Context.ReplaceEntityList(sSPName, args);
		}

	}

	/// <summary>PregnancyHxItemsCountsMap provides the metadata representation of the "pregnancyhxitemscounts" database table
	/// and the API for creating objects on that table as well as for the underlying system for querying against the pregnancyhxitemscounts.
	/// Normally modified objects can be saved to the database via PregnancyHxItemsCounts.Save().</summary>
	[ExcludeFromCodeCoverage]
	public class PregnancyHxItemsCountsMap : Neo.Framework.EntityMap
	{

		/// <summary>
		/// PatientId is the key, so there is at most one summary row per patient within a context.
		/// </summary>
		static private readonly string[] pkcolumns = new string[] { "PatientId" };

		/// <summary>
		/// Must match WriteBasicSchema and the switch cases in the entity base class name for name.
		/// The property getters read columns by these exact strings.
		/// </summary>
		static private readonly string[] columns = new string[] { "PatientId", "Count_AllPregnancies", "Count_FullTermPregnancies", "Count_PrematurePregnancies", "Count_Abortions", "Count_LivingChildrenAtBirth" };

		static private readonly string[] attributes = new string[] { "PatientId", "Count_AllPregnancies", "Count_FullTermPregnancies", "Count_PrematurePregnancies", "Count_Abortions", "Count_LivingChildrenAtBirth" };

		static private readonly string[] relations = new string[] {  };

		static private readonly string[] uniqueindexes = new string[] {  };
		static private readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Static and shared by every instance of this map, so a change made through one map is
		/// seen by all of them.
		/// </summary>
		static private readonly StringDictionary extendedProperties = new StringDictionary();
		static private readonly System.Collections.Generic.IDictionary<Object, System.Type> classMaps = null;

		/// <summary>Factory method to create a strongly typed EntityObjectList of PregnancyHxItemsCounts. Called by the DataContext.</summary>
		/// <returns>A new strongly typed list.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<PregnancyHxItemsCounts> newlist = new Neo.Framework.EntityObjectList<PregnancyHxItemsCounts>();
			// A null source gives an empty list, never null.
			if (list != null)
				newlist.AddRange(list);
			return newlist;
		}

		/// <summary>
		/// Gets the object type of PregnancyHxItemsCounts, which is simply the typeof(PregnancyHxItemsCounts). Required by the DataContext to create various objects.
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(PregnancyHxItemsCounts); }
		}

		/// <summary>
		/// Gets the object list type of Neo.Framework.EntityObjectList{PregnancyHxItemsCounts} which is simply the typeof(Neo.Framework.EntityObjectList{PregnancyHxItemsCounts}). Required by the DataContext to create various objects.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<PregnancyHxItemsCounts>); }
		}

		/// <summary>
		/// Returns the table name of pregnancyhxitemscounts. Views are treated the same as tables.
		/// </summary>
		public override string TableName
		{
			get { return @"PregnancyHxItemsCounts"; }
		}

		/// <summary>
		/// Returns all the primary key column property name(s); in this case, PatientId
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns all the column property names.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Returns all the attribute names.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Returns all the relation names available.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Returns all the large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns the class maps for this view; there are none.
		/// </summary>
		public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}


		/// <summary>
		/// Returns whether or not this table is a database view or a table. Views require special handling on save because they're read only.
		/// </summary>
		public override bool IsView
		{
			// Marked as a view, so the framework treats it as read-only on save. The factory
			// derives from the view factory and offers no CreateObject.
			get { return true; }
		}

		/// <summary>
		/// Returns whether or not this table is a UDF database view or a table.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if a custom update command is required; its logic should be placed in DA.PregnancyHxItemsCounts.CustomUpdate(dataaccess, PregnancyHxItemsCounts).
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}


		/// <summary>
		/// Returns true if a custom insert command is required; its logic should be placed in DA.PregnancyHxItemsCounts.CustomInsert(dataaccess, PregnancyHxItemsCounts).
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if a custom delete command is required; its logic should be placed in DA.PregnancyHxItemsCounts.CustomDelete(dataaccess, PregnancyHxItemsCounts).
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// (Optional)
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		/// <summary>
		/// Returns the name of the column containing the class map for this table. There generally isn't one; this value is usually null. Map inheritance must be turned on in the DataContext, this property provides the information to resolve requested entity types.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the unique indexes; there are none.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the unique index columns for the given unique index; not currently used.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		/// <summary>
		/// Returns the extended properties for this table.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Gets an empty collection; PregnancyHxItemsCounts contains no relations.
		/// </summary>
		/// <returns>An empty System.Collections.IDictionary.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A fresh empty Hashtable per call, so callers cannot alter the result of later calls.
			System.Collections.IDictionary d = new System.Collections.Hashtable(0);
			return d;
		}

		/// <summary>
		/// Returns a Neo.Framework.NewGuidPkInitializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Supplies Guid keys for new objects. Rows of this view come from the database
			// carrying their own PatientId.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the PregnancyHxItemsCounts DataTable constraints based on the column properties defined in the metadata.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dc;

			dc = table.Columns.Add(@"PatientId", typeof(Guid));
			// Unique, so two rows with the same PatientId cannot coexist in the DataTable.
			dc.Unique = true;
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"Count_AllPregnancies", typeof(int));
			// Every count column is nullable, which is why each count has a matching int? getter
			// and why GetProperty can return null.
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"Count_FullTermPregnancies", typeof(int));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"Count_PrematurePregnancies", typeof(int));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"Count_Abortions", typeof(int));
			dc.AllowDBNull = true;

			dc = table.Columns.Add(@"Count_LivingChildrenAtBirth", typeof(int));
			dc.AllowDBNull = true;

			// Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on PatientId.
			table.PrimaryKey = new DataColumn[] { table.Columns[@"PatientId"] };
			// Comes after the PrimaryKey assignment on purpose, because that assignment turns
			// AllowDBNull off. Placed before it, this setting would be overwritten.
			table.Columns[@"PatientId"].AllowDBNull = true;
		}

		/// <summary>
		/// Returns true if the given property/column name exists in this table.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
		public override bool HasColumn(string propName)
		{
			// An exact, case-sensitive match against the six column names.
			foreach (string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the given property/column contains required data.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
        public override bool IsRequired(string propName)
		{
			// Nothing is required, since every column may be null and rows are only read.
			return false;
		}

		/// <summary>
		/// Returns true if the given property/column is hidden. Hidden columns are not rendered for user display
		/// by the UI by default, but or accessible programmatically.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
        public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns true if the given property/column is a large property. Large properties are not loaded into the DataRow immediately,
		/// but instead are stubbed out and then loaded on demand when they are read from the ObjectMap.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>True or False.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns, if applicable, the maximum size of data within a column that can be stored. If not applicable, this returns -1.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>The maximum size of data within a column, or -1.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// No string columns, so no size limits apply.
			return -1;
		}

		/// <summary>
		/// Returns, if applicable, the scale of numbers within a column that can be stored. If not applicable, this returns -1.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>The scale of numbers within a column, or -1.</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns, if applicable, the precision of numbers within a column that can be stored. If not applicable, this returns -1.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>The precision of numbers with a column, or -1.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			// The INTEGER columns here report no precision, unlike Count and Usage in the usage
			// map.
			return -1;
		}

		/// <summary>
		/// Returns the DateTimeBehavior of the specified column.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>The DateTimeBehavior of the column.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// There are no date columns, so every name, known or not, gets None.
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Returns the SQL type name of the column.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>The database type of the column.</returns>
        public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// Must stay consistent with GetPropertyType: UNIQUEIDENTIFIER with Guid and
				// INTEGER with int.
				case @"PatientId": return "UNIQUEIDENTIFIER";
				case @"Count_AllPregnancies": return "INTEGER";
				case @"Count_FullTermPregnancies": return "INTEGER";
				case @"Count_PrematurePregnancies": return "INTEGER";
				case @"Count_Abortions": return "INTEGER";
				case @"Count_LivingChildrenAtBirth": return "INTEGER";
				default:
						// Unknown names throw here, while GetPropertyType falls back to the base
						// class.
						throw new System.ApplicationException(@"Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the native system type of the column.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>The native type of the column.</returns>
        public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"PatientId": return typeof(Guid);
				case @"Count_AllPregnancies": return typeof(int);
				case @"Count_FullTermPregnancies": return typeof(int);
				case @"Count_PrematurePregnancies": return typeof(int);
				case @"Count_Abortions": return typeof(int);
				case @"Count_LivingChildrenAtBirth": return typeof(int);
				default:
						return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo of a given property or relation. If the property is not a relation, it returns null.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>A Neo.Core.Util.RelationInfo object.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Returns the XML element root name for the given element (not used)
		/// </summary>
		/// <param name="propName">Name of the property.</param>
        /// <returns>XML property root name.</returns>
        public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, so this view has no XML root names.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}
	}
}
