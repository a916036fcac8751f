/*
 * Maps the RelDpnGroupDpnNode table to entity objects for the Neo framework, covering its columns,
 * key, relations, DataSet schema and per-column metadata. The relation class returns new lists of
 * related rows, either read-only or sorted. The factory wraps single Guid keys and query strings
 * and hands them to the ObjectFactoryTable base. The map class holds static column and relation
 * name arrays that its members consult. Each row can point to a parent row of the same table
 * through ParentRelDpnGroupDpnNodeUid, and RelationInfo entries and DataSet relations are built
 * for that link as well as for the lookup tables.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a relation from an owning entity to its RelDpnGroupDpnNode rows. Each
	/// getter builds a new empty list from the context's EntityMapFactory and lets a base helper
	/// fill it, so every call returns a separate list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDpnGroupDpnNodeRelation : ObjectRelationBase<RelDpnGroupDpnNode>
	{
		public RelDpnGroupDpnNodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public RelDpnGroupDpnNodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }
		
		/// <summary>
		/// The new list comes from CreateEntityList through an `as` cast, so it is null if the
		/// factory returns some other list type. CopyToListAndMakeReadOnly then fills it and locks
		/// it.
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> GetReadOnlyList()
		{
			IEntityObjectList<RelDpnGroupDpnNode> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupDpnNode>() as IEntityObjectList<RelDpnGroupDpnNode>;
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property name in the given direction. The relation's contents go into a new
		/// list, so each call returns a separate list.
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelDpnGroupDpnNode> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupDpnNode>() as IEntityObjectList<RelDpnGroupDpnNode>;
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts on several property names in turn, all in the same direction.
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelDpnGroupDpnNode> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupDpnNode>() as IEntityObjectList<RelDpnGroupDpnNode>;
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Takes a non-generic IComparer, so the comparer works on the stored objects as plain
		/// object values.
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelDpnGroupDpnNode> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupDpnNode>() as IEntityObjectList<RelDpnGroupDpnNode>;
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find with `new` to give a typed result. The `as` cast yields null when
		/// the base result is not an IEntityObjectList of this entity.
		/// </summary>
		public new IEntityObjectList<RelDpnGroupDpnNode> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<RelDpnGroupDpnNode>;
		}
	}

	/// <summary>
	/// Typed entry point for loading, creating and querying RelDpnGroupDpnNode objects in one
	/// ObjectContext. The primary key is the single Guid column RelDpnGroupDpnNodeUid, so the
	/// key-based methods wrap that Guid in a one-element object array for the base calls.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDpnGroupDpnNodeFactory : ObjectFactoryTable<RelDpnGroupDpnNode>
	{
		public RelDpnGroupDpnNodeFactory(ObjectContext context) : base(context)	{	}

		/// <summary>
		/// The Guid goes in as the only primary key value. GetPkInitializer in the map supplies
		/// keys for objects made without one.
		/// </summary>
		public RelDpnGroupDpnNode CreateObject(Guid pkvalue) 
		{
			return CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Hands the key to the base ReloadObject, not to a method called ReplaceObject.
		/// </summary>
		public RelDpnGroupDpnNode ReplaceObject(Guid arg0) 
		{
			return ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Looks up one object by its Guid key through the base FindObject overload that takes an
		/// object array.
		/// </summary>
		public RelDpnGroupDpnNode FindObject(Guid arg0) 
		{
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<RelDpnGroupDpnNode> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and the parameters before
		/// the query runs. An example call is Find("DpnGroupUid = {0}", groupUid).
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the rows
		/// to a typed list. The result is null if the cast fails.
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<RelDpnGroupDpnNode>;
		}

		public IEntityObjectList<RelDpnGroupDpnNode> FindAllObjects() 
		{
			return base.FindAllObjects() as IEntityObjectList<RelDpnGroupDpnNode>;
		}

		/// <summary>
		/// Goes through the shared Context rather than this factory, passing the procedure name and
		/// arguments to Context.ReplaceEntityList.
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> ReplaceEntityList(string sSPName, params object[] args)
		{
			return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<RelDpnGroupDpnNode>;
		}

		/// <summary>
		/// Same qualifier formatting as Find, with at most limit objects asked for from the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelDpnGroupDpnNode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, qual) as IEntityObjectList<RelDpnGroupDpnNode>;
		}
	}

	/// <summary>
	/// Defines the entity mapping to table database object RelDpnGroupDpnNode.
	/// Uses methods provided in the base class EntityMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDpnGroupDpnNodeMap : EntityMap
	{
		/// <summary>
		/// A null list gives an empty EntityObjectList instead of an exception. Otherwise every
		/// item is added with AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelDpnGroupDpnNode> eList = new EntityObjectList<RelDpnGroupDpnNode>();
			if(list != null) eList.AddRange(list);
			return eList;
		}

		/// <summary>
		/// The single key column, matching the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"RelDpnGroupDpnNodeUid"};
		/// <summary>
		/// All twenty columns in table order. HasColumn scans this array, and Columns returns the
		/// same shared static instance, not a copy.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelDpnGroupDpnNodeUid","ParentRelDpnGroupDpnNodeUid","DpnGroupUid","DpnNodeUid","NodeLevel","IsNodeLeaf","DisplayOrder","AgeGroupUid","GenderUid","PreSelected","DefaultFlag","SnomedDescriptionUid","SnomedConceptID","UserDefined","ClinicCenterOverride","ProviderOverride","LastModifiedByUid","LastModifiedDate","IsMultiSelect","RequiredFlag"};
		/// <summary>
		/// Property names are the same as the column names, element for element.
		/// </summary>
		private static readonly string[] attributes = new string[] {"RelDpnGroupDpnNodeUid","ParentRelDpnGroupDpnNodeUid","DpnGroupUid","DpnNodeUid","NodeLevel","IsNodeLeaf","DisplayOrder","AgeGroupUid","GenderUid","PreSelected","DefaultFlag","SnomedDescriptionUid","SnomedConceptID","UserDefined","ClinicCenterOverride","ProviderOverride","LastModifiedByUid","LastModifiedDate","IsMultiSelect","RequiredFlag"};
		/// <summary>
		/// Eight relation names, the same keys that GetRelationInfos puts into its hashtable.
		/// </summary>
		private static readonly string[] relations = new string[] {"DpnGroup","DpnNode","AgeGroup","Gender","SnomedDescription","ParentRelDpnGroupDpnNode","RelDpnGroupDpnNodeParentRelDpnGroupDpnNode","ViewVisitProcedureDpnRelDpnGroupDpnNode"
};
		/// <summary>
		/// No unique indexes, so GetUniqueIndexColumns has no cases beyond its default.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {
			
		};
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override Type ObjectType {
			get { return typeof(RelDpnGroupDpnNode); }
		}

		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<RelDpnGroupDpnNode>); }
		}

		public override string TableName {
			get { return @"RelDpnGroupDpnNode"; }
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

		/// <summary>
		/// Left null, so ClassMaps returns null. This goes with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		
		/// <summary>
		/// An empty suffix is returned for this map.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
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
			get { return uniqueindexes; }
		}

		/// <summary>
		/// UniqueIndexes is empty, so every index name reaches the default branch and gets null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				default:
				return null;
			}
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Builds a new hashtable on each call, with capacity eight for the eight entries below.
		/// Each RelationInfo names the parent type, the child type, the parent key column and the
		/// child foreign key column, in that order.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary htable = new System.Collections.Hashtable(8);
			htable.Add("DpnGroup", new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDpnGroupDpnNode), "DpnGroupUid", "DpnGroupUid"));
			htable.Add("DpnNode", new RelationInfo(this.Factory, typeof(ListDpnNode), typeof(RelDpnGroupDpnNode), "DpnNodeUid", "DpnNodeUid"));
			htable.Add("AgeGroup", new RelationInfo(this.Factory, typeof(ListAgeGroup), typeof(RelDpnGroupDpnNode), "AgeGroupUid", "AgeGroupUid"));
			htable.Add("Gender", new RelationInfo(this.Factory, typeof(ListGender), typeof(RelDpnGroupDpnNode), "GenderUid", "GenderUid"));
			// The key names differ: DescriptionUid on MasterSnomedDescription matches
			// SnomedDescriptionUid here.
			htable.Add("SnomedDescription", new RelationInfo(this.Factory, typeof(MasterSnomedDescription), typeof(RelDpnGroupDpnNode), "DescriptionUid", "SnomedDescriptionUid"));
			// Self-reference in which this row is the child and its ParentRelDpnGroupDpnNodeUid
			// points at another row's RelDpnGroupDpnNodeUid.
			htable.Add("ParentRelDpnGroupDpnNode", new RelationInfo(this.Factory, typeof(RelDpnGroupDpnNode), typeof(RelDpnGroupDpnNode), "RelDpnGroupDpnNodeUid", "ParentRelDpnGroupDpnNodeUid"));
			// Uses the same types and columns as the entry above, but this entry passes explicit
			// Rule.None update and delete rules.
			htable.Add("RelDpnGroupDpnNodeParentRelDpnGroupDpnNode", new RelationInfo(this.Factory, typeof(RelDpnGroupDpnNode), typeof(RelDpnGroupDpnNode), "RelDpnGroupDpnNodeUid", "ParentRelDpnGroupDpnNodeUid", Rule.None, Rule.None));
			// Here this table is the parent, and ViewVisitProcedureDpn rows refer to it through
			// their own RelDpnGroupDpnNodeUid column.
			htable.Add("ViewVisitProcedureDpnRelDpnGroupDpnNode", new RelationInfo(this.Factory, typeof(RelDpnGroupDpnNode), typeof(ViewVisitProcedureDpn), "RelDpnGroupDpnNodeUid", "RelDpnGroupDpnNodeUid", Rule.None, Rule.None));
			return htable;
		}

	
		/// <summary>
		/// Gives the initializer for primary keys of new objects. A new instance is created on each
		/// call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns to the DataTable with their CLR types, in the same order as the columns
		/// array. DataColumn.AllowDBNull is already true by default, so the explicit settings below
		/// make no difference. The non-null rule only comes from the primary key assignment at the
		/// end.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			// Unique is set directly and is also implied by the PrimaryKey set later on this
			// column.
			column = table.Columns.Add("RelDpnGroupDpnNodeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ParentRelDpnGroupDpnNodeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
			column = table.Columns.Add("DpnNodeUid", typeof(System.Guid));
			column = table.Columns.Add("NodeLevel", typeof(System.Int32));
			column = table.Columns.Add("IsNodeLeaf", typeof(System.Boolean));
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PreSelected", typeof(System.Boolean));
			column = table.Columns.Add("DefaultFlag", typeof(System.Boolean));
			column = table.Columns.Add("SnomedDescriptionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Stored as a string here. GetPropertyMaxSize caps SnomedConceptID at 50.
			column = table.Columns.Add("SnomedConceptID", typeof(System.String));
			column.AllowDBNull = true;
			// A TINYINT column held as Int16, matching GetPropertyType.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			// These two columns are strings in the DataTable. GetPropertyTypeName reports XML for
			// them, and GetPropertyType reports KdbOverrideDpn.
			column = table.Columns.Add("ClinicCenterOverride", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderOverride", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("IsMultiSelect", typeof(System.Boolean));
			column = table.Columns.Add("RequiredFlag", typeof(System.Boolean));
			// Setting the primary key makes RelDpnGroupDpnNodeUid non-nullable and unique in the
			// DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelDpnGroupDpnNodeUid"] };
		}

		/// <summary>
		/// Adds DataRelations between this table and related tables already in the same DataSet.
		/// Each block runs only if a relation with that name is absent, since adding a duplicate
		/// name would throw, and only if the other table is loaded. So the method can be called
		/// again after more tables join, and it then adds the missing links. Relations.Add also
		/// creates the foreign key constraint that the rule lines then adjust.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			// The guard checks only the parent table, because the child side is this table, which
			// is taken to be in the DataSet.
			if(table.DataSet.Relations["ListDpnGroup*RelDpnGroupDpnNode.DpnGroupUid"] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
			{
				relation = table.DataSet.Relations.Add("ListDpnGroup*RelDpnGroupDpnNode.DpnGroupUid"
					, table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"]
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["DpnGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListDpnNode*RelDpnGroupDpnNode.DpnNodeUid"] == null && table.DataSet.Tables.Contains("ListDpnNode"))
			{
				relation = table.DataSet.Relations.Add("ListDpnNode*RelDpnGroupDpnNode.DpnNodeUid"
					, table.DataSet.Tables["ListDpnNode"].Columns["DpnNodeUid"]
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["DpnNodeUid"]);
				// This is the one relation whose child key constraint cascades deletes. Deleting a
				// ListDpnNode row in the DataSet also deletes its RelDpnGroupDpnNode rows, while
				// updates are left alone.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["ListAgeGroup*RelDpnGroupDpnNode.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup"))
			{
				relation = table.DataSet.Relations.Add("ListAgeGroup*RelDpnGroupDpnNode.AgeGroupUid"
					, table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"]
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["AgeGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListGender*RelDpnGroupDpnNode.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
			{
				relation = table.DataSet.Relations.Add("ListGender*RelDpnGroupDpnNode.GenderUid"
					, table.DataSet.Tables["ListGender"].Columns["GenderUid"]
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["MasterSnomedDescription*RelDpnGroupDpnNode.SnomedDescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
			{
				// The parent column is DescriptionUid, not a column of the same name, matching the
				// SnomedDescription RelationInfo.
				relation = table.DataSet.Relations.Add("MasterSnomedDescription*RelDpnGroupDpnNode.SnomedDescriptionUid"
					, table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"]
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["SnomedDescriptionUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Self-relation linking each row's ParentRelDpnGroupDpnNodeUid to another row's key in
			// the same DataTable. Contains checks this table itself.
			if(table.DataSet.Relations["RelDpnGroupDpnNode*RelDpnGroupDpnNode.ParentRelDpnGroupDpnNodeUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode"))
			{
				relation = table.DataSet.Relations.Add("RelDpnGroupDpnNode*RelDpnGroupDpnNode.ParentRelDpnGroupDpnNodeUid"
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["RelDpnGroupDpnNodeUid"]
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["ParentRelDpnGroupDpnNodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Runs after the block above with the same name, so it finds that relation and adds
			// nothing unless the block above was skipped.
			if(table.DataSet.Relations["RelDpnGroupDpnNode*RelDpnGroupDpnNode.ParentRelDpnGroupDpnNodeUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode"))
			{
				relation = table.DataSet.Relations.Add("RelDpnGroupDpnNode*RelDpnGroupDpnNode.ParentRelDpnGroupDpnNodeUid"
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["RelDpnGroupDpnNodeUid"]
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["ParentRelDpnGroupDpnNodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Here this table is the parent. The relation appears only once ViewVisitProcedureDpn
			// is in the DataSet.
			if(table.DataSet.Relations["RelDpnGroupDpnNode*ViewVisitProcedureDpn.RelDpnGroupDpnNodeUid"] == null && table.DataSet.Tables.Contains("ViewVisitProcedureDpn"))
			{
				relation = table.DataSet.Relations.Add("RelDpnGroupDpnNode*ViewVisitProcedureDpn.RelDpnGroupDpnNodeUid"
					, table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["RelDpnGroupDpnNodeUid"]
					, table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["RelDpnGroupDpnNodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear scan using string equality, which is ordinal and case-sensitive, so "nodelevel"
		/// returns false while "NodeLevel" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// True for exactly twelve properties, the ones that WriteBasicSchema does not mark
		/// AllowDBNull. Unknown names fall to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelDpnGroupDpnNodeUid" :
					return true;
				case "DpnGroupUid" :
					return true;
				case "DpnNodeUid" :
					return true;
				case "NodeLevel" :
					return true;
				case "IsNodeLeaf" :
					return true;
				case "DisplayOrder" :
					return true;
				case "PreSelected" :
					return true;
				case "DefaultFlag" :
					return true;
				case "UserDefined" :
					return true;
				case "LastModifiedDate" :
					return true;
				case "IsMultiSelect" :
					return true;
				case "RequiredFlag" :
					return true;
				default :
					return false;
			}
		}

		/// <summary>
		/// No property is hidden, so every name, known or not, gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

		/// <summary>
		/// Always false, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

		/// <summary>
		/// Only SnomedConceptID has a size limit, 50 characters. Every other name returns -1,
		/// including the string columns ClinicCenterOverride and ProviderOverride.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "SnomedConceptID" :
					return 50;
				default :
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default :
					return -1;
			}
		}

		/// <summary>
		/// Gives precision 10 for the two INTEGER columns and 3 for the TINYINT column UserDefined.
		/// Any other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "NodeLevel" :
					return 10;
				case "DisplayOrder" :
					return 10;
				case "UserDefined" :
					return 3;
				default :
					return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every property name, known or not, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.None;
				default :
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Returns the database type name for each of the twenty columns. Unlike GetPropertyType,
		/// an unknown name throws ApplicationException instead of deferring to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelDpnGroupDpnNodeUid":
					return "UNIQUEIDENTIFIER";
				case "ParentRelDpnGroupDpnNodeUid":
					return "UNIQUEIDENTIFIER";
				case "DpnGroupUid":
					return "UNIQUEIDENTIFIER";
				case "DpnNodeUid":
					return "UNIQUEIDENTIFIER";
				case "NodeLevel":
					return "INTEGER";
				case "IsNodeLeaf":
					return "BIT";
				case "DisplayOrder":
					return "INTEGER";
				case "AgeGroupUid":
					return "UNIQUEIDENTIFIER";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "PreSelected":
					return "BIT";
				case "DefaultFlag":
					return "BIT";
				case "SnomedDescriptionUid":
					return "UNIQUEIDENTIFIER";
				case "SnomedConceptID":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "ClinicCenterOverride":
					return "XML";
				case "ProviderOverride":
					return "XML";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "IsMultiSelect":
					return "BIT";
				case "RequiredFlag":
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gives the CLR type for each column. The two XML columns come back as KdbOverrideDpn,
		/// while the DataTable holds them as strings. Unknown names go to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelDpnGroupDpnNodeUid":
					return typeof(System.Guid);
				case "ParentRelDpnGroupDpnNodeUid":
					return typeof(System.Guid);
				case "DpnGroupUid":
					return typeof(System.Guid);
				case "DpnNodeUid":
					return typeof(System.Guid);
				case "NodeLevel":
					return typeof(System.Int32);
				case "IsNodeLeaf":
					return typeof(System.Boolean);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "AgeGroupUid":
					return typeof(System.Guid);
				case "GenderUid":
					return typeof(System.Guid);
				case "PreSelected":
					return typeof(System.Boolean);
				case "DefaultFlag":
					return typeof(System.Boolean);
				case "SnomedDescriptionUid":
					return typeof(System.Guid);
				case "SnomedConceptID":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "ClinicCenterOverride":
					return typeof(cyviRix.Prm.BusinessObject.KdbOverrideDpn);
				case "ProviderOverride":
					return typeof(cyviRix.Prm.BusinessObject.KdbOverrideDpn);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "IsMultiSelect":
					return typeof(System.Boolean);
				case "RequiredFlag":
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a new RelationInfo for each of the six foreign key columns, using the same
		/// arguments as the matching GetRelationInfos entries. Any other name returns null,
		/// including the primary key, whose relations are keyed by relation name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DpnGroupUid":
					return new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDpnGroupDpnNode), "DpnGroupUid", "DpnGroupUid");
				case "DpnNodeUid":
					return new RelationInfo(this.Factory, typeof(ListDpnNode), typeof(RelDpnGroupDpnNode), "DpnNodeUid", "DpnNodeUid");
				case "AgeGroupUid":
					return new RelationInfo(this.Factory, typeof(ListAgeGroup), typeof(RelDpnGroupDpnNode), "AgeGroupUid", "AgeGroupUid");
				case "GenderUid":
					return new RelationInfo(this.Factory, typeof(ListGender), typeof(RelDpnGroupDpnNode), "GenderUid", "GenderUid");
				case "SnomedDescriptionUid":
					return new RelationInfo(this.Factory, typeof(MasterSnomedDescription), typeof(RelDpnGroupDpnNode), "DescriptionUid", "SnomedDescriptionUid");
				case "ParentRelDpnGroupDpnNodeUid":
					return new RelationInfo(this.Factory, typeof(RelDpnGroupDpnNode), typeof(RelDpnGroupDpnNode), "RelDpnGroupDpnNodeUid", "ParentRelDpnGroupDpnNodeUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Only the two XML override properties have a root element name, and both share
		/// KdbOverrideDpnBase.RootName. Any other name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterOverride":
					return cyviRix.Prm.BusinessObject.KdbOverrideDpnBase.RootName;
				case "ProviderOverride":
					return cyviRix.Prm.BusinessObject.KdbOverrideDpnBase.RootName;
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
