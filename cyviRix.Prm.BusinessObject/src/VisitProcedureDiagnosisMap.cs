/*
 * Describes the VisitProcedureDiagnosis table to the framework: its columns, key, relations,
 * per-property metadata, and how to build its DataTable schema and DataSet relations. Static
 * arrays back the column, attribute and relation properties, and most per-property methods switch
 * on the property name. A column change therefore means updating the arrays, WriteBasicSchema and
 * each of those switches together. GetRelationInfos and GetPropertyRelationInfo describe the same
 * two foreign keys, one keyed by relation name and one by foreign-key column.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{	
	[ExcludeFromCodeCoverage]
	public class VisitProcedureDiagnosisMap : EntityMap
	{		
		/// <summary>
		/// A null input yields an empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitProcedureDiagnosis> rtnList = new EntityObjectList<VisitProcedureDiagnosis>();
			if (list != null)
				rtnList.AddRange(list);
			return rtnList;
		}

		/// <summary>
		/// The primary key is a single column, which is why the factory methods take one Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"VisitProcedureDiagnosisUid"};
		/// <summary>
		/// columns and attributes hold the same seven names in the same order; HasColumn searches
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitProcedureDiagnosisUid", "VisitProcedureUid", "VisitDiagnosisUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"VisitProcedureDiagnosisUid", "VisitProcedureUid", "VisitDiagnosisUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] {"VisitDiagnosis", "VisitProcedure"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map is defined, and ClassMaps returns null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override System.Type ObjectType
		{
			get
			{
				return typeof(VisitProcedureDiagnosis);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<VisitProcedureDiagnosis>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "VisitProcedureDiagnosis";
			}
		}

		#region XSD methods

		public override string[] PrimaryKeyColumns
		{
			get
			{
				// Returns the shared static array itself, so a caller that writes into it changes
				// it for every map instance.
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		
		public override bool IsUDFView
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{			
			// There are no unique indexes, so any name yields null.
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#endregion XSD methods

		/// <summary>
		/// These keys are the names the entity constructor passes to GetRelationInfo. Each
		/// RelationInfo pairs the parent type with this type and uses the same-named key column on
		/// both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rtn = new Hashtable(2);

			rtn.Add("VisitDiagnosis", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.VisitDiagnosis), typeof(VisitProcedureDiagnosis), "VisitDiagnosisUid", "VisitDiagnosisUid"));
			rtn.Add("VisitProcedure", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.VisitProcedure), typeof(VisitProcedureDiagnosis), "VisitProcedureUid", "VisitProcedureUid"));
			
			return rtn;
		}
		
		#region PkInitializer

		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from NewGuidPkInitializer, which is consistent with the Guid default
			// the entity constructor writes when the key is DBNull.
			return new NewGuidPkInitializer();
		}
		
		#endregion PkInitializer

		#region XSD methods
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// Apart from the key, the columns keep the DataColumn default that allows nulls, so
			// required values are checked by IsComplete and IsRequired, not by the DataTable.
			col = table.Columns.Add("VisitProcedureDiagnosisUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
			col = table.Columns.Add("VisitDiagnosisUid", typeof(System.Guid));
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Setting the primary key also makes the key column reject nulls.
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitProcedureDiagnosisUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only when it is not already in the DataSet and the parent
			// table is already present. If the parent table is added later, this method must run
			// again to create the relation.
			if(table.DataSet.Relations["VisitDiagnosis*VisitProcedureDiagnosis.VisitDiagnosisUid"] == null && table.DataSet.Tables.Contains("VisitDiagnosis"))
			{
				rel = table.DataSet.Relations.Add("VisitDiagnosis*VisitProcedureDiagnosis.VisitDiagnosisUid", table.DataSet.Tables["VisitDiagnosis"].Columns["VisitDiagnosisUid"], table.DataSet.Tables["VisitProcedureDiagnosis"].Columns["VisitDiagnosisUid"]);
				// Deleting a VisitDiagnosis row is not cascaded to these link rows. Deleting a
				// VisitProcedure row, set up below, cascades and removes its
				// VisitProcedureDiagnosis rows from the DataSet.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["VisitProcedure*VisitProcedureDiagnosis.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				rel = table.DataSet.Relations.Add("VisitProcedure*VisitProcedureDiagnosis.VisitProcedureUid", table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"], table.DataSet.Tables["VisitProcedureDiagnosis"].Columns["VisitProcedureUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		
		public override bool HasColumn(string propName)
		{
			// Linear search over the seven column names; string == is case-sensitive, so
			// "displayorder" returns false.
			foreach (string c in Columns)
			{
				if (c == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// Six of the seven columns are required. LastModifiedByUid, the column
			// WriteBasicSchema explicitly allows to be DBNull, returns false, as do unknown names.
			switch (propName)
			{
				case "VisitProcedureDiagnosisUid":
					return true;
				case "VisitProcedureUid":
					return true;
				case "VisitDiagnosisUid":
					return true;
				case "DisplayOrder":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			// Every name, known or not, gets -1.
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// DisplayOrder declares precision 10, the digit count of the largest Int32; every
				// other name gets -1.
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// LastModifiedDate is marked UTC, which matches the entity setter that stores it in
			// universal time.
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike GetPropertyType, an unknown name throws here instead of going to the base
			// class.
			switch (propName)
			{
				case "VisitProcedureDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "VisitProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitProcedureDiagnosisUid":
					return typeof(System.Guid);
				case "VisitProcedureUid":
					return typeof(System.Guid);
				case "VisitDiagnosisUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keyed by foreign-key column rather than relation name; any other name, including the
			// primary key, gets null. A new RelationInfo is built on each call.
			switch (propName)
			{
				case "VisitDiagnosisUid":
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.VisitDiagnosis), typeof(VisitProcedureDiagnosis), "VisitDiagnosisUid", "VisitDiagnosisUid");
				case "VisitProcedureUid":
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.VisitProcedure), typeof(VisitProcedureDiagnosis), "VisitProcedureUid", "VisitProcedureUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, even for known property
			// names.
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion XSD methods
	}
}
