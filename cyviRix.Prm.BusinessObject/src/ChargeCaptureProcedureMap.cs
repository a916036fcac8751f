/*
 * Describes the ChargeCaptureProcedure table to the Neo entity framework: its eight columns, its
 * Guid primary key, and its two foreign-key links to ChargeCapture and ListProcedure. The static
 * arrays feed the name-based properties. WriteBasicSchema and WriteRelations build the matching
 * ADO.NET DataTable columns and DataSet relations. The per-property switch methods answer type,
 * size, precision, nullability and date-handling questions keyed by column name. Relation metadata
 * is kept in two places: GetRelationInfos keys it by relation name, and GetPropertyRelationInfo
 * keys it by foreign-key column.
 */
using System;using Neo.Core;
using Neo.Core.Util;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;



namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ChargeCaptureProcedureMap : EntityMap
    {
		/// <summary>
		/// Wraps any sequence of entity objects in a typed ChargeCaptureProcedure list. A null
		/// argument yields an empty list rather than null, so callers can iterate the result
		/// without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ChargeCaptureProcedure> aList = new EntityObjectList <ChargeCaptureProcedure>();
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}

		public override Type ObjectType{
			get { return typeof(ChargeCaptureProcedure);}
		}
		public override Type ObjectTypeList{
			get { return typeof(EntityObjectList<ChargeCaptureProcedure>);}
		}
		public override string TableName{
			get {return "ChargeCaptureProcedure";}
		}
		public override string[] PrimaryKeyColumns{
			get { return pkcolumns;}
		}
		public override string[] Columns{
			get { return columns;}
		}
		public override string[] Attributes{
			get {return attributes;}
		}
		public override string[] Relations{
			get {return relations;}
		}
		public override string[] LargeProperties{
			get { return largeProperties;}
		}
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps;}
		}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }                      
        public override bool CustomInsertCommand { get { return false; } }                      
        public override bool CustomDeleteCommand { get { return false; } }                      
		public override string DatabaseSuffix { get { return "";}}
		public override string ClassMapColumn { get { return null;} }
		public override string[] UniqueIndexes {get{return uniqueindexes;}}
		/// <summary>
		/// Returns null for every index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}	
		public override StringDictionary ExtendedProperties{get{return extendedProperties;}}
		private static readonly string[] pkcolumns ={
"ChargeCaptureProcedureUid"};
		/// <summary>
		/// Columns and attributes list the same eight names in the same order; HasColumn searches
		/// this array, and each name must also have a case in GetPropertyType and
		/// GetPropertyTypeName.
		/// </summary>
		private static readonly string[] columns ={
"ChargeCaptureProcedureUid","ChargeCaptureUid","ProcedureUid","DisplayOrder","LastModifiedDate","LastModifiedByUid","DiagnosesList","DateApplied"};
		private static readonly string[] attributes = {"ChargeCaptureProcedureUid","ChargeCaptureUid","ProcedureUid","DisplayOrder","LastModifiedDate","LastModifiedByUid","DiagnosesList","DateApplied"};
		/// <summary>
		/// These two names are the keys GetRelationInfos registers, so any rename has to be made in
		/// both places.
		/// </summary>
		private static readonly string[] relations = new string[]{"ChargeCapture","Procedure" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null; ClassMapColumn is also null, meaning rows are not
		/// split across subclasses by a discriminator column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds a fresh Hashtable on every call. Both entries join on a column with the same name
		/// in parent and child. The relation called Procedure points at the ListProcedure type, not
		/// a type named Procedure.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary _relationInfos = new Hashtable(2);
			_relationInfos.Add ("ChargeCapture", new RelationInfo(Factory, typeof(ChargeCapture), typeof(ChargeCaptureProcedure), "ChargeCaptureUid", "ChargeCaptureUid"));
			_relationInfos.Add ("Procedure", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(ChargeCaptureProcedure), "ProcedureUid", "ProcedureUid"));
			return _relationInfos;
		}
		/// <summary>
		/// New rows receive a newly generated Guid as their ChargeCaptureProcedureUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here must agree with GetPropertyType, or values written through the entity
		/// will not fit the DataTable. Assigning PrimaryKey at the end also makes
		/// ChargeCaptureProcedureUid reject nulls, on top of the Unique flag set above.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ChargeCaptureProcedureUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ChargeCaptureUid", typeof(System.Guid));
			
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DiagnosesList", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DateApplied", typeof(System.DateTime));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["ChargeCaptureProcedureUid"] };
		}
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. This lets the method run once per table load without creating
		/// duplicates. The child side is looked up by the literal table name ChargeCaptureProcedure
		/// rather than through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;if (table.DataSet.Relations ["ChargeCapture*ChargeCaptureProcedure.ChargeCaptureUid"] == null && table.DataSet.Tables.Contains("ChargeCapture"))
			{
				relation = table.DataSet.Relations.Add ("ChargeCapture*ChargeCaptureProcedure.ChargeCaptureUid",
					table.DataSet.Tables ["ChargeCapture"].Columns ["ChargeCaptureUid"], table.DataSet.Tables["ChargeCaptureProcedure"].Columns ["ChargeCaptureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ChargeCapture row in the DataSet also deletes its
				// ChargeCaptureProcedure rows, while key updates are not propagated.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations ["ListProcedure*ChargeCaptureProcedure.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add ("ListProcedure*ChargeCaptureProcedure.ProcedureUid",
					table.DataSet.Tables ["ListProcedure"].Columns ["ProcedureUid"], table.DataSet.Tables["ChargeCaptureProcedure"].Columns ["ProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the ChargeCapture link, neither updates nor deletes of a ListProcedure
				// row are passed on to the child rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// A linear, case-sensitive scan of the eight column names; a property such as
		/// "ChargeCapture", which is a relation and not a column, returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string column in columns )
				if( column == propName )
					return true;
			return false;
		}
		/// <summary>
		/// Five columns are required; LastModifiedByUid, DiagnosesList and DateApplied are
		/// optional, matching the columns given AllowDBNull in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ChargeCaptureProcedureUid":
					return true;
				case "ChargeCaptureUid":
					return true;
				case "ProcedureUid":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
			public override bool IsLargeProperty (string propName)
			{
				return false;
			}
			/// <summary>
			/// Only DiagnosesList has a length limit (1500); -1 means no limit is recorded for the
			/// property.
			/// </summary>
			public override int GetPropertyMaxSize(string propName )
			{
				switch (propName)
				{
 					case "DiagnosesList":
						return 1500;
				} 
				return -1;
			}
			/// <summary>
			/// No property has a scale, so -1 is returned for every name.
			/// </summary>
			public override int GetPropertyScale(string propName )
			{
				switch (propName)
				{
				} 
				return -1;
			}
			/// <summary>
			/// DisplayOrder reports precision 10; every other property reports -1.
			/// </summary>
			public override int GetPropertyPrecision(string propName )
			{
				switch (propName)
				{
 					case "DisplayOrder":
						return 10;
				} 
				return -1;
			}
			/// <summary>
			/// Both DateTime columns are marked UTC, so their values are expected to be stored in
			/// universal time; all other names get None.
			/// </summary>
			public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
				switch (propName)
				{
					case "LastModifiedDate":
						return DateTimeBehavior.Utc;
					case "DateApplied":
						return DateTimeBehavior.Utc;
				} 
				return DateTimeBehavior.None;
			}
        /// <summary>
        /// Gives the database type name for each column. An unknown name throws, whereas
        /// GetPropertyType falls back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
	            case "ChargeCaptureProcedureUid":
		            return "UNIQUEIDENTIFIER";
	            case "ChargeCaptureUid":
		            return "UNIQUEIDENTIFIER";
	            case "ProcedureUid":
		            return "UNIQUEIDENTIFIER";
	            case "DisplayOrder":
		            return "INTEGER";
	            case "LastModifiedDate":
		            return "DATETIME";
	            case "LastModifiedByUid":
		            return "UNIQUEIDENTIFIER";
	            case "DiagnosesList":
		            return "VARCHAR";
	            case "DateApplied":
		            return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ChargeCaptureProcedureUid":
					return typeof(System.Guid);
				case "ChargeCaptureUid":
					return typeof(System.Guid);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "DiagnosesList":
					return typeof(System.String);
				case "DateApplied":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
			/// <summary>
			/// Returns a new RelationInfo on each call, built with the same arguments
			/// GetRelationInfos uses but looked up by foreign-key column name; any other property
			/// gets null.
			/// </summary>
			public override RelationInfo GetPropertyRelationInfo(string propName)
			{
				switch (propName)
				{
					case "ChargeCaptureUid":
						return new RelationInfo(Factory, typeof(ChargeCapture), typeof(ChargeCaptureProcedure), "ChargeCaptureUid", "ChargeCaptureUid");
					case "ProcedureUid":
						return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(ChargeCaptureProcedure), "ProcedureUid", "ProcedureUid");
				} 
				return null;
			}
		/// <summary>
		/// There are no cases, so every call throws ApplicationException naming the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
