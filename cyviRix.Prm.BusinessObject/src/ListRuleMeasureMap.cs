/*
 * Maps ListRuleMeasure entities onto the ListRuleMeasure table. It supplies the column and
 * attribute names, the single Guid primary key, one relation to ListCDASection, and per-column SQL
 * type names, .NET types, sizes and required flags. WriteBasicSchema builds the DataTable columns
 * and key from the same column set, and WriteRelations links that table to ListCDASection once
 * both are in one DataSet. The name lists are static arrays shared by every map instance, and the
 * per-column switches repeat the same names, so a column added or renamed must be changed in each
 * of them by hand.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListRuleMeasureMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a new typed EntityObjectList&lt;ListRuleMeasure&gt;. A
        /// null sequence gives an empty list rather than null, so callers can enumerate the result
        /// without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListRuleMeasure> entList = new EntityObjectList<ListRuleMeasure>();
            if (list != null)
            {
                entList.AddRange(list);
            }
            return entList;
        }
        public override Type ObjectType
        {
            get{ return typeof(ListRuleMeasure); }
        }
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListRuleMeasure>); }
        }

        public override string TableName
        {
            get { return "ListRuleMeasure"; }
        }
        
        /// <summary>
        /// RuleMeasureUid alone forms the key, matching the column made primary in
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"RuleMeasureUid"
		};
        
        /// <summary>
        /// The shared static array itself is returned, not a copy, so a caller that writes into it
        /// changes the key list for every map instance; the same holds for the other name arrays.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        
        /// <summary>
        /// Holds the 33 column names in the same order as WriteBasicSchema adds them. HasColumn
        /// scans this array, so a name left out here is reported as absent even if the schema adds
        /// it.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"RuleMeasureUid",
			"ExternalID",
			"Name",
			"Notes",
			"EditAQN",
			"Cat1_FieldMapping",
			"Cat1_XSLT",
			"Cat1_Validation",
			"Cat1_XSL",
			"Cat1_Configuration",
			"Cat1_ValidatorAQN",
			"Cat1_GeneratorAQN",
			"Cat1_DocumentAQN",
			"Cat1_LoadSpanXml",
			"Cat1_HintSectionGeneratorMethods",
			"Cat1_CompleteChartFieldMapping",
			"Cat1_DocumentType",
			"Cat3_FieldMapping",
			"Cat3_XSLT",
			"Cat3_Validation",
			"Cat3_XSL",
			"Cat3_Configuration",
			"Cat3_PatientDetail_FieldMapping",
			"Cat3_PatientDetail_XSLT",
			"Cat3_PatientDetail_XSL",
			"Cat3_GeneratorAQN",
			"Cat3_Final_XSLT",
			"Version",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid",
			"CustomMatchingQualifier"
		};
        
        public override string[] Columns
        {
            get { return columns; }
        }
        
        /// <summary>
        /// Matches the column names one for one, so each property maps to a same-named column with
        /// no renaming.
        /// </summary>
        private static readonly string[] attributes = new string[] {
			"RuleMeasureUid",
			"ExternalID",
			"Name",
			"Notes",
			"EditAQN",
			"Cat1_FieldMapping",
			"Cat1_XSLT",
			"Cat1_Validation",
			"Cat1_XSL",
			"Cat1_Configuration",
			"Cat1_ValidatorAQN",
			"Cat1_GeneratorAQN",
			"Cat1_DocumentAQN",
			"Cat1_LoadSpanXml",
			"Cat1_HintSectionGeneratorMethods",
			"Cat1_CompleteChartFieldMapping",
			"Cat1_DocumentType",
			"Cat3_FieldMapping",
			"Cat3_XSLT",
			"Cat3_Validation",
			"Cat3_XSL",
			"Cat3_Configuration",
			"Cat3_PatientDetail_FieldMapping",
			"Cat3_PatientDetail_XSLT",
			"Cat3_PatientDetail_XSL",
			"Cat3_GeneratorAQN",
			"Cat3_Final_XSLT",
			"Version",
			"Inactive",
			"UserDefined",
			"LastModifiedDate",
			"LastModifiedByUid",
			"CustomMatchingQualifier"
		};

        public override string[] Attributes
        {
            get { return attributes; }
        }
        
        /// <summary>
        /// Each relation name listed here needs a matching key in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
			"ListCDASectionRuleMeasure"
		};
        
        public override string[] Relations
        {
            get {return relations; }
        }

        /// <summary>
        /// Builds a new lookup on each call. The single entry joins ListRuleMeasure.RuleMeasureUid
        /// as parent to ListCDASection.RuleMeasureUid as child, with Rule.None for both update and
        /// delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new System.Collections.Hashtable(1);
			dict.Add("ListCDASectionRuleMeasure", new RelationInfo(Factory, typeof(ListRuleMeasure), typeof(ListCDASection), "RuleMeasureUid", "RuleMeasureUid", Rule.None, Rule.None));
            return dict;
        }

        private static readonly string[] uniqueindexes = new string[] {
		};
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// No unique indexes are declared, so any index name, known or not, gets null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        /// <summary>
        /// There are no large properties, which agrees with IsLargeProperty returning false for
        /// every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
		};
        
        public override string[] LargeProperties
        {
            get {return largeProperties; }
        }
        
        /// <summary>
        /// One StringDictionary is shared by all instances. The readonly modifier fixes only the
        /// reference, so entries added through ExtendedProperties are seen by every
        /// ListRuleMeasureMap.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// No class map is supplied: both ClassMaps and ClassMapColumn return null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get 
            { 
                return classMaps; 
            }
        }

        /// <summary>
        /// The map describes a table rather than a view, and it declares no custom insert, update
        /// or delete command; each of these flags returns false.
        /// </summary>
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
        /// Creates a new NewGuidPkInitializer on every call, paired with the Guid-typed
        /// RuleMeasureUid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Adds the 33 columns with the same .NET types that GetPropertyType reports, so the XML,
		/// TEXT and VARCHAR columns all become String. Which columns are required is reported
		/// separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Assigning PrimaryKey at the end also makes this column unique and non-null in the
			// DataTable.
			col = table.Columns.Add("RuleMeasureUid", typeof(Guid));col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("EditAQN", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_FieldMapping", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_XSLT", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_Validation", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_XSL", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_Configuration", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_ValidatorAQN", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_GeneratorAQN", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_DocumentAQN", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_LoadSpanXml", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_HintSectionGeneratorMethods", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_CompleteChartFieldMapping", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat1_DocumentType", typeof(Int16));
			col = table.Columns.Add("Cat3_FieldMapping", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_XSLT", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_Validation", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_XSL", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_Configuration", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_PatientDetail_FieldMapping", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_PatientDetail_XSLT", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_PatientDetail_XSL", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_GeneratorAQN", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Cat3_Final_XSLT", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Version", typeof(String));col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));col.AllowDBNull = true;
			col = table.Columns.Add("CustomMatchingQualifier", typeof(String));col.AllowDBNull = true;
			// The primary key is set after all columns exist, because the indexer needs
			// RuleMeasureUid to have been added under that exact name.
			table.PrimaryKey = new DataColumn[] { table.Columns["RuleMeasureUid"] };
		}

        /// <summary>
        /// Expects the table to belong to a DataSet that holds it under the name ListRuleMeasure,
        /// because the parent column is looked up through dataSet.Tables rather than through table.
        /// The relation is added only when ListCDASection is present and the relation name is not
        /// yet taken, so a repeat call, or a call before the child table is loaded, does nothing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
			DataSet dataSet = table.DataSet;
			DataRelation dataRelation;
			if (dataSet.Relations["ListRuleMeasure*ListCDASection.RuleMeasureUid"] == null && dataSet.Tables.Contains("ListCDASection"))
			{
				dataRelation = dataSet.Relations.Add("ListRuleMeasure*ListCDASection.RuleMeasureUid", dataSet.Tables["ListRuleMeasure"].Columns["RuleMeasureUid"], dataSet.Tables["ListCDASection"].Columns["RuleMeasureUid"]);
				// With Rule.None, updating or deleting a parent row takes no action on
				// ListCDASection rows, which matches the rules given in GetRelationInfos.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }

		/// <summary>
		/// Compares names ordinally and case-sensitively against the columns array, so "Name"
		/// returns true and "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string columnName in columns)
				if (columnName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Five columns are required: the key, Cat1_DocumentType, Inactive, UserDefined and
		/// LastModifiedDate. Every other name, unknown ones included, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RuleMeasureUid": return true;
				case "Cat1_DocumentType": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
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

		/// <summary>
		/// Only the VARCHAR columns have a length; for example, Name returns 100 and ExternalID
		/// returns 25. XML, TEXT and non-string columns, and unknown names, get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 100;
				case "EditAQN": return 255;
				case "Cat1_ValidatorAQN": return 1000;
				case "Cat1_GeneratorAQN": return 1000;
				case "Cat1_DocumentAQN": return 1000;
				case "Cat3_GeneratorAQN": return 1000;
				default: return -1;
			}
		}

		/// <summary>
		/// No column has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Only the two Int16-typed columns report a precision; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Cat1_DocumentType": return 5;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked as UTC.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

        /// <summary>
        /// Gives the database type name of each column. An unknown name throws ApplicationException
        /// here, whereas GetPropertyType hands unknown names to the base map, so check HasColumn
        /// first when a name may be arbitrary.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
				case "RuleMeasureUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "EditAQN": return "VARCHAR";
				case "Cat1_FieldMapping": return "XML";
				case "Cat1_XSLT": return "XML";
				case "Cat1_Validation": return "XML";
				case "Cat1_XSL": return "XML";
				case "Cat1_Configuration": return "XML";
				case "Cat1_ValidatorAQN": return "VARCHAR";
				case "Cat1_GeneratorAQN": return "VARCHAR";
				case "Cat1_DocumentAQN": return "VARCHAR";
				case "Cat1_LoadSpanXml": return "XML";
				case "Cat1_HintSectionGeneratorMethods": return "XML";
				case "Cat1_CompleteChartFieldMapping": return "XML";
				case "Cat1_DocumentType": return "SMALLINT";
				case "Cat3_FieldMapping": return "XML";
				case "Cat3_XSLT": return "XML";
				case "Cat3_Validation": return "XML";
				case "Cat3_XSL": return "XML";
				case "Cat3_Configuration": return "XML";
				case "Cat3_PatientDetail_FieldMapping": return "XML";
				case "Cat3_PatientDetail_XSLT": return "XML";
				case "Cat3_PatientDetail_XSL": return "XML";
				case "Cat3_GeneratorAQN": return "VARCHAR";
				case "Cat3_Final_XSLT": return "XML";
				case "Version": return "XML";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "CustomMatchingQualifier": return "XML";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unlisted names fall through to EntityMap.GetPropertyType.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "RuleMeasureUid": return typeof(Guid);
				case "ExternalID": return typeof(String);
				case "Name": return typeof(String);
				case "Notes": return typeof(String);
				case "EditAQN": return typeof(String);
				case "Cat1_FieldMapping": return typeof(String);
				case "Cat1_XSLT": return typeof(String);
				case "Cat1_Validation": return typeof(String);
				case "Cat1_XSL": return typeof(String);
				case "Cat1_Configuration": return typeof(String);
				case "Cat1_ValidatorAQN": return typeof(String);
				case "Cat1_GeneratorAQN": return typeof(String);
				case "Cat1_DocumentAQN": return typeof(String);
				case "Cat1_LoadSpanXml": return typeof(String);
				case "Cat1_HintSectionGeneratorMethods": return typeof(String);
				case "Cat1_CompleteChartFieldMapping": return typeof(String);
				case "Cat1_DocumentType": return typeof(Int16);
				case "Cat3_FieldMapping": return typeof(String);
				case "Cat3_XSLT": return typeof(String);
				case "Cat3_Validation": return typeof(String);
				case "Cat3_XSL": return typeof(String);
				case "Cat3_Configuration": return typeof(String);
				case "Cat3_PatientDetail_FieldMapping": return typeof(String);
				case "Cat3_PatientDetail_XSLT": return typeof(String);
				case "Cat3_PatientDetail_XSL": return typeof(String);
				case "Cat3_GeneratorAQN": return typeof(String);
				case "Cat3_Final_XSLT": return typeof(String);
				case "Version": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				case "CustomMatchingQualifier": return typeof(String);
                default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Returns null for every name; the one relation is described by GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: { return null; }
            }
        }
		/// <summary>
		/// There are no cases, so every name, the XML-typed columns included, reaches the default
		/// and throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
