/*
 * Describes how the ViewFindProcedureHistoryTerm view maps onto entity objects: its key, column
 * and attribute lists, the DataTable schema, and per-column metadata such as required flags,
 * sizes, SQL type names and date handling. It reports itself as a view and has no relations,
 * unique indexes, large properties or class maps. The metadata lookups take a column name string.
 * Most answer an unknown name with a neutral value (false, -1, null or Local), but
 * GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureHistoryTermMap : EntityMap
	{
		/// <summary>
		/// ProcedureHistoryTermUid alone forms the key, which is why the factory wraps one Guid as
		/// the whole key.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{
			"ProcedureHistoryTermUid" ,
		};

		/// <summary>
		/// Columns and attributes hold the same thirteen names in the same order; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = 
		{
			"ProcedureHistoryTermUid" ,
			"ExternalID" ,
			"Name" ,
			"Notes" ,
			"LOINCUid" ,
			"SnomedConceptID" ,
			"DescriptionUid" ,
			"HistoryGroupUid" ,
			"Inactive" ,
			"UserDefined" ,
			"LastModifiedByUid" ,
			"LastModifiedDate" ,
			"HistoryGroupName" ,
		};
		
		private static readonly string[] attributes = 
		{
			"ProcedureHistoryTermUid" ,
			"ExternalID" ,
			"Name" ,
			"Notes" ,
			"LOINCUid" ,
			"SnomedConceptID" ,
			"DescriptionUid" ,
			"HistoryGroupUid" ,
			"Inactive" ,
			"UserDefined" ,
			"LastModifiedByUid" ,
			"LastModifiedDate" ,
			"HistoryGroupName" ,
		};

		private static readonly string[] relations = {};
		
		private static readonly string[] uniqueindexes = new string[] 
                                                        {};
                                                                                
		private static readonly string[] largeProperties = {};
		
		/// <summary>
		/// One shared, empty StringDictionary is returned by ExtendedProperties for every instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = 
                                                                new StringDictionary();

		/// <summary>
		/// Kept null rather than an empty map: ClassMaps returns null, as does ClassMapColumn, so
		/// no subclass mapping is offered.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// Builds a typed list and copies the given objects into it; a null input yields an empty
		/// list instead of failing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindProcedureHistoryTerm> eoList = 
                                                new EntityObjectList<ViewFindProcedureHistoryTerm>();
			
			if (list != null)
			{
				eoList.AddRange(list);
			}
			return eoList;
		}
		
		public override Type ObjectType { get { return typeof(ViewFindProcedureHistoryTerm); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindProcedureHistoryTerm>); } }
		public override string TableName { get { return "ViewFindProcedureHistoryTerm"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Marks the mapped source as a database view, while IsUDFView stays false.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any index name, matching the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// A new empty Hashtable is made on each call, since no relations are mapped.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		/// <summary>
		/// Each call hands back a new NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory schema column by column. A column with no AllowDBNull line keeps
		/// DataColumn's default, which allows DBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = null;
			
			column = table.Columns.Add("ProcedureHistoryTermUid", typeof(Guid));
			// Unique is set here, and assigning PrimaryKey at the end also makes this column
			// non-nullable.
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Name", typeof(string));
			
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LOINCUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SnomedConceptID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DescriptionUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("HistoryGroupUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive", typeof(bool));
			
			// UserDefined is Int16 in memory while GetPropertyTypeName reports TINYINT; TINYINT's
			// range of 0 to 255 fits in Int16.
			column = table.Columns.Add("UserDefined", typeof(Int16));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			column = table.Columns.Add("HistoryGroupName", typeof(string));
			column.AllowDBNull = true;
			
			
			// The key is assigned after the columns are added, because table.Columns must already
			// find the column by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["ProcedureHistoryTermUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns, for example "name" returns false while "Name"
		/// returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
				if (column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The required columns are ProcedureHistoryTermUid, Name, Inactive, UserDefined and
		/// LastModifiedDate; every other name, known or not, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ProcedureHistoryTermUid":
					return true;
		
				case "Name":
					return true;
		
				case "Inactive":
					return true;
		
				case "UserDefined":
					return true;
		
				case "LastModifiedDate":
					return true;
		
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Sizes are given only for the four bounded text columns. A result of -1 means no recorded
		/// size, which also covers Notes (TEXT), the columns that are not strings, and unknown
		/// names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
		
				case "Name":
					return 255;
		
				case "SnomedConceptID":
					return 50;
		
				case "HistoryGroupName":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
				
		/// <summary>
		/// Only UserDefined has a precision, 3, the digit count of TINYINT's largest value, 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				
				case "UserDefined":
					return 3;
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is stored as UTC, which the entity's getter converts to local time;
		/// every other name reports Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				
				default:
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Gives the SQL type name for each column and throws ApplicationException for an unknown
		/// name, unlike GetPropertyType, which falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ProcedureHistoryTermUid":
					return "UNIQUEIDENTIFIER";
		
				case "ExternalID":
					return "VARCHAR";
		
				case "Name":
					return "VARCHAR";
		
				case "Notes":
					return "TEXT";
		
				case "LOINCUid":
					return "UNIQUEIDENTIFIER";
		
				case "SnomedConceptID":
					return "VARCHAR";
		
				case "DescriptionUid":
					return "UNIQUEIDENTIFIER";
		
				case "HistoryGroupUid":
					return "UNIQUEIDENTIFIER";
		
				case "Inactive":
					return "BIT";
		
				case "UserDefined":
					return "TINYINT";
		
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
		
				case "LastModifiedDate":
					return "DATETIME";
		
				case "HistoryGroupName":
					return "VARCHAR";
		
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ProcedureHistoryTermUid":
					return typeof(System.Guid);
		
				case "ExternalID":
					return typeof(string);
		
				case "Name":
					return typeof(string);
		
				case "Notes":
					return typeof(string);
		
				case "LOINCUid":
					return typeof(System.Guid);
		
				case "SnomedConceptID":
					return typeof(string);
		
				case "DescriptionUid":
					return typeof(System.Guid);
		
				case "HistoryGroupUid":
					return typeof(System.Guid);
		
				case "Inactive":
					return typeof(bool);
		
				case "UserDefined":
					return typeof(Int16);
		
				case "LastModifiedByUid":
					return typeof(System.Guid);
		
				case "LastModifiedDate":
					return typeof(DateTime);
		
				case "HistoryGroupName":
					return typeof(string);
		
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Always throws ApplicationException, whatever name is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
