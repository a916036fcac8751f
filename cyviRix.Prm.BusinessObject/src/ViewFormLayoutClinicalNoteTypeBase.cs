/*
 * Exposes rows of the ViewFormLayoutClinicalNoteType database view as read-only entity objects
 * through the Neo framework, using four cooperating types. The map describes the view to the
 * framework: its eight columns, their CLR and SQL types, their size limits and a single Guid
 * primary key. It also builds the DataTable schema that the rows are stored in. The base entity
 * reads each column from its DataRow, while the factory loads entities by key, qualifier or stored
 * procedure, and the relation class copies related entities into new typed lists. Column names are
 * repeated as string literals across all four types, so renaming a column means changing every
 * switch and array that lists it.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region ObjectBase

    /// <summary>
    /// Base entity for one view row. It exposes only getters, and every column read goes through
    /// GetRowValue with the literal column name.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFormLayoutClinicalNoteTypeBase : Neo.Framework.EntityObject<ViewFormLayoutClinicalNoteType> {
		public ViewFormLayoutClinicalNoteTypeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			bool on_demand_entrance_to_make_all_sps_work = this.IsCreated;
		}

		/// <summary>
		/// The three Guid columns pass false as the second GetRowValue argument, while the string,
		/// short and bool columns pass true. GetProperty follows the same split: it returns the
		/// Guid values straight from their getters without a DBNull check.
		/// </summary>
		public virtual System.Guid RelFormLayoutClinicalNoteTypeUid {
			get { return GetRowValue<System.Guid>(@"RelFormLayoutClinicalNoteTypeUid", false); }
		}
		public virtual string Caption {
			get { return GetRowValue<string>(@"Caption", true); }
		}
		public virtual short DisplayOrder {
			get { return GetRowValue<short>(@"DisplayOrder", true); }
		}
		public virtual bool IsSlider {
			get { return GetRowValue<bool>(@"IsSlider", true); }
		}
		public virtual System.Guid FormLayoutUid {
			get { return GetRowValue<System.Guid>(@"FormLayoutUid", false); }
		}
		public virtual string FormLayout {
			get { return GetRowValue<string>(@"FormLayout", true); }
		}
		public virtual System.Guid ClinicalNoteTypeUid {
			get { return GetRowValue<System.Guid>(@"ClinicalNoteTypeUid", false); }
		}
		public virtual string ClinicalNoteType {
			get { return GetRowValue<string>(@"ClinicalNoteType", true); }
		}
		
		/// <summary>
		/// Checks one column for DBNull while holding the read lock that the context keeps for this
		/// table name. A name outside the eight known columns returns false instead of throwing, so
		/// a misspelled name reads as not-null.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case @"RelFormLayoutClinicalNoteTypeUid": 
						return Row[@"RelFormLayoutClinicalNoteTypeUid"] == System.DBNull.Value;
					case @"Caption": 
						return Row[@"Caption"] == System.DBNull.Value;
					case @"DisplayOrder": 
						return Row[@"DisplayOrder"] == System.DBNull.Value;
					case @"IsSlider": 
						return Row[@"IsSlider"] == System.DBNull.Value;
					case @"FormLayoutUid": 
						return Row[@"FormLayoutUid"] == System.DBNull.Value;
					case @"FormLayout": 
						return Row[@"FormLayout"] == System.DBNull.Value;
					case @"ClinicalNoteTypeUid": 
						return Row[@"ClinicalNoteTypeUid"] == System.DBNull.Value;
					case @"ClinicalNoteType": 
						return Row[@"ClinicalNoteType"] == System.DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// True only when all eight columns hold values; the leading true lets each column test sit
		/// on its own &amp;&amp; line. Example: if a row's Caption is DBNull, the chain turns false
		/// at the second test and the later columns are never read. This agrees with the map's
		/// IsRequired, which marks every column as required.
		/// </summary>
		public override bool IsComplete {
			get 
			{
				return true
					&& Row[@"RelFormLayoutClinicalNoteTypeUid"] != System.DBNull.Value
					&& Row[@"Caption"] != System.DBNull.Value
					&& Row[@"DisplayOrder"] != System.DBNull.Value
					&& Row[@"IsSlider"] != System.DBNull.Value
					&& Row[@"FormLayoutUid"] != System.DBNull.Value
					&& Row[@"FormLayout"] != System.DBNull.Value
					&& Row[@"ClinicalNoteTypeUid"] != System.DBNull.Value
					&& Row[@"ClinicalNoteType"] != System.DBNull.Value
					;
			}
		}
		
		/// <summary>
		/// Returns a column value boxed as object, for access by name. Columns read with the
		/// nullable flag give null when the row holds DBNull; for example, a DBNull DisplayOrder
		/// yields null rather than 0. Any other name is passed on to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName)
			{
				case @"RelFormLayoutClinicalNoteTypeUid": 
					return RelFormLayoutClinicalNoteTypeUid;
				case @"Caption": 
					return Row[@"Caption"] == System.DBNull.Value ? null : (object) Caption;
				case @"DisplayOrder": 
					return Row[@"DisplayOrder"] == System.DBNull.Value ? null : (object) DisplayOrder;
				case @"IsSlider": 
					return Row[@"IsSlider"] == System.DBNull.Value ? null : (object) IsSlider;
				case @"FormLayoutUid": 
					return FormLayoutUid;
				case @"FormLayout": 
					return Row[@"FormLayout"] == System.DBNull.Value ? null : (object) FormLayout;
				case @"ClinicalNoteTypeUid": 
					return ClinicalNoteTypeUid;
				case @"ClinicalNoteType": 
					return Row[@"ClinicalNoteType"] == System.DBNull.Value ? null : (object) ClinicalNoteType;
			}
			return base.GetProperty(propName);
		}
	}
	
	#endregion
	#region ObjectRelation

    /// <summary>
    /// Typed wrapper over an entity's named relation to ViewFormLayoutClinicalNoteType objects.
    /// Each list method creates a new, empty typed list through the EntityMapFactory and lets the
    /// base class fill it, so every call returns a fresh list instance.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFormLayoutClinicalNoteTypeRelation : Neo.Framework.ObjectRelationBase<ViewFormLayoutClinicalNoteType> {
		public ViewFormLayoutClinicalNoteTypeRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation) 
		{
		}
		
		public ViewFormLayoutClinicalNoteTypeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> GetReadOnlyList() 
		{
			Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> res = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayoutClinicalNoteType>();
			// Fills the new list and then makes it read-only, both in one base call.
			CopyToListAndMakeReadOnly(res);
			return res;
		}
		
		/// <summary>
		/// Sorts by a single property name. The overloads below take several property names sharing
		/// one direction, or any IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> GetSortedList(string propName, Neo.Core.SortDirection dir) 
		{
			Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> res = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayoutClinicalNoteType>();
			CopyToListAndSort(res, propName, dir);
			return res;
		}
		
		public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) 
		{
			Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> res = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayoutClinicalNoteType>();
			CopyToListAndSort(res, propertyNames, dir);
			return res;
		}
		
		public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> GetSortedList(System.Collections.IComparer comparer) 
		{
			Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> res = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayoutClinicalNoteType>();
			CopyToListAndSort(res, comparer);
			return res;
		}
		
		public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> Find(string qualifierFormat, params object[] parameters) 
		{
			// The base Find returns an untyped list, so this cast requires that list to hold this
			// entity type.
			return (Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType>)base.Find(qualifierFormat, parameters);
		}
	}
	
	#endregion
	#region ObjectFactory

    /// <summary>
    /// Loading entry points for this view's entities. Each method returns objects or lists typed to
    /// ViewFormLayoutClinicalNoteType, casting where the base call is untyped.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFormLayoutClinicalNoteTypeFactory : Neo.Framework.ObjectFactoryView<ViewFormLayoutClinicalNoteType> {
		public ViewFormLayoutClinicalNoteTypeFactory(Neo.Core.ObjectContext context) : base(context) {
		}

        /// <summary>
        /// Re-Reads the object based on the PK passed as argument
        /// </summary>
        /// <returns>This IEntityObject with all de-staled information retrieved when this method was called.</returns>
		public ViewFormLayoutClinicalNoteType ReplaceObject(System.Guid arg0 ) {
			// Unlike FindObject, this reloads the row by its key, so the returned values reflect
			// the database at the moment of the call.
			return ReloadObject(arg0);
		}
		
        /// <summary>Loads an IEntityObject of type ViewFormLayoutClinicalNoteType</summary>
        /// <param name="arg0">The primary key.</param>
        /// <remarks>This method uses the PK to load the object.</remarks>
		public ViewFormLayoutClinicalNoteType FindObject(System.Guid arg0 )
		{
			// The key is wrapped in a one-element array because the map declares a single primary
			// key column, RelFormLayoutClinicalNoteTypeUid.
			return base.FindObject(new object[] { arg0 });
		}
		
        /// <summary>Finds a number of ViewFormLayoutClinicalNoteType</summary>
        /// <param name="q">The qualifier used to find this objects.</param>
		public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> Find(Neo.Core.Qualifier q) 
		{
			return base.Find(q);
		}
		
        /// <summary>Finds a number of ViewFormLayoutClinicalNoteType</summary>
        /// <param name="qualifierFormat">The qualifier used to find this object.</param>
        /// <param name="parameters">The parameters.</param>
        public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> Find(string qualifierFormat, params object[] parameters) {
			// The format string and its parameters are first turned into a Qualifier, so this
			// overload and Find(Qualifier) run the same query path.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
        /// <summary>Returns an array/list of ViewFormLayoutClinicalNoteType.</summary>
        /// <param name="sSPName">The Stored Procedure name to be exceucuted</param>
        /// <param name="args">The arguments.</param>
        public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> FetchEntityList(string sSPName, params object[] args) 
		{
			// The cast requires FindStoredProcedure to return a list of this entity type, so the
			// procedure's rows must fit this view's shape.
			return (Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType>) FindStoredProcedure(sSPName, args);
		}

        /// <summary>Returns all the objects for the corresponding business object type.</summary>
        public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType>)base.FindAllObjects();
        }

        /// <summary>
        /// Replaces the list of IEntityObject of type ViewFormLayoutClinicalNoteType
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to execute</param>
        /// <param name="args">The metod arguments</param>
		public Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base class, passing the procedure
			// name and arguments on unchanged.
			return (Neo.Core.IEntityObjectList<ViewFormLayoutClinicalNoteType>) this.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
	#region ObjectMap

    /// <summary>
    /// Describes the view to the framework: its names, types, sizes and schema. IsView is true and
    /// all custom command flags are false. There are no relations, unique indexes, large properties
    /// or class maps.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFormLayoutClinicalNoteTypeMap : Neo.Framework.EntityMap {
		#region EntityMap

		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			Neo.Framework.EntityObjectList<ViewFormLayoutClinicalNoteType> res = new Neo.Framework.EntityObjectList<ViewFormLayoutClinicalNoteType>();
			// A null input gives an empty typed list, not null.
			if(list != null)
				res.AddRange(list);
			return res;
		}
		
		public override System.Type ObjectType {
			get { return typeof(ViewFormLayoutClinicalNoteType); }
		}
		
		public override System.Type ObjectTypeList {
			get { return typeof(Neo.Framework.EntityObjectList<ViewFormLayoutClinicalNoteType>); }
		}
		
		public override string TableName {
			get { return "ViewFormLayoutClinicalNoteType"; }
		}
		
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		
		public override string[] Columns {
			get { return columns; }
		}
		
		public override string[] Attributes {
			get { return attributes; }
		}
		
		public override string[] Relations {
			get { return relations; }
		}
		
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		
		public override bool IsView {
			get { return true; }
		}
		
		public override bool IsUDFView {
			get { return false; }
		}
		
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		
		public override bool CustomInsertCommand {
			get { return false; }
		}
		
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		
		public override string DatabaseSuffix {
			get { return @""; }
		}
		
		public override string ClassMapColumn {
			get { return null; }
		}

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// Returns null for every index name, which fits the empty uniqueindexes array.
			return null;	
		}
 
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Returns an empty table because the view declares no relations; GetPropertyRelationInfo
		/// likewise returns null for any name.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary res = new System.Collections.Hashtable(0);
			return res;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer() {
			// New objects get their primary key from a freshly generated Guid.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Columns are added in the same order as the columns array. The key column is marked
		/// unique, and the primary key is looked up through pkcolumns[0], so that entry must name a
		/// column added above.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			System.Data.DataColumn column;
			column = table.Columns.Add(@"RelFormLayoutClinicalNoteTypeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"Caption", typeof(string));
			column = table.Columns.Add(@"DisplayOrder", typeof(short));
			column = table.Columns.Add(@"IsSlider", typeof(bool));
			column = table.Columns.Add(@"FormLayoutUid", typeof(System.Guid));
			column = table.Columns.Add(@"FormLayout", typeof(string));
			column = table.Columns.Add(@"ClinicalNoteTypeUid", typeof(System.Guid));
			column = table.Columns.Add(@"ClinicalNoteType", typeof(string));
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[pkcolumns[0]] };
		}
		
		/// <summary>
		/// Does a case-sensitive linear scan of the columns array. For example, "caption" returns
		/// false while "Caption" returns true.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string column in columns)
				if(column == propName) return true;
			return false;
		}
		
		/// <summary>
		/// All eight columns are required; any other name is not.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName)
			{
				case @"RelFormLayoutClinicalNoteTypeUid": 
					return true;
				case @"Caption": 
					return true;
				case @"DisplayOrder": 
					return true;
				case @"IsSlider": 
					return true;
				case @"FormLayoutUid": 
					return true;
				case @"FormLayout": 
					return true;
				case @"ClinicalNoteTypeUid": 
					return true;
				case @"ClinicalNoteType": 
					return true;
			}
			return false;
		}
		
		public override bool IsHidden(string propName) {
			switch(propName)
			{
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName) {
			switch(propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// Only the three string columns have a size: 50 for Caption, 50 for FormLayout and 100 for
		/// ClinicalNoteType. Every other name, including the Guid, short and bool columns, returns
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName)
			{
				case @"Caption": 
					return 50;
				case @"FormLayout": 
					return 50;
				case @"ClinicalNoteType": 
					return 100;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName) {
			switch(propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// DisplayOrder is a SMALLINT, whose range of -32768 to 32767 needs at most five digits,
		/// hence 5. Every other name gives -1, as scale does for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName)
			{
				case @"DisplayOrder": 
					return 5;
			}
			return -1;
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName)
			{
			}
			return Neo.Core.DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Gives the SQL type name of a column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName)
			{
				case @"RelFormLayoutClinicalNoteTypeUid": 
					return @"UNIQUEIDENTIFIER";
				case @"Caption": 
					return @"VARCHAR";
				case @"DisplayOrder": 
					return @"SMALLINT";
				case @"IsSlider": 
					return @"BIT";
				case @"FormLayoutUid": 
					return @"UNIQUEIDENTIFIER";
				case @"FormLayout": 
					return @"VARCHAR";
				case @"ClinicalNoteTypeUid": 
					return @"UNIQUEIDENTIFIER";
				case @"ClinicalNoteType": 
					return @"VARCHAR";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		public override System.Type GetPropertyType(string propName) {
			switch(propName)
			{
				case @"RelFormLayoutClinicalNoteTypeUid": 
					return typeof(System.Guid);
				case @"Caption": 
					return typeof(string);
				case @"DisplayOrder": 
					return typeof(short);
				case @"IsSlider": 
					return typeof(bool);
				case @"FormLayoutUid": 
					return typeof(System.Guid);
				case @"FormLayout": 
					return typeof(string);
				case @"ClinicalNoteTypeUid": 
					return typeof(System.Guid);
				case @"ClinicalNoteType": 
					return typeof(string);
			}
			return base.GetPropertyType(propName);
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName)
			{
				}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// Throws for every name, since no property of this view has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion
		#region Arrays

		/// <summary>
		/// Single-entry key: WriteBasicSchema reads index 0, and FindObject passes exactly one
		/// value.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			@"RelFormLayoutClinicalNoteTypeUid",
		};
		
		/// <summary>
		/// The columns and attributes arrays list the same eight names in schema order; HasColumn
		/// scans columns.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			@"RelFormLayoutClinicalNoteTypeUid",
			@"Caption",
			@"DisplayOrder",
			@"IsSlider",
			@"FormLayoutUid",
			@"FormLayout",
			@"ClinicalNoteTypeUid",
			@"ClinicalNoteType",
		};
		
		private static readonly string[] attributes = new string[] { 
			@"RelFormLayoutClinicalNoteTypeUid",
			@"Caption",
			@"DisplayOrder",
			@"IsSlider",
			@"FormLayoutUid",
			@"FormLayout",
			@"ClinicalNoteTypeUid",
			@"ClinicalNoteType",
		};
		
		private static readonly string[] relations = new string[] { 
		};
		
		private static readonly string[] uniqueindexes = new string[] { 
		};

		private static readonly string[] largeProperties = new string[] {
		};
		
		/// <summary>
		/// Static, so one instance is shared by all maps of this type: extendedProperties stays
		/// empty, and classMaps is null to match the null ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
	#endregion
}
