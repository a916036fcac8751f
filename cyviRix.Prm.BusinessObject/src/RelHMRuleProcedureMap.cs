/*
 * Describes to the Neo mapping layer how RelHMRuleProcedure entities sit in the RelHMRuleProcedure
 * table: its columns, primary key, one unique index, per-column database types and sizes, and its
 * two foreign keys to ListHMRule and ListProcedure. The static arrays answer the schema questions.
 * WriteBasicSchema builds the in-memory DataTable columns, and WriteRelations then links that
 * table to its parent tables in the same DataSet, so the basic schema must be written before the
 * relations. GetRelationInfos and GetPropertyRelationInfo describe the same two links for object
 * navigation, keyed by relation name and by foreign-key property.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a RelHMRuleProcedureMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
public class RelHMRuleProcedureMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the supplied entities in a typed list. A null argument yields an empty list rather
		/// than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    EntityObjectList<RelHMRuleProcedure> getList = new EntityObjectList<RelHMRuleProcedure>();
		    if (list != null)
		        getList.AddRange(list);
		    return getList;
		}

		
		public override Type ObjectType
		{
		    get { return typeof (RelHMRuleProcedure); }
		}

		public override Type ObjectTypeList
		{
		    get { return typeof (EntityObjectList<RelHMRuleProcedure>); }
		}
		
		public override string TableName
		{
		    get { return "RelHMRuleProcedure"; }
		}

		/// <summary>
		/// Each static array below is a single shared instance that its property returns on every
		/// call, so callers must not modify it.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{"RelHMRuleProcedureUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Columns and Attributes hold the same eight names in the same order. HasColumn scans this
		/// array.
		/// </summary>
		static readonly string[] columns = new string[]{"RelHMRuleProcedureUid","HMRuleUid","ProcedureUid","Name","DisplayOrder","UserDefined","LastModifiedByUid","LastModifiedDate"};
		public override string[] Columns
		{
		    get { return columns; }
		}
		
		static readonly string[] attributes = new string[]{"RelHMRuleProcedureUid","HMRuleUid","ProcedureUid","Name","DisplayOrder","UserDefined","LastModifiedByUid","LastModifiedDate"};
		public override string[] Attributes
		{
		    get { return attributes; }
		}

		static readonly string[] relations = new string[]{"HMRule","Procedure"};
		public override string[] Relations
		{
		    get { return relations; }
		}

		/// <summary>
		/// This is the only index name that GetUniqueIndexColumns resolves to columns.
		/// </summary>
		static readonly string[] uniqueindexes = new string[]{"IDX_RelHMRuleProcedure"};
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
		    get { return largeProperties; }
		}
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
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

		/// <summary>
		/// The name comparison is exact and case-sensitive, and any other name, including null,
		/// returns null. For example, "IDX_RelHMRuleProcedure" returns HMRuleUid, ProcedureUid and
		/// Name, so the index covers that three-column combination.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if(uniqueIndex == "IDX_RelHMRuleProcedure" )
				return new string[]{ "HMRuleUid" , "ProcedureUid", "Name" };
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// The keys must match the Relations array, because Hashtable.Add throws on a duplicate
		/// key. Both links use the same column name on the parent side and the child side.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(2);
			
			dict.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleProcedure), "HMRuleUid", "HMRuleUid"));
			dict.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelHMRuleProcedure), "ProcedureUid", "ProcedureUid"));
			
			return dict;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// The columns are added before PrimaryKey is set because the key lookup by name needs the
		/// column to exist. Assigning PrimaryKey also makes that column non-nullable in ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("RelHMRuleProcedureUid", typeof(System.Guid));
				dc.Unique = true;
			dc = table.Columns.Add("HMRuleUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("ProcedureUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("Name", typeof(string));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("DisplayOrder", typeof(int));
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["RelHMRuleProcedureUid"]};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet, so repeated calls add nothing twice. The child table is
		/// looked up in the DataSet by name, so it must be present as RelHMRuleProcedure with the
		/// columns from WriteBasicSchema.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if(table.DataSet.Relations["ListHMRule*RelHMRuleProcedure.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				rel = table.DataSet.Relations.Add("ListHMRule*RelHMRuleProcedure.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRuleProcedure"].Columns["HMRuleUid"]);
				// With Cascade, changing the key of a ListHMRule row or deleting it changes or
				// deletes its child rows in this table within the DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListProcedure*RelHMRuleProcedure.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*RelHMRuleProcedure.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelHMRuleProcedure"].Columns["ProcedureUid"]);
				// With None, key changes and deletions in ListProcedure take no action on the
				// child rows here.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// Performs a linear, case-sensitive scan over the eight column names.
		/// </summary>
		public override bool HasColumn( string propName)
		{
			foreach( string col in columns)
				if( col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// These are the four required columns. The two foreign keys, Name and LastModifiedByUid
		/// are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
            return
                propName == "RelHMRuleProcedureUid" ||
                propName == "DisplayOrder" ||
                propName == "UserDefined" ||
                propName == "LastModifiedDate";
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
	    /// Only Name has a size limit, which is 100. Every other property reports -1.
	    /// </summary>
	    public override int GetPropertyMaxSize(string propName)
	    {
            if( propName == "Name")
				return 100;
            return -1;
	    }

	    public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// DisplayOrder reports a precision of 10 and UserDefined reports 3. All other properties
		/// report -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if( propName == "DisplayOrder")
				return 10;
			if( propName == "UserDefined")
				return 3;
			return -1;
		}

		/// <summary>
		/// Returns None for every property, LastModifiedDate included.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if( propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName)
		{
			switch (propName)
			{
				case "RelHMRuleProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
	        throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType( string propName)
		{
			switch (propName)
			{
				case "RelHMRuleProcedureUid":
					return typeof (System.Guid);
				case "HMRuleUid":
					return typeof (System.Guid);
				case "ProcedureUid":
					return typeof (System.Guid);
				case "Name":
					return typeof (string);
				case "DisplayOrder":
					return typeof (int);
				case "UserDefined":
					return typeof (System.Int16);
				case "LastModifiedByUid":
					return typeof (System.Guid);
				case "LastModifiedDate":
					return typeof (System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Builds a fresh RelationInfo on each call, with the same arguments as the matching
		/// GetRelationInfos entry. Properties that are not foreign keys return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            switch (propName)
            {
                case "HMRuleUid":
                    return new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleProcedure), "HMRuleUid",
                        "HMRuleUid");
                case "ProcedureUid":
                    return new RelationInfo(Factory, typeof(ListProcedure), typeof(RelHMRuleProcedure), "ProcedureUid",
                        "ProcedureUid");
            }
            return null;
		}

		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
