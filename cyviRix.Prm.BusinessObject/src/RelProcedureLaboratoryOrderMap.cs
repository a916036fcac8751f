/*
 * Describes to the Neo framework how RelProcedureLaboratoryOrder rows, which pair a ListProcedure
 * with a ListLaboratoryOrder, are stored: the table name, the columns and their types, the Guid
 * key, and two relations. The property overrides hand out the static arrays at the bottom,
 * WriteBasicSchema builds the DataTable from them, and WriteRelations and GetRelationInfos tie
 * this table to its two parent tables. Questions about a single property (required, type,
 * precision, relation) are answered by switch statements keyed on the same column names, so a new
 * column has to be added to the arrays, to the schema and to each switch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureLaboratoryOrderMap : EntityMap
	{
		#region Overrides
		/// <summary>
		/// Wraps any sequence in a list typed for this entity; a null input gives an empty list,
		/// not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelProcedureLaboratoryOrder> newlist = new EntityObjectList<RelProcedureLaboratoryOrder>();
			if ( list != null ) newlist.AddRange(list);
			return newlist;
		}

		public override Type ObjectType
		{
			get { return typeof(RelProcedureLaboratoryOrder); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelProcedureLaboratoryOrder>); }
		}
		public override string TableName
		{
			get { return "RelProcedureLaboratoryOrder"; }
		}
		public override string[] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}
		public override string[] Columns
		{
			get { return columns; }
		}
		public override string[] Attributes
		{
			get { return attributes; }
		}
		public override string[] Relations
		{
			get { return relations; }
		}
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView { get { return false; } }

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every name; UniqueIndexes is empty, so there is no index to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Builds a new table of the two relations on each call, keyed by the names in the
		/// relations array. Each entry pairs a parent key with the same-named column on this table.
		/// GetPropertyRelationInfo builds the same pairs one at a time, so the two places must
		/// change together.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rinfo = new Hashtable(2);
			rinfo.Add("LaboratoryOrder", new RelationInfo(base.Factory,typeof(ListLaboratoryOrder),typeof(RelProcedureLaboratoryOrder),"LaboratoryOrderUid","LaboratoryOrderUid"));
			rinfo.Add("Procedure", new RelationInfo(base.Factory,typeof(ListProcedure),typeof(RelProcedureLaboratoryOrder),"ProcedureUid","ProcedureUid"));
			return rinfo;
		}
		/// <summary>
		/// Hands the framework a NewGuidPkInitializer for filling the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Adds the seven columns in the same order as the columns array. Assigning PrimaryKey at
		/// the end also makes that column non-null and unique in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			//basic columns.
			col = table.Columns.Add( "RelProcedureLaboratoryOrderUid", typeof(System.Guid) );
			col.Unique = true;
			col = table.Columns.Add( "ProcedureUid", typeof(System.Guid) );
			col = table.Columns.Add( "LaboratoryOrderUid", typeof(System.Guid) );
			col = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );
			// Held as a plain string in the DataTable, although GetPropertyTypeName reports XML
			// for it.
			col = table.Columns.Add( "OrderDefaults", typeof(string) );
			col.AllowDBNull = true;
			// Int16 matches the SMALLINT type name and the precision of 5 reported below, since
			// 32767 has five digits.
			col = table.Columns.Add( "DisplayOrder", typeof(System.Int16) );

			//primary key.
			table.PrimaryKey = new DataColumn[]{ table.Columns["RelProcedureLaboratoryOrderUid"] };
		}

		/// <summary>
		/// Adds a relation only when the DataSet already holds the parent table and no relation of
		/// that name exists. A second call, or a call made before the parent table is loaded, adds
		/// nothing. Each name is parent table, '*', child table, '.', child column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if ( table.DataSet.Relations["ListLaboratoryOrder*RelProcedureLaboratoryOrder.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("ListLaboratoryOrder"))
			{
				relation = table.DataSet.Relations.Add("ListLaboratoryOrder*RelProcedureLaboratoryOrder.LaboratoryOrderUid",
					table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"],
					table.DataSet.Tables["RelProcedureLaboratoryOrder"].Columns["LaboratoryOrderUid"]);
				// Rule.None means that changing or deleting a parent row does not update or remove
				// these rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ( table.DataSet.Relations["ListProcedure*RelProcedureLaboratoryOrder.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*RelProcedureLaboratoryOrder.ProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["RelProcedureLaboratoryOrder"].Columns["ProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear scan with an exact, case-sensitive compare, so "procedureuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName)
					return true;

			return false;
		}
		/// <summary>
		/// Five names are required: the key, both foreign keys, LastModifiedDate and DisplayOrder.
		/// LastModifiedByUid, OrderDefaults and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelProcedureLaboratoryOrderUid" : 
					return true;
				case "ProcedureUid" : 
					return true;
				case "LaboratoryOrderUid" : 
					return true;
				case "LastModifiedDate" : 
					return true;
				case "DisplayOrder" : 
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
		/// <summary>
		/// DisplayOrder is the only column with a precision; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder" : 
					return 5;
			}
			return -1;
		}
		/// <summary>
		/// Every name, listed or not, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : 
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws ApplicationException, whereas GetPropertyType passes unknown
		/// names on to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelProcedureLaboratoryOrderUid" : 
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid" : 
					return "UNIQUEIDENTIFIER";
				case "LaboratoryOrderUid" : 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid" : 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : 
					return "DATETIME";
				case "OrderDefaults" : 
					return "XML";
				case "DisplayOrder" : 
					return "SMALLINT";
			}
			throw new ApplicationException( "Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelProcedureLaboratoryOrderUid" : 
					return typeof(System.Guid);
				case "ProcedureUid" : 
					return typeof(System.Guid);
				case "LaboratoryOrderUid" : 
					return typeof(System.Guid);
				case "LastModifiedByUid" : 
					return typeof(System.Guid);
				case "LastModifiedDate" : 
					return typeof(System.DateTime);
				case "OrderDefaults" : 
					return typeof(System.String);
				case "DisplayOrder" : 
					return typeof(System.Int16);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Returns a new RelationInfo on each call for the two foreign-key columns and null for any
		/// other name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "LaboratoryOrderUid" : 
					return new RelationInfo(Factory,typeof(ListLaboratoryOrder),typeof(RelProcedureLaboratoryOrder),"LaboratoryOrderUid","LaboratoryOrderUid");
				case "ProcedureUid" : 
					return new RelationInfo(Factory,typeof(ListProcedure),typeof(RelProcedureLaboratoryOrder),"ProcedureUid","ProcedureUid");
			}
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name passed in.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException( "Unable to find property " + propName);
		}
		#endregion

		#region Variables
		static readonly private string[] pkcolumns = new string[] {"RelProcedureLaboratoryOrderUid"};
		/// <summary>
		/// columns and attributes list the same names, in the order WriteBasicSchema adds them.
		/// </summary>
		static readonly private string[] columns = new string[] {"RelProcedureLaboratoryOrderUid","ProcedureUid","LaboratoryOrderUid","LastModifiedByUid","LastModifiedDate","OrderDefaults","DisplayOrder"};
		static readonly private string[] attributes = new string[] {"RelProcedureLaboratoryOrderUid","ProcedureUid","LaboratoryOrderUid","LastModifiedByUid","LastModifiedDate","OrderDefaults","DisplayOrder"};
		static readonly private string[] relations = new string[] {"LaboratoryOrder","Procedure"};
		static readonly private string[] uniqueindexes = new string[0];
		static readonly private string[] largeProperties = new string[0];
		/// <summary>
		/// One shared empty dictionary, the same for every instance of this map.
		/// </summary>
		static readonly private StringDictionary extendedProperties = new StringDictionary();
		static readonly private IDictionary<object, Type> classMaps = null;
		#endregion

	}
}
