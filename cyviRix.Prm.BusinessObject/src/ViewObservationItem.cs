/*
 * Wraps each row of the ViewObservationItem database view in a typed entity and describes that
 * view to the Neo object layer. ViewObservationItemBase reads and writes the columns of one
 * DataRow through GetRowValue and SetRowValue. It also exposes the VitalMinMax rows linked by
 * ObservationItemUid. ViewObservationItemRelation and ViewObservationItemFactory hand back typed
 * lists of these entities, found by key, qualifier, stored procedure or full scan.
 * ViewObservationItemMap supplies the schema, sizes, types and the relation info. Its relation key
 * "VitalMinMaxObservationItem" must match the name the entity constructor passes to
 * emap.GetRelationInfo and AddRelation.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region Base Class ViewObservationItemBase

	/// <summary>
	/// Typed view over one row. Name, DisplayOrder and LabelText are the only columns with setters;
	/// every other scalar property is read-only.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationItemBase : EntityObject<ViewObservationItem>
	{
		/// <summary>
		/// Created once in the constructor and returned as is by VitalMinMaxObservationItem, so
		/// every caller of that property shares the same relation object for this entity.
		/// </summary>
		private readonly VitalMinMaxRelation _VitalMinMaxObservationItem;
		
		public ViewObservationItemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// temp is never read, so the line exists only for the IsCreated getter call; deleting
			// the whole statement drops that call too.
			bool temp = IsCreated; // Bring in Created Indicator

			// Both rules are Rule.None, matching the update and delete rules that
			// ViewObservationItemMap.GetRelationInfos and WriteRelations set for the same link.
			this._VitalMinMaxObservationItem = new VitalMinMaxRelation(this, "VitalMinMaxObservationItem", Rule.None, Rule.None);
			// The string must equal the key added in ViewObservationItemMap.GetRelationInfos, or
			// emap.GetRelationInfo will not find the matching entry.
			AddRelation("VitalMinMaxObservationItem", emap.GetRelationInfo("VitalMinMaxObservationItem"), _VitalMinMaxObservationItem);
		}
		

		public virtual System.Guid ObservationItemUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("ObservationItemUid", false);
			}
		}
		
		public virtual string ExternalID 
		{ 
			get 
			{
				return GetRowValue<string>("ExternalID", false);
			}
		}
		
		public virtual string Name 
		{ 
			get 
			{
				// Name is the only column whose GetRowValue and SetRowValue calls pass true as the
				// last argument; the other columns pass false.
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}
		
		public virtual System.Guid ControlTypeUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("ControlTypeUid", false);
			}
		}
		
		public virtual int DisplayOrder 
		{ 
			get 
			{
				return GetRowValue<int>("DisplayOrder", false);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, false);
			}
		}
		
		/// <summary>
		/// Returns null when the column holds DBNull, so callers can tell a missing order from a
		/// real number instead of relying on what GetRowValue&lt;int&gt; gives for a null. For
		/// example, DBNull gives null and a stored 5 gives 5. The check and the re-read through
		/// DisplayOrder both run under the table's read lock.
		/// </summary>
		public virtual int? DisplayOrderNull 
		{ 
			get 
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							var val = Row["DisplayOrder"];
							if (val == DBNull.Value)
							{
								return null;
							}
							else
							{
								return (int?)DisplayOrder;
							}
			});
			}
		}
		
		public virtual string LabelText 
		{ 
			get 
			{
				return GetRowValue<string>("LabelText", false);
			}
			set
			{
				SetRowValue<string>("LabelText", value, false);
			}
		}
		
		public virtual System.Guid ObservationCustomUserUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("ObservationCustomUserUid", false);
			}
		}
		
		public virtual int OriginalDisplayOrder 
		{ 
			get 
			{
				return GetRowValue<int>("OriginalDisplayOrder", false);
			}
		}
		
		/// <summary>
		/// Same null-aware pattern as DisplayOrderNull, for a column that has no setter.
		/// </summary>
		public virtual int? OriginalDisplayOrderNull 
		{ 
			get 
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							var val = Row["OriginalDisplayOrder"];
							if (val == DBNull.Value)
							{
								return null;
							}
							else
							{
								return (int?)OriginalDisplayOrder;
							}
			});
			}
		}
		

		public VitalMinMaxRelation VitalMinMaxObservationItem
		{
			get
			{
				return _VitalMinMaxObservationItem;
			}
		}
		

		/// <summary>
		/// Each known column name is compared in turn under the read lock. Any other name,
		/// including the relation name "VitalMinMaxObservationItem", yields false rather than
		/// reaching the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				return  propName == "ObservationItemUid" ? Row["ObservationItemUid"] == DBNull.Value
				: propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value
				: propName == "Name" ? Row["Name"] == DBNull.Value
				: propName == "ControlTypeUid" ? Row["ControlTypeUid"] == DBNull.Value
				: propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value
				: propName == "LabelText" ? Row["LabelText"] == DBNull.Value
				: propName == "ObservationCustomUserUid" ? Row["ObservationCustomUserUid"] == DBNull.Value
				: propName == "OriginalDisplayOrder" ? Row["OriginalDisplayOrder"] == DBNull.Value
				: false;
            });
		}
		
		/// <summary>
		/// True only when the two columns that the map's IsRequired marks as required,
		/// ObservationItemUid and Name, both hold values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["ObservationItemUid"] != DBNull.Value && Row["Name"] != DBNull.Value; 
			}
		}
		
		/// <summary>
		/// The nullable columns return null for DBNull instead of going through the typed getter.
		/// ObservationItemUid, ControlTypeUid and ObservationCustomUserUid are returned straight
		/// from their getters with no DBNull check. Names not listed here, such as the relation
		/// name, fall through to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Use strings rather than constants, as making constants public would be too messy
			switch (propName)
			{
				case "ObservationItemUid":
					return ObservationItemUid;
				case "ExternalID":
					if( Row["ExternalID"]==DBNull.Value ) return null;
					return ExternalID;
				case "Name":
					if( Row["Name"]==DBNull.Value ) return null;
					return Name;
				case "ControlTypeUid":
					return ControlTypeUid;
				case "DisplayOrder":
					if( Row["DisplayOrder"]==DBNull.Value ) return null;
					return DisplayOrder;
				case "LabelText":
					if( Row["LabelText"]==DBNull.Value ) return null;
					return LabelText;
				case "ObservationCustomUserUid":
					return ObservationCustomUserUid;
				case "OriginalDisplayOrder":
					if( Row["OriginalDisplayOrder"]==DBNull.Value ) return null;
					return OriginalDisplayOrder;

				default:
					return base.GetProperty(propName);
			}
		}
	}

	#endregion
	#region Object Relation Class ViewObservationItemRelation

	/// <summary>
	/// A collection of ViewObservationItem entities reached through a relation of another entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationItemRelation : ObjectRelationBase<ViewObservationItem>
	{
		public ViewObservationItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public ViewObservationItemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		
		/// <summary>
		/// Each list method builds a new list through EntityMapFactory and fills it with a base
		/// copy helper, so the returned list is separate from the relation itself.
		/// </summary>
		public IEntityObjectList<ViewObservationItem> GetReadOnlyList()
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationItem>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewObservationItem> GetSortedList(string propName, SortDirection dir)
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationItem>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewObservationItem> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationItem>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewObservationItem> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationItem>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find and only casts its result to the typed list; the search itself
		/// happens in the base class.
		/// </summary>
		public new IEntityObjectList<ViewObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewObservationItem>)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion
	#region Class ViewObservationItemFactory

	/// <summary>
	/// Loads ViewObservationItem entities into the ObjectContext it was built with.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationItemFactory : ObjectFactoryView<ViewObservationItem>
	{
		// Explicit Constructor
		public ViewObservationItemFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The single Guid is the one primary key column, ObservationItemUid, and is wrapped in an
		/// array because the base methods take key values positionally.
		/// </summary>
		public ViewObservationItem ReplaceObject(Guid arg0)
		{
			// Explicit strongly typed overload does not need to be overridden			
			return ReloadObject( new object[] {arg0 } );
		}

		public ViewObservationItem FindObject(Guid arg0) { return FindObject(new object[] {arg0}); }

		public IEntityObjectList<ViewObservationItem> Find(Qualifier q)
		{
			// Explicit overloads do not need to be overridden
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then delegates to
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
			
	

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewObservationItem> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationItem>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewObservationItem> FindAllObjects()
		{
			// Explicit strongly typed overload does not need to be overridden
			return (IEntityObjectList<ViewObservationItem>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the factory's own base methods.
		/// </summary>
		public IEntityObjectList<ViewObservationItem> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Explicit strongly typed overload does not need to be overridden
			return (IEntityObjectList<ViewObservationItem>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	#endregion


	#region Class ViewObservationItemMap

	/// <summary>
	/// Schema and metadata for the ViewObservationItem view, read by the entity through emap and by
	/// the Neo layer when building tables and relations.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationItemMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var elist = new EntityObjectList<ViewObservationItem>();
			if( list != null ) elist.AddRange(list);
			return elist;
		}

		public override System.Type ObjectType
		{
			get {
				return typeof(ViewObservationItem);
			}
		}

		public override System.Type ObjectTypeList
		{
			get {
				return typeof(EntityObjectList<ViewObservationItem>);
			}
		}

		public override string TableName
		{
			get {
				return "ViewObservationItem";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get {
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get {
				return columns;
			}
		}

		public override string[] Attributes
		{
			get {
				return attributes;
			}
		}

		public override string[] Relations
		{
			get {
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get {
				return largeProperties;
			}
		}

		public override IDictionary<object, System.Type> ClassMaps
		{
			get {
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the table as a view. The three Custom*Command flags below are all false.
		/// </summary>
		public override bool IsView
		{
			get {
				return true;
			}
		}

		public override bool IsUDFView
		{
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get {
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get {
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get {
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get {
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Has no cases, so it returns null for every index name, in line with the empty
		/// uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			default: return null;
			}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// Holds the single relation, which joins this view's ObservationItemUid to
		/// VitalMinMax.ObservationItemUid with no update or delete rule; hence the capacity of 1.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
			relations.Add("VitalMinMaxObservationItem", new RelationInfo(Factory, typeof(ViewObservationItem), typeof(VitalMinMax), "ObservationItemUid", "ObservationItemUid", System.Data.Rule.None, System.Data.Rule.None));
			return relations;
		}

		/// <summary>
		/// A new entity gets its key from NewGuidPkInitializer rather than from the caller.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Not assigned anywhere in this class, so ClassMaps returns null, alongside a null
		/// ClassMapColumn.
		/// </summary>
		private static System.Collections.Generic.IDictionary<object, System.Type> classMaps;

		/// <summary>
		/// Adds the columns in the same order as the columns array. ObservationItemUid is the only
		/// column not explicitly marked AllowDBNull.
		/// </summary>
		protected override void WriteBasicSchema (System.Data.DataTable table)
		{

			var pk1 = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
			pk1.Unique = true;
			var pk2 = table.Columns.Add("ExternalID", typeof(string));
			pk2.AllowDBNull = true;
			var pk3 = table.Columns.Add("Name", typeof(string));
			var pk4 = table.Columns.Add("ControlTypeUid", typeof(System.Guid));
			pk4.AllowDBNull = true;
			var pk5 = table.Columns.Add("DisplayOrder", typeof(int));
			pk5.AllowDBNull = true;
			var pk6 = table.Columns.Add("LabelText", typeof(string));
			pk6.AllowDBNull = true;
			var pk7 = table.Columns.Add("ObservationCustomUserUid", typeof(System.Guid));
			pk7.AllowDBNull = true;
			var pk8 = table.Columns.Add("OriginalDisplayOrder", typeof(int));
			pk8.AllowDBNull = true;

			// Making ObservationItemUid the DataTable primary key also makes the column unique and
			// non-null. Name's requirement is enforced only through IsRequired and IsComplete, not
			// through the schema.
			table.PrimaryKey = new [] { table.Columns["ObservationItemUid"] };
		}

		/// <summary>
		/// Adds the link only when the VitalMinMax table is already in the DataSet and no relation
		/// with this name exists yet. If VitalMinMax is absent, this call adds nothing, and repeat
		/// calls never create a duplicate.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataTable childtable = table.DataSet.Tables["VitalMinMax"];
			if( table.DataSet.Relations["ViewObservationItem*VitalMinMax.ObservationItemUid"] == null &&
				childtable != null )
			{
				DataRelation relation = table.DataSet.Relations.Add("ViewObservationItem*VitalMinMax.ObservationItemUid", 
					table.DataSet.Tables["ViewObservationItem"].Columns["ObservationItemUid"], 
					table.DataSet.Tables["VitalMinMax"].Columns["ObservationItemUid"]);
				// Rule.None means changing or deleting a parent row is not carried over to the
				// matching VitalMinMax rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		}

		/// <summary>
		/// Does a linear, case-sensitive scan of columns, so "Name" gives true but "name" gives
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if (col == propName) {
				return true;
				}
			return false;
		}

		/// <summary>
		/// These two columns are the same ones IsComplete checks for DBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ObservationItemUid":		return true;
				case "Name":		return true;
				default:			return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:			return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:			return false;
			}
		}


		/// <summary>
		/// Gives the character limits for the three string columns, for example 25 for ExternalID.
		/// All other columns, and unknown names, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":		return 25;
				case "Name":		return 255;
				case "LabelText":		return 250;
				default:			return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:			return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":		return 10;
				case "OriginalDisplayOrder":		return 10;
				default:			return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:			return Neo.Core.DateTimeBehavior.None;
			}
		}


		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType passes them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ObservationItemUid":		return "UNIQUEIDENTIFIER";
				case "ExternalID":		return "VARCHAR";
				case "Name":		return "VARCHAR";
				case "ControlTypeUid":		return "UNIQUEIDENTIFIER";
				case "DisplayOrder":		return "INTEGER";
				case "LabelText":		return "VARCHAR";
				case "ObservationCustomUserUid":		return "UNIQUEIDENTIFIER";
				case "OriginalDisplayOrder":		return "INTEGER";
				default:			throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ObservationItemUid":		return typeof(System.Guid);
				case "ExternalID":		return typeof(string);
				case "Name":		return typeof(string);
				case "ControlTypeUid":		return typeof(System.Guid);
				case "DisplayOrder":		return typeof(int);
				case "LabelText":		return typeof(string);
				case "ObservationCustomUserUid":		return typeof(System.Guid);
				case "OriginalDisplayOrder":		return typeof(int);
				default:			return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:			return null;
			}
		}
		
		/// <summary>
		/// Has no cases, so any property name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:			throw new System.ApplicationException("Unable to find property " + propName);
			}
		}


		/// <summary>
		/// Static arrays shared by every map instance and returned directly by the properties
		/// above, so callers receive the same array objects. columns and attributes list the same
		/// eight names in the same order.
		/// </summary>
		private static readonly string[] 	pkcolumns 				= new [] { "ObservationItemUid" };
		private static readonly string[] 	columns 				= new [] {"ObservationItemUid", "ExternalID", "Name", "ControlTypeUid", "DisplayOrder", "LabelText", "ObservationCustomUserUid", "OriginalDisplayOrder"};
		private static readonly string[] 	attributes 				= new [] {"ObservationItemUid", "ExternalID", "Name", "ControlTypeUid", "DisplayOrder", "LabelText", "ObservationCustomUserUid", "OriginalDisplayOrder"};
		private static readonly string[] 	relations 				= new [] {"VitalMinMaxObservationItem"};
		private static readonly string[] 	uniqueindexes 			= new string[] {};
		private static readonly string[] 	largeProperties 		= new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary 	extendedProperties 		= new System.Collections.Specialized.StringDictionary();


		public ViewObservationItemMap() : base() {}
	}
	#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The concrete entity type the map and factories produce. Its protected internal constructor
	/// limits creation to this assembly or to subclasses.
	/// </summary>
	public class ViewObservationItem : ViewObservationItemBase
	{
		protected internal ViewObservationItem(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
