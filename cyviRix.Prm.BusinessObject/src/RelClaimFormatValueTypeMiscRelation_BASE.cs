/*
 * Provides the same relation and factory pair for the claim-format-value-type-to-misc link table,
 * together with the EntityMap that describes that table to the Neo framework. The map gives the
 * table name, the primary key, column lists, required flags, SQL type names, precisions, and three
 * relations: two to ListClaimFormatValueType and ListMisc, and one to the
 * ViewProviderClaimFormatValueType view. WriteBasicSchema builds the in-memory DataTable columns.
 * WriteRelations links this table to whichever parent tables are already in the DataSet. The
 * static arrays at the end back the list-valued properties and HasColumn.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelClaimFormatValueTypeMiscRelation : ObjectRelationBase<RelClaimFormatValueTypeMisc>
	{
		public				RelClaimFormatValueTypeMiscRelation (IEntityObject eo, String aRelation) : base (eo, aRelation)
		{
		}

		public				RelClaimFormatValueTypeMiscRelation (IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelClaimFormatValueTypeMisc> 		  GetReadOnlyList ()
		{
			// Each call returns a new list filled by the base class, either read-only or sorted as
			// in the overloads below.
			IEntityObjectList<RelClaimFormatValueTypeMisc> list = ObjectContext.EntityMapFactory.CreateEntityList<RelClaimFormatValueTypeMisc>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelClaimFormatValueTypeMisc> 		  GetSortedList (System.String propName, SortDirection dir)
		{
			IEntityObjectList<RelClaimFormatValueTypeMisc> list = ObjectContext.EntityMapFactory.CreateEntityList<RelClaimFormatValueTypeMisc>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelClaimFormatValueTypeMisc> 		  GetSortedList (System.String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelClaimFormatValueTypeMisc> list = ObjectContext.EntityMapFactory.CreateEntityList<RelClaimFormatValueTypeMisc>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelClaimFormatValueTypeMisc> 		  GetSortedList (System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelClaimFormatValueTypeMisc> list = ObjectContext.EntityMapFactory.CreateEntityList<RelClaimFormatValueTypeMisc>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<RelClaimFormatValueTypeMisc> Find (string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to return the typed list.
			return (IEntityObjectList<RelClaimFormatValueTypeMisc>)base.Find(qualifierFormat, parameters);
		}
	} // end of RelClaimFormatValueTypeMiscRelation

	[ExcludeFromCodeCoverage]
	public class RelClaimFormatValueTypeMiscFactory : ObjectFactoryTable<RelClaimFormatValueTypeMisc>
	{
		public					RelClaimFormatValueTypeMiscFactory (ObjectContext context) : base (context)
		{
		}

		public new RelClaimFormatValueTypeMisc	  	CreateObject (System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public new RelClaimFormatValueTypeMisc	  	ReplaceObject (
				System.Guid	arg0)
		{
			// Delegates to the base ReloadObject for the given primary key.
			return base.ReloadObject(arg0);
		}

		public new	RelClaimFormatValueTypeMisc	  	FindObject (
				System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<RelClaimFormatValueTypeMisc> 		  Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<RelClaimFormatValueTypeMisc> Find (string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier before the base Find runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelClaimFormatValueTypeMisc> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelClaimFormatValueTypeMisc>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelClaimFormatValueTypeMisc> FindAllObjects()
		{
			return (IEntityObjectList<RelClaimFormatValueTypeMisc>)base.FindAllObjects();
		}

		public IEntityObjectList<RelClaimFormatValueTypeMisc> ReplaceEntityList (string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList, unlike FetchEntityList, which uses the
			// base FindStoredProcedure.
			return (IEntityObjectList<RelClaimFormatValueTypeMisc>)Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<RelClaimFormatValueTypeMisc> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit goes to the base FindWithLimit together with the formatted qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelClaimFormatValueTypeMisc>)base.FindWithLimit(limit, q);
		}
	} // end of RelClaimFormatValueTypeMiscFactory


	[ExcludeFromCodeCoverage]
	public class RelClaimFormatValueTypeMiscMap : EntityMap
	{
		/// <summary>
		/// Wraps the given sequence in a typed list; a null sequence gives an empty list instead of
		/// an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList (System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelClaimFormatValueTypeMisc> eolist = new EntityObjectList<RelClaimFormatValueTypeMisc>();
					
			if (list != null)
			{
				eolist.AddRange(list);
			}
			
			return eolist;
		}

		public override Type 		ObjectType  		{ get { return typeof (RelClaimFormatValueTypeMisc); } }
		public override Type 		ObjectTypeList 		{ get { return typeof (EntityObjectList<RelClaimFormatValueTypeMisc>); } }
		public override string 		TableName  			{ get { return "RelClaimFormatValueTypeMisc"; } }
		/// <summary>
		/// These properties return the shared static arrays themselves, not copies, so the same
		/// array instances are seen by every map instance.
		/// </summary>
		public override string[]  	PrimaryKeyColumns  	{ get { return pkcolumns; } }
		public override string[]  	Columns  			{ get { return columns; } }
		public override string[]  	Attributes  		{ get { return attributes; } }
		public override string[]	Relations			{ get { return relations; } }
		public override string[]	LargeProperties 	{ get { return largeProperties; } }
		/// <summary>
		/// ClassMaps and ClassMapColumn are both null here, so every row maps to
		/// RelClaimFormatValueTypeMisc.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool 		IsView 				{ get { return false; } }
		public override bool 		IsUDFView 			{ get { return false; } }
		public override bool 		CustomUpdateCommand	{ get { return false; } }
		public override bool 		CustomInsertCommand { get { return false; } }
		public override bool 		CustomDeleteCommand { get { return false; } }
		public override string 		DatabaseSuffix		{ get { return ""; } }
		public override string 		ClassMapColumn		{ get { return null; } }
		public override string[] 	UniqueIndexes		{ get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] 	GetUniqueIndexColumns (string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The keys match the names in the relations array. Two entries use the same
			// ClaimFormatValueTypeUid column: one points to the ListClaimFormatValueType table and
			// one to the ViewProviderClaimFormatValueType view.
			System.Collections.IDictionary map = new System.Collections.Hashtable(3);
			map.Add("ClaimFormatValueType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListClaimFormatValueType), typeof(RelClaimFormatValueTypeMisc), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"));
			map.Add("Misc", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMisc), typeof(RelClaimFormatValueTypeMisc), "MiscUid", "MiscUid"));
			map.Add("ViewProviderClaimFormatValueType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ViewProviderClaimFormatValueType), typeof(RelClaimFormatValueTypeMisc), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"));
			return map;
		}
	
		/// <summary>
		/// A new initializer is returned on each call; new primary keys come from it as fresh
		/// Guids.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
	
	    protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// The Unique flag and the PrimaryKey set below both apply to this column. Setting
			// PrimaryKey also makes it non-nullable in the DataTable.
			System.Data.DataColumn column = table.Columns.Add("RelClaimFormatValueTypeMiscUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("ClaimFormatValueTypeUid", typeof(System.Guid));

			column = table.Columns.Add("MiscUid", typeof(System.Guid));

			column = table.Columns.Add("AllowDefault", typeof(System.Boolean));

			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));

			// The CLR type is Int16 while GetPropertyTypeName reports TINYINT for this column.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// DataColumn already allows nulls by default, so this line only makes that explicit
			// for LastModifiedByUid. Whether a column is required is answered by IsRequired, not
			// by the schema.
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { 
				table.Columns["RelClaimFormatValueTypeMiscUid"]
			};

		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
		    DataRelation dr;
			// A relation is added only if no relation of that name exists yet and the parent table
			// is already in the DataSet. This lets the method run more than once without adding
			// duplicates, but a parent table added later is not linked until the method runs
			// again. Names follow the form Parent*Child.Column.
			if (table.DataSet.Relations["ListClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListClaimFormatValueType"))
			{
				dr = table.DataSet.Relations.Add("ListClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid", 
					table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"], 
					table.DataSet.Tables["RelClaimFormatValueTypeMisc"].Columns["ClaimFormatValueTypeUid"]);
				// With Rule.None, updating or deleting a parent row does not cascade to these
				// child rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*RelClaimFormatValueTypeMisc.MiscUid"] == null
				&& table.DataSet.Tables.Contains("ListMisc"))
			{
				dr = table.DataSet.Relations.Add("ListMisc*RelClaimFormatValueTypeMisc.MiscUid", 
					table.DataSet.Tables["ListMisc"].Columns["MiscUid"], 
					table.DataSet.Tables["RelClaimFormatValueTypeMisc"].Columns["MiscUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ViewProviderClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid"] == null
				&& table.DataSet.Tables.Contains("ViewProviderClaimFormatValueType"))
			{
				dr = table.DataSet.Relations.Add("ViewProviderClaimFormatValueType*RelClaimFormatValueTypeMisc.ClaimFormatValueTypeUid", 
					table.DataSet.Tables["ViewProviderClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"], 
					table.DataSet.Tables["RelClaimFormatValueTypeMisc"].Columns["ClaimFormatValueTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Compares names ordinally and case-sensitively against the eight columns, so
			// "miscuid" gives false.
			foreach (string colName in columns)
			{
				if (colName  == propName)
				{
					return true;
				}
			}

			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Every column except LastModifiedByUid is required, and unknown names give false.
			switch (propName)
			{
				case "RelClaimFormatValueTypeMiscUid" : return true;
				case "ClaimFormatValueTypeUid" : return true;
				case "MiscUid" : return true;
				case "AllowDefault" : return true;
				case "DisplayOrder" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
	 
			}
			return false;
		}

		/// <summary>
		/// IsHidden and IsLargeProperty give false for every name, and max size and scale give -1
		/// for every name.
		/// </summary>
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

		public override int	GetPropertyPrecision(string propName)
		{
			// Only the two integer columns carry a precision: 10 for INTEGER and 3 for TINYINT.
			// Every other name gives -1.
			switch (propName)
			{
				case "DisplayOrder" : return 10;
				case "UserDefined" : return 3;
			}
			return -1;
		}

		public override DateTimeBehavior 	GetPropertyDateTimeBehavior(string propName)
		{
			// Returns DateTimeBehavior.None for every name, LastModifiedDate included.
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		public override string 	GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelClaimFormatValueTypeMiscUid" : return "UNIQUEIDENTIFIER";
				case "ClaimFormatValueTypeUid" : return "UNIQUEIDENTIFIER";
				case "MiscUid" : return "UNIQUEIDENTIFIER";
				case "AllowDefault" : return "BIT";
				case "DisplayOrder" : return "INTEGER";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				// Unknown names throw ApplicationException here, whereas GetPropertyType hands
				// them to the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type 	GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelClaimFormatValueTypeMiscUid" : return typeof(System.Guid);
				case "ClaimFormatValueTypeUid" : return typeof(System.Guid);
				case "MiscUid" : return typeof(System.Guid);
				case "AllowDefault" : return typeof(System.Boolean);
				case "DisplayOrder" : return typeof(System.Int32);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
			    default: return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo	GetPropertyRelationInfo(string propName)
		{
		    // A new RelationInfo is created on each call. Names that are not foreign-key columns,
		    // the primary key included, fall through to null.
		    if (propName == "ClaimFormatValueTypeUid") return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListClaimFormatValueType), typeof(RelClaimFormatValueTypeMisc), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");
		    if (propName == "MiscUid") return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMisc), typeof(RelClaimFormatValueTypeMisc), "MiscUid", "MiscUid");
		    if (propName == "ClaimFormatValueTypeUid") return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ViewProviderClaimFormatValueType), typeof(RelClaimFormatValueTypeMisc), "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid");
			return null;
		}

		public override string 	GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so this table has no XML root names for its properties.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Same names, in the same order, as the keys built in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = {
			"ClaimFormatValueType", 
			"Misc", 
			"ViewProviderClaimFormatValueType" 
		};
		private static readonly string[] pkcolumns = {
			"RelClaimFormatValueTypeMiscUid" 
		};
		/// <summary>
		/// Lists the eight columns in the order WriteBasicSchema adds them; the attributes array
		/// below holds the same names.
		/// </summary>
		private static readonly string[] columns = {
			"RelClaimFormatValueTypeMiscUid", 
			"ClaimFormatValueTypeUid", 
			"MiscUid", 
			"AllowDefault", 
			"DisplayOrder", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate" 
		};
		private static readonly string[] attributes = {
			"RelClaimFormatValueTypeMiscUid", 
			"ClaimFormatValueTypeUid", 
			"MiscUid", 
			"AllowDefault", 
			"DisplayOrder", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate" 
		};
		/// <summary>
		/// Both the large-property list and the unique-index list are empty for this table.
		/// </summary>
		private static readonly string[] largeProperties = {
			
		};
		private static readonly string[] uniqueindexes = {};

		/// <summary>
		/// One empty dictionary is shared by all instances and returned by ExtendedProperties.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();



		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	} // end of RelClaimFormatValueTypeMiscMap
}
