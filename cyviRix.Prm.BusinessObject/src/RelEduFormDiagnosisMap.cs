/*
 * Describes the RelEduFormDiagnosis table to the framework: the columns, the single Guid primary
 * key and the one parent relation to RelEduFormAssociation. It also gives, for each column, the
 * SQL type, the CLR type, the size, the precision and whether it is required. It writes the
 * DataTable schema and the DataSet relation that ties it to RelEduFormAssociation. Property names
 * and column names are the same strings, so the Prop constants the entity class uses also index
 * the DataRow directly. Lookups by property name are switches over those constants. Unknown names
 * fall back to -1, false, null or the base method, or throw ApplicationException, depending on the
 * member.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelEduFormDiagnosisMap : EntityMap {
		// columns
		const string RelEduFormDiagnosisUidCol = "RelEduFormDiagnosisUid";
		const string RelEduFormAssociationUidCol = "RelEduFormAssociationUid";
		const string Code9Col = "Code9";
		const string Code10Col = "Code10";
		const string CodeDescriptionCol = "CodeDescription";
		const string SnomedCTConceptIdCol = "SnomedCTConceptId";
		const string UserDefinedCol = "UserDefined";
		const string LastModifiedByUidCol = "LastModifiedByUid";
		const string LastModifiedDateCol = "LastModifiedDate";
		/// <summary>
		/// A single key column, which is why the factory wraps one Guid in a one-element array.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{RelEduFormDiagnosisUidCol};
		/// <summary>
		/// Columns and attributes list the same nine names in the same order. HasColumn scans this
		/// array.
		/// </summary>
		static readonly string[] columns = new string[]{RelEduFormDiagnosisUidCol,RelEduFormAssociationUidCol,Code9Col,Code10Col,CodeDescriptionCol,SnomedCTConceptIdCol,UserDefinedCol,LastModifiedByUidCol,LastModifiedDateCol};
		static readonly string[] attributes = new string[]{RelEduFormDiagnosisUidCol,RelEduFormAssociationUidCol,Code9Col,Code10Col,CodeDescriptionCol,SnomedCTConceptIdCol,UserDefinedCol,LastModifiedByUidCol,LastModifiedDateCol};
		// relations
		static readonly string[] relations = new string[]{"RelEduFormAssociation"};
		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		static readonly string[] uniqueindexes = new string[]{};
	// public properties
		public const string RelEduFormDiagnosisUidProp = "RelEduFormDiagnosisUid";
		public const string RelEduFormAssociationUidProp = "RelEduFormAssociationUid";
		public const string Code9Prop = "Code9";
		public const string Code10Prop = "Code10";
		public const string CodeDescriptionProp = "CodeDescription";
		public const string SnomedCTConceptIdProp = "SnomedCTConceptId";
		public const string UserDefinedProp = "UserDefined";
		public const string LastModifiedByUidProp = "LastModifiedByUid";
		public const string LastModifiedDateProp = "LastModifiedDate";
		static readonly string[] largeProperties = new string[]{};

		/// <summary>
		/// Static, so every map instance shares this dictionary. It starts empty.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null value, and ClassMapColumn likewise returns null.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var eoList = new EntityObjectList<RelEduFormDiagnosis>();
			if (list != null)
				eoList.AddRange(list);
			return eoList;
		}

		public override System.Type ObjectType { get{ return typeof(RelEduFormDiagnosis); } }
		public override System.Type ObjectTypeList { get{ return typeof(EntityObjectList<RelEduFormDiagnosis>); } }

		public override string TableName{ get{ return "RelEduFormDiagnosis"; } }
		public override string[] PrimaryKeyColumns{ get{ return RelEduFormDiagnosisMap.pkcolumns; } }
		public override string[] Columns{ get{ return RelEduFormDiagnosisMap.columns; } }
		public override string[] Attributes{ get{ return RelEduFormDiagnosisMap.attributes; } }  
		public override string[] Relations{ get{ return RelEduFormDiagnosisMap.relations; } }
		public override string[] LargeProperties{ get{ return RelEduFormDiagnosisMap.largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return RelEduFormDiagnosisMap.classMaps; } }
		public override bool IsView{ get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand{ get { return false; } }
		public override bool CustomInsertCommand{ get { return false; } }
		public override bool CustomDeleteCommand{ get { return false; } }
		public override string DatabaseSuffix{ get { return ""; } }
		public override string ClassMapColumn{ get { return null; } }
		public override string[] UniqueIndexes{ get { return RelEduFormDiagnosisMap.uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return RelEduFormDiagnosisMap.extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			var dic = new Hashtable(1);
			// The parent type comes before the child type. The same column name is used on both
			// sides because RelEduFormAssociationUid is the name in both tables.
			dic.Add("RelEduFormAssociation", new RelationInfo(Factory, typeof(RelEduFormAssociation), typeof(RelEduFormDiagnosis), RelEduFormAssociationUidCol, RelEduFormAssociationUidCol));
			return dic;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Goes with the entity constructor, which also puts Guid.NewGuid() into an empty key.
			return new NewGuidPkInitializer();
		}

		// #region Table Schema
		protected override void WriteBasicSchema(DataTable table)
		{
				// Only the key column is marked unique. Setting PrimaryKey at the end also makes
				// DataTable require it to be non-null.
				var col = table.Columns.Add("RelEduFormDiagnosisUid", typeof(System.Guid));
				col.Unique = true;
			col = table.Columns.Add("RelEduFormAssociationUid", typeof(System.Guid));
			col = table.Columns.Add("Code9", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code10", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("CodeDescription", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelEduFormDiagnosisUid"] };
		}

		// #endregion
		// #region Table Relations
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once, and only if the parent table is already in the same
			// DataSet. If the parent table joins later, this call creates no relation. The name
			// follows the pattern Parent*Child.Column.
			if (table.DataSet.Relations["RelEduFormAssociation*RelEduFormDiagnosis.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation"))
			{
				var rel = table.DataSet.Relations.Add("RelEduFormAssociation*RelEduFormDiagnosis.RelEduFormAssociationUid", table.DataSet.Tables["RelEduFormAssociation"].Columns["RelEduFormAssociationUid"], 
					table.DataSet.Tables["RelEduFormDiagnosis"].Columns["RelEduFormAssociationUid"]);
				// Changes to the parent key are not carried into these rows. Deleting a parent row
				// in the DataSet deletes its child diagnosis rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		// #endregion

		public override bool HasColumn(string propName) 
		{
			// A linear, case-sensitive scan: "code9" returns false.
			foreach( string column in columns )
				if (column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// These four properties are required. IsComplete in the entity class checks only the first
		/// three.
		/// </summary>
		public override bool IsRequired(string propName)
		{
#pragma warning disable 162
			switch( propName ) {
				case RelEduFormDiagnosisUidProp: return true;
				case RelEduFormAssociationUidProp: return true;
				case UserDefinedProp: return true;
				case LastModifiedDateProp: return true;
			}
#pragma warning restore 162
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


		/// <summary>
		/// Sizes apply to the three VARCHAR columns; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
#pragma warning disable 162
			switch( propName ) {
				case Code9Prop: return 25;
				case Code10Prop: return 25;
				case CodeDescriptionProp: return 255;
			}
#pragma warning restore 162
			return -1;	
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Precision 3 applies only to UserDefined, the TINYINT column; all others return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{	
#pragma warning disable 162
			switch( propName ) {
				case UserDefinedProp: return 3;
			}
#pragma warning restore 162
			return -1;	
		}

		/// <summary>
		/// Only LastModifiedDate is Utc, which matches the entity's conversion to UTC on set and to
		/// local time on get. Other names get the enum's zero value.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
#pragma warning disable 162
			switch( propName ) {
				case LastModifiedDateProp: return DateTimeBehavior.Utc;
			}
#pragma warning restore 162
			return default(DateTimeBehavior);
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{	
#pragma warning disable 162
			switch( propName ) {
				case RelEduFormDiagnosisUidProp: return "UNIQUEIDENTIFIER";
				case RelEduFormAssociationUidProp: return "UNIQUEIDENTIFIER";
				case Code9Prop: return "VARCHAR";
				case Code10Prop: return "VARCHAR";
				case CodeDescriptionProp: return "VARCHAR";
				case SnomedCTConceptIdProp: return "BIGINT";
				case UserDefinedProp: return "TINYINT";
				case LastModifiedByUidProp: return "UNIQUEIDENTIFIER";
				case LastModifiedDateProp: return "DATETIME";
			}
#pragma warning restore 162
			throw new System.ApplicationException("Unable to find property " + propName);	
		}
		public override System.Type GetPropertyType(string propName) 
		{
#pragma warning disable 162
			switch( propName ) {
				case RelEduFormDiagnosisUidProp: return typeof(System.Guid);
				case RelEduFormAssociationUidProp: return typeof(System.Guid);
				case Code9Prop: return typeof(System.String);
				case Code10Prop: return typeof(System.String);
				case CodeDescriptionProp: return typeof(System.String);
				case SnomedCTConceptIdProp: return typeof(System.Int64);
				case UserDefinedProp: return typeof(System.Int16);
				case LastModifiedByUidProp: return typeof(System.Guid);
				case LastModifiedDateProp: return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}			
#pragma warning restore 162
		}

		/// <summary>
		/// Only the foreign key property has relation info. A new RelationInfo is built on each
		/// call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName ) {
				case RelEduFormAssociationUidProp: 
					return new RelationInfo(Factory,typeof(RelEduFormAssociation), typeof(RelEduFormDiagnosis),RelEduFormDiagnosisMap.RelEduFormAssociationUidCol,RelEduFormDiagnosisMap.RelEduFormAssociationUidCol);
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every property name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public RelEduFormDiagnosisMap(){}
	}
}
