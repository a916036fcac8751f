/*
 * Describes how DocumentBatchPatientMeasure rows are stored, for the Neo entity framework: the
 * table and column names, a single Guid primary key, one unique index, and two parent relations
 * keyed on DocumentBatchPatientUid. WriteBasicSchema builds the DataTable columns. WriteRelations
 * then links the table to parent tables already in the same DataSet. The other members answer
 * per-property questions (required, SQL type name, CLR type, precision) through switches on the
 * exact column name. The columns and attributes arrays hold the same seventeen names in the same
 * order.
 */
using System;
using System.Xml.XPath;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Xml.Schema;
using System.Security.Cryptography;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DocumentBatchPatientMeasureMap:EntityMap 
    {
		/// <summary>
		/// Wraps any sequence of entities in a typed list. A null input gives an empty list rather
		/// than null, so callers can iterate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<DocumentBatchPatientMeasure> entList = new EntityObjectList<DocumentBatchPatientMeasure>();
			if (list != null)
			{
				entList.AddRange(list);
			}
			return entList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(DocumentBatchPatientMeasure); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<DocumentBatchPatientMeasure>); }
		}
		
		public override string TableName
		{
			get { return "DocumentBatchPatientMeasure"; }
		}
		/// <summary>
		/// The key is the single Guid column. GetPkInitializer supplies the value for new rows.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
								"DocumentBatchPatientMeasureUid", 
							};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; } 
		}
		
		/// <summary>
		/// Column order matches attributes and WriteBasicSchema. A new column must also be added to
		/// IsRequired, GetPropertyTypeName and GetPropertyType; otherwise GetPropertyTypeName
		/// throws for it and GetPropertyType falls back to the base map.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"DocumentBatchPatientMeasureUid",
			"DocumentBatchPatientUid",
			"MeasureUid",
			"RuleNumber",
			"PopulationNumber",
			"StratumNumber",
			"InNumerator",
			"NumeratorNumber",
			"InDenominator",
			"InException",
			"InExclusion",
			"NumeratorMembershipXml",
			"PopulationMembershipXml",
			"StratumMembershipXml",
			"LastModifiedByUid",
			"LastModifiedDate",
			"InNumeratorExclusion" };
		
		public override string[] Columns
		{
			get { return columns; } 
		}
		
		private static readonly string[] attributes = new string[] {
			"DocumentBatchPatientMeasureUid",
			"DocumentBatchPatientUid",
			"MeasureUid",
			"RuleNumber",
			"PopulationNumber",
			"StratumNumber",
			"InNumerator",
			"NumeratorNumber",
			"InDenominator",
			"InException",
			"InExclusion",
			"NumeratorMembershipXml",
			"PopulationMembershipXml",
			"StratumMembershipXml",
			"LastModifiedByUid",
			"LastModifiedDate",
			"InNumeratorExclusion"
		};
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// These names are the keys that GetRelationInfos registers, and the parent table names
		/// that WriteRelations looks for.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"DocumentBatchPatient",
			"ViewDocumentBatchPatient"
			};
		public override string[] Relations
		{
			get { return relations; } 
		}

		/// <summary>
		/// The index name is matched by exact string in GetUniqueIndexColumns, so renaming it here
		/// alone makes that method return null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
			"IX_DocumentBatchPatient_Measure_PopulationNumber_StratumNumber_NumeratorNumber",
		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns the five columns of the one known index. Example: two rows for the same batch
		/// patient and measure, with population 1, stratum 0 and numerator 2, collide. Note that
		/// NumeratorNumber comes before PopulationNumber here, unlike the order in the index name.
		/// Any other index name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_DocumentBatchPatient_Measure_PopulationNumber_StratumNumber_NumeratorNumber")
			{
				return new string[]
				{"DocumentBatchPatientUid","MeasureUid","NumeratorNumber","PopulationNumber","StratumNumber"};
			}
			else
			{
				return null;
			}
		}
		
		private static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// Static, so one empty dictionary is shared by every instance of this map. Adding to it
		/// affects all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Null, together with the null ClassMapColumn, means rows are not split into subclasses.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		public override IDictionary<object,Type> ClassMaps 
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Builds a new table on each call. Both entries name the parent type first and the child
		/// second, and join DocumentBatchPatientUid to DocumentBatchPatientUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add("DocumentBatchPatient", new RelationInfo(Factory, typeof(DocumentBatchPatient), typeof(DocumentBatchPatientMeasure), "DocumentBatchPatientUid", "DocumentBatchPatientUid"));
			relationInfos.Add("ViewDocumentBatchPatient", new RelationInfo(Factory, typeof(ViewDocumentBatchPatient), typeof(DocumentBatchPatientMeasure), "DocumentBatchPatientUid", "DocumentBatchPatientUid"));
			return relationInfos;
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

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer(); 
		}
		
		/// <summary>
		/// Only the three XML columns and LastModifiedByUid are marked nullable here. IsRequired
		/// reports exactly these four as optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("DocumentBatchPatientMeasureUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("DocumentBatchPatientUid", typeof(System.Guid));
			
			column = table.Columns.Add("MeasureUid", typeof(System.Guid));
			
			column = table.Columns.Add("RuleNumber", typeof(System.Int32));
			
			column = table.Columns.Add("PopulationNumber", typeof(System.Int32));
			
			column = table.Columns.Add("StratumNumber", typeof(System.Int32));
			
			column = table.Columns.Add("InNumerator", typeof(System.Int32));
			
			column = table.Columns.Add("NumeratorNumber", typeof(System.Int32));
			
			column = table.Columns.Add("InDenominator", typeof(System.Int32));
			
			column = table.Columns.Add("InException", typeof(System.Int32));
			
			column = table.Columns.Add("InExclusion", typeof(System.Int32));
			
			column = table.Columns.Add("NumeratorMembershipXml", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("PopulationMembershipXml", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("StratumMembershipXml", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("InNumeratorExclusion", typeof(System.Int32));
			
			// Setting PrimaryKey makes the key column unique and non-null, and lets
			// DataRowCollection.Find look rows up by Guid.
			table.PrimaryKey = new DataColumn[] { table.Columns["DocumentBatchPatientMeasureUid"] };
		}
		
		/// <summary>
		/// Each relation is added only when it is not yet in the DataSet and its parent table is
		/// already present. A second call is therefore harmless, and a call made before the parent
		/// table exists simply skips that relation.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dataRelation;
			// Create New Relations
			if (table.DataSet.Relations["DocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid"] == null && table.DataSet.Tables.Contains("DocumentBatchPatient"))
			{
				// Adding a relation by parent column then child column also creates a foreign-key
				// constraint on the child column. Child rows then need a matching parent
				// DocumentBatchPatientUid while constraints are enforced.
				dataRelation = table.DataSet.Relations.Add(
					"DocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid",
					table.DataSet.Tables["DocumentBatchPatient"].Columns["DocumentBatchPatientUid"],
					table.DataSet.Tables["DocumentBatchPatientMeasure"].Columns["DocumentBatchPatientUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a DocumentBatchPatient row in the DataSet deletes its measure rows too.
				// UpdateRule None leaves children untouched if a parent key changes.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ViewDocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid"] == null && table.DataSet.Tables.Contains("ViewDocumentBatchPatient"))
			{
				dataRelation = table.DataSet.Relations.Add(
					"ViewDocumentBatchPatient*DocumentBatchPatientMeasure.DocumentBatchPatientUid",
					table.DataSet.Tables["ViewDocumentBatchPatient"].Columns["DocumentBatchPatientUid"],
					table.DataSet.Tables["DocumentBatchPatientMeasure"].Columns["DocumentBatchPatientUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// The view parent has no cascade: deleting a view row leaves measure rows in
				// place.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		
		#region IEntityMap Members

		/// <summary>
		/// Linear, case-sensitive scan: "measureuid" returns false even though "MeasureUid" exists.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string prop in columns)
			{
				if (prop == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The four nullable columns and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "DocumentBatchPatientMeasureUid": return true;
			case "DocumentBatchPatientUid": return true;
			case "MeasureUid": return true;
			case "RuleNumber": return true;
			case "PopulationNumber": return true;
			case "StratumNumber": return true;
			case "InNumerator": return true;
			case "NumeratorNumber": return true;
			case "InDenominator": return true;
			case "InException": return true;
			case "InExclusion": return true;
			case "LastModifiedDate": return true;
			case "InNumeratorExclusion": return true;
			default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}
	
		/// <summary>
		/// No column declares a maximum size, so every name gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default: return -1;
			}
		}

		/// <summary>
		/// Ten digits covers the largest Int32, 2147483647, so each integer column reports
		/// precision 10. The Guid, XML and date columns give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "RuleNumber": return 10;
			case "PopulationNumber": return 10;
			case "StratumNumber": return 10;
			case "InNumerator": return 10;
			case "NumeratorNumber": return 10;
			case "InDenominator": return 10;
			case "InException": return 10;
			case "InExclusion": return 10;
			case "InNumeratorExclusion": return 10;
			default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate": return DateTimeBehavior.None;
			default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, while GetPropertyType hands unknown names to the base map
		/// instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "DocumentBatchPatientMeasureUid": return "UNIQUEIDENTIFIER";
			case "DocumentBatchPatientUid": return "UNIQUEIDENTIFIER";
			case "MeasureUid": return "UNIQUEIDENTIFIER";
			case "RuleNumber": return "INTEGER";
			case "PopulationNumber": return "INTEGER";
			case "StratumNumber": return "INTEGER";
			case "InNumerator": return "INTEGER";
			case "NumeratorNumber": return "INTEGER";
			case "InDenominator": return "INTEGER";
			case "InException": return "INTEGER";
			case "InExclusion": return "INTEGER";
			case "NumeratorMembershipXml": return "XML";
			case "PopulationMembershipXml": return "XML";
			case "StratumMembershipXml": return "XML";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			case "InNumeratorExclusion": return "INTEGER";
			default: throw new ApplicationException("Unable to find property "+propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "DocumentBatchPatientMeasureUid": return typeof(System.Guid);
			case "DocumentBatchPatientUid": return typeof(System.Guid);
			case "MeasureUid": return typeof(System.Guid);
			case "RuleNumber": return typeof(System.Int32);
			case "PopulationNumber": return typeof(System.Int32);
			case "StratumNumber": return typeof(System.Int32);
			case "InNumerator": return typeof(System.Int32);
			case "NumeratorNumber": return typeof(System.Int32);
			case "InDenominator": return typeof(System.Int32);
			case "InException": return typeof(System.Int32);
			case "InExclusion": return typeof(System.Int32);
			case "NumeratorMembershipXml": return typeof(System.String);
			case "PopulationMembershipXml": return typeof(System.String);
			case "StratumMembershipXml": return typeof(System.String);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
			case "InNumeratorExclusion": return typeof(System.Int32);
			default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only DocumentBatchPatientUid maps to a relation, and only to the DocumentBatchPatient
		/// parent. A new RelationInfo is built on each call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "DocumentBatchPatientUid": return new RelationInfo(Factory, typeof(DocumentBatchPatient), typeof(DocumentBatchPatientMeasure), "DocumentBatchPatientUid", "DocumentBatchPatientUid");
			default: return null;
			}
		}

		#region XML Property Management
		/// <summary>
		/// No property defines an XML root name, so every name throws, including the three XML
		/// columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default: throw new ApplicationException("Unable to find property " + propName);
			
			}
		}
		#endregion
		
		#endregion
    }
}
