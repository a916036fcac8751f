/*
 * Describes to the Neo framework how RelChargeTicketSO entities map onto their table: the column
 * list, a GUID primary key, one unique index, three parent relations and the SQL type, size and
 * nullability of each column. The framework reads the static arrays through the overridden
 * properties. It builds an ADO.NET DataTable through WriteBasicSchema, links it to parent tables
 * through WriteRelations, and calls the per-property methods when it handles a single value. Every
 * array is static and readonly, so all map instances share them, and writing into a returned array
 * changes it for every caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;





namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map for RelChargeTicketSO. Property names are the column names here, since Attributes
	/// and Columns hold the same twelve strings in the same order.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelChargeTicketSOMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column key. WriteBasicSchema makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelChargeTicketSOUid" };
		
		/// <summary>
		/// Wraps the given objects in a typed list. A null input yields an empty list rather than
		/// null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.RelChargeTicketSO> coll = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.RelChargeTicketSO>();
			if (list != null)
			{
				coll.AddRange(list);
			}
			return coll;
		}
		
		public override Type ObjectType
		{
			get 
			{
				return typeof(cyviRix.Prm.BusinessObject.RelChargeTicketSO);
			}
		}
		
		public override Type ObjectTypeList
		{
			get 
			{
				return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.RelChargeTicketSO>);
			}
		}
		
		public override string TableName
		{
			get 
			{
				return "RelChargeTicketSO";
			}
		}
		
		public override string[] PrimaryKeyColumns
		{
			get 
			{
				return pkcolumns;
			}
		}
		
		
		/// <summary>
		/// The order matches the order in which WriteBasicSchema adds the DataTable columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelChargeTicketSOUid", "RelChargeTicketCategorySOUid", "ProcedureUid", "ProcedurePanelUid", "DisplayOrder", "Inactive", "Color", "Font", "Size", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns
		{
			get 
			{
				return columns;
			}
		}
		
		private static readonly string[] attributes = new string[] { "RelChargeTicketSOUid", "RelChargeTicketCategorySOUid", "ProcedureUid", "ProcedurePanelUid", "DisplayOrder", "Inactive", "Color", "Font", "Size", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes
		{
			get 
			{
				return attributes;
			}
		}
		
		
		/// <summary>
		/// Each relation name here is also a key in the dictionary built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {  "Procedure" ,  "ProcedurePanel" ,  "RelChargeTicketCategorySO" };
		public override string[] Relations
		{
			get 
			{
				return relations;
			}
		}
		
		
		/// <summary>
		/// The only unique index. GetUniqueIndexColumns returns its columns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { "IX_RelChargeTicketSO" };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as is ClassMapColumn, because this map has no class-map column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override string[] LargeProperties
		{
			get 
			{
				return  largeProperties;
			}
		}
		
		
		public override IDictionary<object, Type> ClassMaps
		{
			get 
			{
				return RelChargeTicketSOMap.classMaps;
			}
		}
		
		public override bool  IsView
		{
			get 
			{
				return false;
			}
		}
		
		public override bool  IsUDFView
		{
			get 
			{
				return false;
			}
		}
		
		public override bool CustomUpdateCommand
		{
			get 
			{
				return false;
			}
		}
		
		public override bool CustomInsertCommand
		{
			get 
			{
				return false;
			}
		}
		
		public override bool CustomDeleteCommand
		{
			get 
			{
				return false;
			}
		}
		
		public override string DatabaseSuffix
		{
			get 
			{
				return "";
			}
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
			get 
			{
				return uniqueindexes;
			}
		}
		
		/// <summary>
		/// Returns the three columns of IX_RelChargeTicketSO only for that exact, case-sensitive
		/// name, in the order category, panel, procedure. Any other name returns null, so callers
		/// must handle null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_RelChargeTicketSO")
			{
				return new String[] { "RelChargeTicketCategorySOUid" , "ProcedurePanelUid" , "ProcedureUid" };
			}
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
		/// Builds a new three-entry table on each call, one RelationInfo per name in relations.
		/// Each entry pairs a parent type with this entity over a same-named key column, e.g.
		/// ListProcedure.ProcedureUid to RelChargeTicketSO.ProcedureUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable(3);
			dict.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(RelChargeTicketSO), "ProcedureUid", "ProcedureUid"));
			dict.Add("ProcedurePanel", new RelationInfo(this.Factory, typeof(ListProcedurePanel), typeof(RelChargeTicketSO), "ProcedurePanelUid", "ProcedurePanelUid"));
			dict.Add("RelChargeTicketCategorySO", new RelationInfo(this.Factory, typeof(RelChargeTicketCategorySO), typeof(RelChargeTicketSO), "RelChargeTicketCategorySOUid", "RelChargeTicketCategorySOUid"));

			return dict;
		}
		
		/// <summary>
		/// Each new entity gets a freshly generated GUID as its key.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		

    	/// <summary>
    	/// Adds the columns in the order of the columns array, with CLR types that match
    	/// GetPropertyType. The columns explicitly marked AllowDBNull are exactly those for which
    	/// IsRequired returns false. Marking the key Unique and making it the PrimaryKey means a
    	/// second row with the same GUID raises a constraint error in the DataTable.
    	/// </summary>
    	protected override void WriteBasicSchema(System.Data.DataTable table)
    	{
			DataColumn column = null;
			column = table.Columns.Add("RelChargeTicketSOUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("RelChargeTicketCategorySOUid", typeof(System.Guid));
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedurePanelUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(short));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Color", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("Font", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Size", typeof(double));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			DataColumn[] primaryKeyColumns = new DataColumn[1];
			primaryKeyColumns[0] = table.Columns["RelChargeTicketSOUid"];
			table.PrimaryKey = primaryKeyColumns;
		}
		
		/// <summary>
		/// Creates each parent-to-child DataRelation only when its name is not yet in the DataSet
		/// and the parent table is present. Calling this again, or before a parent table is loaded,
		/// therefore neither adds a duplicate name nor touches a missing table. Relation names take
		/// the form Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
        {
			// foreign key constraint from dbo.ListProcedure to dbo.RelChargeTicketSO
			if(table.DataSet.Relations["ListProcedure*RelChargeTicketSO.ProcedureUid"] == null &&	table.DataSet.Tables.Contains("ListProcedure"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListProcedure*RelChargeTicketSO.ProcedureUid", 
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["RelChargeTicketSO"].Columns["ProcedureUid"]);
				// Rule.None: changing or deleting a procedure row leaves the ticket rows that
				// point to it untouched.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}
			// foreign key constraint from dbo.ListProcedurePanel to dbo.RelChargeTicketSO
			if(table.DataSet.Relations["ListProcedurePanel*RelChargeTicketSO.ProcedurePanelUid"] == null &&	table.DataSet.Tables.Contains("ListProcedurePanel"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListProcedurePanel*RelChargeTicketSO.ProcedurePanelUid", 
					table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"],
					table.DataSet.Tables["RelChargeTicketSO"].Columns["ProcedurePanelUid"]);
				// Same Rule.None treatment for procedure panels.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}
			// foreign key constraint from dbo.RelChargeTicketCategorySO to dbo.RelChargeTicketSO
			if(table.DataSet.Relations["RelChargeTicketCategorySO*RelChargeTicketSO.RelChargeTicketCategorySOUid"] == null &&	table.DataSet.Tables.Contains("RelChargeTicketCategorySO"))
			{
				DataRelation relation = table.DataSet.Relations.Add("RelChargeTicketCategorySO*RelChargeTicketSO.RelChargeTicketCategorySOUid", 
					table.DataSet.Tables["RelChargeTicketCategorySO"].Columns["RelChargeTicketCategorySOUid"],
					table.DataSet.Tables["RelChargeTicketSO"].Columns["RelChargeTicketCategorySOUid"]);
				// Cascade: rekeying or deleting a category row in the DataSet rekeys or deletes
				// its ticket rows too.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}
		}

		/// <summary>
		/// Linear, case-sensitive search of the columns array. Relation names such as "Procedure"
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Unknown names return false here rather than throwing, unlike GetPropertyTypeName.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelChargeTicketSOUid":
					return true;
				case "RelChargeTicketCategorySOUid":
					return true;
				case "DisplayOrder":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
            {
				default:
					break;
			}
			return false;
		}
		
		
		
		/// <summary>
		/// No property counts as large, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		
		/// <summary>
		/// Font is the only column with a length limit, 50. Every other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Font":
					return 50;
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Precision is set only for the integer columns: DisplayOrder 5, Color 10 and UserDefined
		/// 3. Every other name, including the float Size, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 5;
				case "Color":
					return 10;
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Returns None for every name, LastModifiedDate included.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name of each column. Unknown names throw ApplicationException,
		/// whereas GetPropertyType falls back to the base class. UserDefined is TINYINT here but
		/// short in GetPropertyType and in the DataTable.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelChargeTicketSOUid":
					return "UNIQUEIDENTIFIER";
				case "RelChargeTicketCategorySOUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedurePanelUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "SMALLINT";
				case "Inactive":
					return "BIT";
				case "Color":
					return "INTEGER";
				case "Font":
					return "VARCHAR";
				case "Size":
					return "FLOAT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
		}

					throw new ApplicationException("Unable to find property " + propName);
				}
		

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelChargeTicketSOUid":
					return typeof(System.Guid);
				case "RelChargeTicketCategorySOUid":
					return typeof(System.Guid);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "ProcedurePanelUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(short);
				case "Inactive":
					return typeof(System.Boolean);
				case "Color":
					return typeof(int);
				case "Font":
					return typeof(String);
				case "Size":
					return typeof(double);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		
		/// <summary>
		/// Builds a new RelationInfo on each call for the three foreign-key columns, with the same
		/// arguments as GetRelationInfos. Any other name returns null, including relation names
		/// such as "Procedure".
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ProcedureUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(RelChargeTicketSO), "ProcedureUid",  "ProcedureUid");
				case "ProcedurePanelUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedurePanel), typeof(RelChargeTicketSO), "ProcedurePanelUid",  "ProcedurePanelUid");
				case "RelChargeTicketCategorySOUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelChargeTicketCategorySO), typeof(RelChargeTicketSO), "RelChargeTicketCategorySOUid",  "RelChargeTicketCategorySOUid");
			}
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
  	}
}
