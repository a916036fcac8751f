/*
 * Maps the RelCCSystemSymptom entity onto its database table for the framework through three
 * cooperating classes. RelCCSystemSymptomRelation wraps a related-object collection so that
 * copies, sorts and searches come back as lists typed to RelCCSystemSymptom, built by the
 * context's entity map factory. RelCCSystemSymptomFactory turns a Guid key or a qualifier format
 * string into base lookups and casts the untyped results. RelCCSystemSymptomMap holds the fixed
 * schema that the framework queries by property name: 19 columns, a Guid primary key, one unique
 * index, nine named relations with their cascade rules, and per-property type, size and
 * requiredness. The static arrays, the switch statements and WriteBasicSchema each spell out the
 * same column names, so a column change has to be made in all of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class containing related <see cref='RelCCSystemSymptom'/> objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCCSystemSymptomRelation : ObjectRelationBase<RelCCSystemSymptom>
	{
		/// <summary>
		/// Constructor for class <see cref='RelCCSystemSymptomRelation'/>
		/// </summary>
		/// <param name="eo">EntityObject which holds the relation</param>
		/// <param name="aRelation">RelationInfo containing relation details</param>
		public RelCCSystemSymptomRelation (IEntityObject eo, string aRelation) : base (eo, aRelation) {}
		
		/// <summary>
		/// Constructor for class <see cref='RelCCSystemSymptomRelation'/>
		/// </summary>
		/// <param name="eo">EntityObject which holds the relation</param>
		/// <param name="aRelation">RelationInfo containing relation details</param>
		/// <param name="updateRule">Rule to use on cascade operations.</param>
		/// <param name="deleteRule">Rule to use on delete operations.</param>
		public RelCCSystemSymptomRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// Hides the base method with a typed version: it asks the entity map factory for an empty
		/// RelCCSystemSymptom list, then lets the base copy the related objects into it and mark
		/// the list read-only.
		/// </summary>
		public new IEntityObjectList<RelCCSystemSymptom> GetReadOnlyList ()
		{
			IEntityObjectList<RelCCSystemSymptom> retColl = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSystemSymptom>();
			CopyToListAndMakeReadOnly(retColl);
			return retColl;
		}

		/// <summary>
		/// Builds an empty typed list the same way as GetReadOnlyList, then lets the base copy the
		/// related objects into it and sort them by one property name in the given direction.
		/// </summary>
		public new IEntityObjectList<RelCCSystemSymptom> GetSortedList (string propName, SortDirection dir)
		{
			IEntityObjectList<RelCCSystemSymptom> retColl = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSystemSymptom>();
			CopyToListAndSort(retColl, propName, dir);
			return retColl;
		}
		
		/// <summary>
		/// Same as the single-property overload, but passes several property names to the base sort
		/// in one call, all using the same direction.
		/// </summary>
		public new IEntityObjectList<RelCCSystemSymptom> GetSortedList (string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCCSystemSymptom> retColl = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSystemSymptom>();
			CopyToListAndSort(retColl, propertyNames, dir);
			return retColl;
		}
		
		/// <summary>
		/// Same copy-then-sort pattern, with the order decided by a non-generic IComparer instead
		/// of property names.
		/// </summary>
		public new IEntityObjectList<RelCCSystemSymptom> GetSortedList (System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelCCSystemSymptom> retColl = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSystemSymptom>();
			CopyToListAndSort(retColl, comparer);
			return retColl;
		}
		
		/// <summary>
		/// The base returns an untyped list, and the cast exposes it as the generic interface; if
		/// the runtime list does not implement IEntityObjectList&lt;RelCCSystemSymptom&gt;, the
		/// cast throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList<RelCCSystemSymptom> Find (string qualifierFormat, params object[] parameters)
		{
			//need to explicitly cast to make use of generics
			return (IEntityObjectList<RelCCSystemSymptom>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Dynamically generated Entity Factory implementation for the <see cref='RelCCSystemSymptomFactory'/> entity.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCCSystemSymptomFactory : ObjectFactoryTable<RelCCSystemSymptom>
	{
		/// <summary>
		/// The context is passed to the base and is the one reached later through base.Context in
		/// ReplaceEntityList.
		/// </summary>
		public RelCCSystemSymptomFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The key is wrapped in a one-element array because the base takes key values as an array
		/// in primary-key column order, and the map declares only RelCCSystemSymptomUid as a key
		/// column.
		/// </summary>
		public RelCCSystemSymptom CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite its name, this delegates to the base ReloadObject with the single Guid key
		/// wrapped the same way as in CreateObject.
		/// </summary>
		public RelCCSystemSymptom ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// The base lookup is untyped, so its result is cast back to RelCCSystemSymptom.
		/// </summary>
		public RelCCSystemSymptom FindObject(System.Guid arg0)
		{
			return (RelCCSystemSymptom)base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Takes a Qualifier that is already built and passes it to the base query unchanged.
		/// </summary>
		public IEntityObjectList<RelCCSystemSymptom> Find (Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelCCSystemSymptom> Find(string qualifierFormat, params object [] parameters)
		{
			// Calling Find("X = {0}", null) binds the null literal to the params array itself; it
			// is replaced by a one-element array holding null, so the format gets one null
			// argument instead of a null array.
			if (parameters == null)
				parameters = new object[] {null};
			// The format string and its arguments are combined into a Qualifier before the base
			// query runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the base with the given arguments and casts the
		/// untyped result to the typed list.
		/// </summary>
		public IEntityObjectList<RelCCSystemSymptom> FetchEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<RelCCSystemSymptom>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelCCSystemSymptom> FindAllObjects()
		{
			return (IEntityObjectList<RelCCSystemSymptom>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other finders, this goes through the shared context rather than the factory's
		/// own lookup, then casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<RelCCSystemSymptom> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCCSystemSymptom>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find and hands it to the base together with the row
		/// limit; parameters is passed on as given.
		/// </summary>
		public IEntityObjectList<RelCCSystemSymptom> FindWithLimit (int limit, string qualifierFormat, params object [] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCCSystemSymptom>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Dynamically generated Entity Mapping implementation for the <see cref='RelCCSystemSymptomMap'/> entity.
	/// </summary>
	/// <remarks>
	/// This class contains the database mapping information such as table name, column names, 
	/// and type information.
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCCSystemSymptomMap : EntityMap
	{
		/// <summary>
		/// Builds a typed list for the framework; a null input gives back an empty list instead of
		/// throwing, and other entries are added in their enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelCCSystemSymptom> objList = new EntityObjectList<RelCCSystemSymptom>();
			if (list != null)
				objList.AddRange(list);
			return objList;
		}

		/// <summary>
		/// The data table for the object
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(RelCCSystemSymptom); }
		}

		/// <summary>
		/// The concrete list type that matches the list CreateEntityList builds.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelCCSystemSymptom>); }
		}

		/// <summary>
		/// The data table for the object
		/// </summary>
		public override string TableName
		{
			// The table name is returned verbatim, so it must match the database table exactly.
			get { return @"RelCCSystemSymptom"; }
		}
		
		/// <summary>
		/// A list of columns that compose the primary key
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// A list of columns stored in the persistence layer
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		/// <summary>
		/// A list of object attributes stored in the object layer
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// A list of relations supported by the object factory
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		
		/// <summary>
		/// A list of properties that are considered "large".  Queries made without 
		/// <see cref="LoadOption.IncludeLargeProperties"/> will not retrieve these columns.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// The class map lookups, where the object's key value is the map used to create the instance 
		/// in the <see cref="Neo.Core.IEntityFactory{T}.CreateObject(Neo.Framework.Database)">CreateObject</see> method.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// Determines whether the map represents a database view
		/// </summary>
		public override bool IsView
		{
			// The map points to a plain table, not a view or a view built on a user-defined
			// function.
			get { return false; }
		}

		/// <summary>
		/// Determines whether the map is a view retrieving UDF
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Determines whether there's custom behavior for the <code>UpdateCommand</code>
		/// </summary>
		public override bool CustomUpdateCommand
		{
			// The three Custom*Command flags are all false, so no custom insert, update or delete
			// behaviour is declared for this entity.
			get { return false; }
		}
		
		/// <summary>
		/// Determines whether there's custom behavior for the <code>InsertCommand</code>
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Determines whether there's custom behavior for the <code>DeleteCommand</code>
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// The suffix used in the object factory name.  This supports a scenario where there may
		/// be multiple databases with the same schema, but different data.  The suffix is then used to
		/// instantiate a different factory against each different database.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		/// <summary>
		/// The column used for the shared persistence strategy
		/// </summary>
		public override string ClassMapColumn
		{
			// No discriminator column, and classMaps is null below, so every row maps to
			// RelCCSystemSymptom.
			get { return null; }
		}

		/// <summary>
		/// Each string in the array is the name of a unique index
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Only this one index name is known, and the comparison is exact and case-sensitive;
			// any other name returns null, which callers have to handle.
			if (uniqueIndex == "IX_CCSystemUid_CCSymptomUid") {
				return new string[] { @"CCSystemUid", @"CCSymptomUid" };
			}
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// The initial capacity of 9 matches the nine Add calls below. Keys must be unique or
			// Hashtable.Add throws ArgumentException, and they match the relations array. The
			// self-reference on ShortcutRelCCSystemSymptomUid appears twice:
			// "ShortcutRelCCSystemSymptom" seen from the row that holds the shortcut, and
			// "RelCCSystemSymptomShortcutRelCCSystemSymptom" seen from the row it points to.
			IDictionary relationInfos = new Hashtable(9);
            // CCSystem is Primary for RelCCSystemSymptom...CCSystemUid
            relationInfos.Add("CCSystem", new RelationInfo(Factory, typeof(CCSystem), typeof(RelCCSystemSymptom), "CCSystemUid", "CCSystemUid"));
            // ListAgeGroup is Primary for RelCCSystemSymptom...AgeGroupUid
            relationInfos.Add("AgeGroup", new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSystemSymptom), "AgeGroupUid", "AgeGroupUid"));
            // ListSymptom is Primary for RelCCSystemSymptom...CCSymptomUid
            relationInfos.Add("CCSymptom", new RelationInfo(Factory, typeof(ListSymptom), typeof(RelCCSystemSymptom), "SymptomUid", "CCSymptomUid"));
            // MasterSnomedDescription is Primary for RelCCSystemSymptom...DescriptionUid
            relationInfos.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelCCSystemSymptom), "DescriptionUid", "DescriptionUid"));
            // RelCCSystemSymptom is Primary for RelCCSystemSymptom...ShortcutRelCCSystemSymptomUid
            relationInfos.Add("ShortcutRelCCSystemSymptom", new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(RelCCSystemSymptom), "RelCCSystemSymptomUid", "ShortcutRelCCSystemSymptomUid"));
            // RelCCSystemSymptom is Primary for RelCCSymptomHpiCategory...RelCCSystemSymptomUid
            relationInfos.Add("RelCCSymptomHpiCategoryRelCCSystemSymptom", new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(RelCCSymptomHpiCategory), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid", Rule.None, Rule.Cascade));
            // RelCCSystemSymptom is Primary for RelCCSystemSymptom...ShortcutRelCCSystemSymptomUid
            relationInfos.Add("RelCCSystemSymptomShortcutRelCCSystemSymptom", new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(RelCCSystemSymptom), "RelCCSystemSymptomUid", "ShortcutRelCCSystemSymptomUid", Rule.None, Rule.None));
            // RelCCSystemSymptom is Primary for RelEduFormCCSymptom...RelCCSystemSymptomUid
            relationInfos.Add("RelEduFormCCSymptomRelCCSystemSymptom", new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(RelEduFormCCSymptom), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid", Rule.None, Rule.Cascade));
            // RelCCSystemSymptom is Primary for VisitCC...RelCCSystemSymptomUid
            relationInfos.Add("VisitCCRelCCSystemSymptom", new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(VisitCC), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid", Rule.None, Rule.None));
			// A new table is built on each call; nothing here caches it.
			return relationInfos;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a freshly generated Guid as RelCCSystemSymptomUid, which is why the
			// factory methods take System.Guid keys.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			// Marks the key column unique in the in-memory table, matching its role as the sole
			// primary key column.
			col = table.Columns.Add(@"RelCCSystemSymptomUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add(@"CCSystemUid", typeof(System.Guid));
			col = table.Columns.Add(@"CCSymptomUid", typeof(System.Guid));
			col = table.Columns.Add(@"DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add(@"AgeGroupUid", typeof(System.Guid));
			// The columns given AllowDBNull = true here are the same ones that IsRequired reports
			// as optional.
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Preposition", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Inactive", typeof(System.Boolean));
			col = table.Columns.Add(@"ShortcutRelCCSystemSymptomUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"SnomedConceptID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DescriptionUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DiagnosisCode9", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DiagnosisCode10", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DiagnosisDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"ClinicCenterOverride", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"ProviderOverride", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"LicenseCode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"UserDefined", typeof(System.Int16));
			col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			
			// Setting PrimaryKey makes ADO.NET treat RelCCSystemSymptomUid as unique and non-null,
			// and enables row lookup by key in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelCCSystemSymptomUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only if no relation of that name exists yet and the other
			// table is already in the DataSet. When each table runs this as it is added, the
			// relation between any two tables is created exactly once, by whichever of the two
			// arrives second.
			if (table.DataSet.Relations["CCSystem*RelCCSystemSymptom.CCSystemUid"] == null && table.DataSet.Tables.Contains("CCSystem")) {
				rel = table.DataSet.Relations.Add("CCSystem*RelCCSystemSymptom.CCSystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["CCSystemUid"]);
				// With Rule.None nothing is propagated to child rows; while constraints are
				// enforced, ADO.NET rejects deleting or rekeying a parent row that still has
				// children.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListAgeGroup*RelCCSystemSymptom.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup")) {
				rel = table.DataSet.Relations.Add("ListAgeGroup*RelCCSystemSymptom.AgeGroupUid", table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["AgeGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSymptom*RelCCSystemSymptom.CCSymptomUid"] == null && table.DataSet.Tables.Contains("ListSymptom")) {
				rel = table.DataSet.Relations.Add("ListSymptom*RelCCSystemSymptom.CCSymptomUid", table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["CCSymptomUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MasterSnomedDescription*RelCCSystemSymptom.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription")) {
				rel = table.DataSet.Relations.Add("MasterSnomedDescription*RelCCSystemSymptom.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["DescriptionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Self-relation: both ends are columns of RelCCSystemSymptom, so the table-presence
			// check is always true once this table is in the DataSet.
			if (table.DataSet.Relations["RelCCSystemSymptom*RelCCSystemSymptom.ShortcutRelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom")) {
				rel = table.DataSet.Relations.Add("RelCCSystemSymptom*RelCCSystemSymptom.ShortcutRelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["ShortcutRelCCSystemSymptomUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["RelCCSystemSymptom*RelCCSymptomHpiCategory.RelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelCCSymptomHpiCategory")) {
				rel = table.DataSet.Relations.Add("RelCCSystemSymptom*RelCCSymptomHpiCategory.RelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["RelCCSymptomHpiCategory"].Columns["RelCCSystemSymptomUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means deleting a RelCCSystemSymptom row in the DataSet also deletes its
				// RelCCSymptomHpiCategory rows, matching the Rule.Cascade in GetRelationInfos.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Uses the same relation name as the earlier self-relation block, so once that block
			// has run, the name check finds it present and this block adds nothing.
			if (table.DataSet.Relations["RelCCSystemSymptom*RelCCSystemSymptom.ShortcutRelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom")) {
				rel = table.DataSet.Relations.Add("RelCCSystemSymptom*RelCCSystemSymptom.ShortcutRelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["ShortcutRelCCSystemSymptomUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["RelCCSystemSymptom*RelEduFormCCSymptom.RelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelEduFormCCSymptom")) {
				rel = table.DataSet.Relations.Add("RelCCSystemSymptom*RelEduFormCCSymptom.RelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["RelEduFormCCSymptom"].Columns["RelCCSystemSymptomUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Like the HPI category relation, education-form rows are deleted together with
				// their parent row.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["RelCCSystemSymptom*VisitCC.RelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("VisitCC")) {
				rel = table.DataSet.Relations.Add("RelCCSystemSymptom*VisitCC.RelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["VisitCC"].Columns["RelCCSystemSymptomUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// VisitCC rows are not cascaded, so with constraints enforced a RelCCSystemSymptom
				// row with visits cannot be deleted in the DataSet.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the 19 column names; a null or empty name matches nothing
		/// and returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) {
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The seven names that return true are the ones WriteBasicSchema leaves without
		/// AllowDBNull = true; every other name, including unknown ones, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "RelCCSystemSymptomUid": return true;
				case "CCSystemUid": return true;
				case "CCSymptomUid": return true;
				case "DisplayOrder": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		
		/// <summary>
		/// No property is hidden, and unknown names also return false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName) {
				default: return false;
			}
		}

		/// <summary>
		/// Always false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName) {
				default: return false;
			}
		}

		/// <summary>
		/// Maximum lengths apply only to the VARCHAR columns; for example, Preposition allows 25
		/// characters. Everything else, including the XML override columns, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
				case "Preposition": return 25;
				case "SnomedConceptID": return 50;
				case "DiagnosisCode9": return 25;
				case "DiagnosisCode10": return 25;
				case "DiagnosisDescription": return 255;
				case "LicenseCode": return 50;
				default: return -1;
			}
		}

		/// <summary>
		/// No property declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default: return -1;
			}
		}

		/// <summary>
		/// Precision is given only for numeric columns: 10 for the INTEGER DisplayOrder and 3 for
		/// the TINYINT UserDefined; all others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) {
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so LastModifiedDate gets no special
		/// handling, the same as any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) {
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the database column type for each of the 19 columns. An unknown name throws
		/// ApplicationException here, whereas GetPropertyType defers to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "RelCCSystemSymptomUid": return @"UNIQUEIDENTIFIER";
				case "CCSystemUid": return @"UNIQUEIDENTIFIER";
				case "CCSymptomUid": return @"UNIQUEIDENTIFIER";
				case "DisplayOrder": return @"INTEGER";
				case "AgeGroupUid": return @"UNIQUEIDENTIFIER";
				case "Preposition": return @"VARCHAR";
				case "Inactive": return @"BIT";
				case "ShortcutRelCCSystemSymptomUid": return @"UNIQUEIDENTIFIER";
				case "SnomedConceptID": return @"VARCHAR";
				case "DescriptionUid": return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode9": return @"VARCHAR";
				case "DiagnosisCode10": return @"VARCHAR";
				case "DiagnosisDescription": return @"VARCHAR";
				case "ClinicCenterOverride": return @"XML";
				case "ProviderOverride": return @"XML";
				case "LicenseCode": return @"VARCHAR";
				// UserDefined is a TINYINT column read into System.Int16 (see GetPropertyType),
				// whose range covers every TINYINT value.
				case "UserDefined": return @"TINYINT";
				case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate": return @"DATETIME";
				
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "RelCCSystemSymptomUid": return typeof(System.Guid);
				case "CCSystemUid": return typeof(System.Guid);
				case "CCSymptomUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int32);
				case "AgeGroupUid": return typeof(System.Guid);
				case "Preposition": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "ShortcutRelCCSystemSymptomUid": return typeof(System.Guid);
				case "SnomedConceptID": return typeof(System.String);
				case "DescriptionUid": return typeof(System.Guid);
				case "DiagnosisCode9": return typeof(System.String);
				case "DiagnosisCode10": return typeof(System.String);
				case "DiagnosisDescription": return typeof(System.String);
				// The two XML columns are exposed as KdbOverrideCC objects here, although
				// WriteBasicSchema declares them as String in the DataTable.
				case "ClinicCenterOverride": return typeof(KdbOverrideCC);
				case "ProviderOverride": return typeof(KdbOverrideCC);
				case "LicenseCode": return typeof(System.String);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				
				// Names not in the list fall through to the base implementation instead of
				// throwing.
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns relation details only for the five foreign-key columns, with the same arguments
		/// as the first five entries of GetRelationInfos; any other name gives null. A new
		/// RelationInfo is built on each call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				case "CCSystemUid": return new RelationInfo(Factory, typeof(CCSystem), typeof(RelCCSystemSymptom), "CCSystemUid", "CCSystemUid");
				case "AgeGroupUid": return new RelationInfo(Factory, typeof(ListAgeGroup), typeof(RelCCSystemSymptom), "AgeGroupUid", "AgeGroupUid");
				// The parent key here is SymptomUid in ListSymptom, not a column named
				// CCSymptomUid; this is the one foreign key whose two column names differ.
				case "CCSymptomUid": return new RelationInfo(Factory, typeof(ListSymptom), typeof(RelCCSystemSymptom), "SymptomUid", "CCSymptomUid");
				case "DescriptionUid": return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(RelCCSystemSymptom), "DescriptionUid", "DescriptionUid");
				case "ShortcutRelCCSystemSymptomUid": return new RelationInfo(Factory, typeof(RelCCSystemSymptom), typeof(RelCCSystemSymptom), "RelCCSystemSymptomUid", "ShortcutRelCCSystemSymptomUid");
				
				default: return null;
			}
		}

		/// <summary>
		/// Only the two XML columns have a root element name, and both use
		/// KdbOverrideCCBase.RootName; any other name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				case "ClinicCenterOverride": return KdbOverrideCCBase.RootName;
				case "ProviderOverride": return KdbOverrideCCBase.RootName;
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Single key column, matching the one-element key arrays that the factory builds.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { @"RelCCSystemSymptomUid" };
		/// <summary>
		/// Same order as the columns added in WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { @"RelCCSystemSymptomUid", @"CCSystemUid", @"CCSymptomUid", @"DisplayOrder", @"AgeGroupUid", @"Preposition", @"Inactive", @"ShortcutRelCCSystemSymptomUid", @"SnomedConceptID", @"DescriptionUid", @"DiagnosisCode9", @"DiagnosisCode10", @"DiagnosisDescription", @"ClinicCenterOverride", @"ProviderOverride", @"LicenseCode", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate" };
		/// <summary>
		/// Identical to columns, so each stored column is exposed as an attribute of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] { @"RelCCSystemSymptomUid", @"CCSystemUid", @"CCSymptomUid", @"DisplayOrder", @"AgeGroupUid", @"Preposition", @"Inactive", @"ShortcutRelCCSystemSymptomUid", @"SnomedConceptID", @"DescriptionUid", @"DiagnosisCode9", @"DiagnosisCode10", @"DiagnosisDescription", @"ClinicCenterOverride", @"ProviderOverride", @"LicenseCode", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate" };
		/// <summary>
		/// These names are the keys added in GetRelationInfos, and both must change together.
		/// </summary>
		private static readonly string[] relations = new string[] { @"CCSystem", @"AgeGroup", @"CCSymptom", @"Description", @"ShortcutRelCCSystemSymptom", @"RelCCSymptomHpiCategoryRelCCSystemSymptom", @"RelCCSystemSymptomShortcutRelCCSystemSymptom", @"RelEduFormCCSymptomRelCCSystemSymptom", @"VisitCCRelCCSystemSymptom" };
		/// <summary>
		/// The only index name that GetUniqueIndexColumns recognises.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { @"IX_CCSystemUid_CCSymptomUid" };
		/// <summary>
		/// Empty, consistent with IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };
		
		/// <summary>
		/// A static dictionary shared by every map instance; nothing here adds entries to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Null because ClassMapColumn is null and no per-row class mapping is used.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
