#region / / / A U T O  G E N E R A T E D / / /

using System;
using System.Collections.Generic;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data.SqlTypes;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// DO NOT CHANGE THIS CODE!!!  This code will be replaced by MyGeneration builds.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]//since MyGeneration generated code never has unit tests
    public class ViewStatementResponsiblePartyByFinancialCenterMap : EntityMap
    {
		/// <summary>
		/// A null list gives an empty typed list instead of null, so callers can enumerate the
		/// result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewStatementResponsiblePartyByFinancialCenter>();

			if (list != null)
			{
				// The items are added as they are given. Items that are not
				// ViewStatementResponsiblePartyByFinancialCenter depend on AddRange's own checks.
				ret.AddRange(list);
			}

			return ret;
		}

        /// <summary>
        ///  Primary key: RPUid
        /// </summary>

		public override Type ObjectType { get { return typeof(ViewStatementResponsiblePartyByFinancialCenter); } }

		/// <summary>
		/// The list type must stay the same generic list that CreateEntityList builds.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewStatementResponsiblePartyByFinancialCenter>); } }

        /// <summary>
        /// Name of the table in the database.
        /// </summary>
        public override string TableName { get { return "ViewStatementResponsiblePartyByFinancialCenter"; } }

        /// <summary>
        /// RPUid is the only key column. Its values come from GetPkInitializer, and
        /// WriteBasicSchema enforces it as the DataTable key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            			"RPUid"/**/		};

        /// <summary>
        /// The primary key column names in the table.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// The getters below hand back this static array itself, not a copy. Any caller that writes
        /// into it changes Columns for every user of this map in the process.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"RPUid", 			"FinancialCenterUid", 			"CustomerName", 			"CustomerAddress1", 			"CustomerAddress2", 			"CustomerCity", 			"CustomerState", 			"CustomerZip", 			"CustomerCountry", 			"CustomerPhone", 			"RemitToName", 			"RemitToAddress1", 			"RemitToAddress2", 			"RemitToCity", 			"RemitToState", 			"RemitToZip", 			"RemitToCountry", 			"RPID", 			"RPName", 			"RPAddress1", 			"RPAddress2", 			"RPCity", 			"RPState", 			"RPZip", 			"RPCountry", 			"RPEmail1", 			"RPPhone1", 			"RPLanguage", 			"LastStatementDate", 			"StatementDate", 			"DueDate", 			"StatementMinimumAmount", 			"MinimumPaymentDue", 			"AmountDue", 			"Balance", 			"TotalBalance", 			"PatientBalance", 			"InsuranceBalance", 			"Note", 			"CycleTrigger", 			"DunningMsg", 			"Superbills", 			"StatementFooter", 			"PaymentTypes"		};

        /// <summary>
        /// All the columns of the table.
        /// </summary>
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// This list holds the same 44 names in the same order as columns, so every attribute maps
        /// to a column of the same name. If the two lists ever differ, the new entry has to be
        /// added to both.
        /// </summary>
        private static readonly string[] attributes = new string[] {
			"RPUid", 			"FinancialCenterUid", 			"CustomerName", 			"CustomerAddress1", 			"CustomerAddress2", 			"CustomerCity", 			"CustomerState", 			"CustomerZip", 			"CustomerCountry", 			"CustomerPhone", 			"RemitToName", 			"RemitToAddress1", 			"RemitToAddress2", 			"RemitToCity", 			"RemitToState", 			"RemitToZip", 			"RemitToCountry", 			"RPID", 			"RPName", 			"RPAddress1", 			"RPAddress2", 			"RPCity", 			"RPState", 			"RPZip", 			"RPCountry", 			"RPEmail1", 			"RPPhone1", 			"RPLanguage", 			"LastStatementDate", 			"StatementDate", 			"DueDate", 			"StatementMinimumAmount", 			"MinimumPaymentDue", 			"AmountDue", 			"Balance", 			"TotalBalance", 			"PatientBalance", 			"InsuranceBalance", 			"Note", 			"CycleTrigger", 			"DunningMsg", 			"Superbills", 			"StatementFooter", 			"PaymentTypes"		};

        /// <summary>
        /// All the attributes of the entities built from the table.
        /// </summary>
        public override string[] Attributes { get { return attributes; } }

        private static readonly string[] relations = new string[]
        {
			};

        /// <summary>
        /// All the relations available on the table.
        /// </summary>
        public override String[] Relations { get { return relations; } }

        //this table has no unique indexes

        private static readonly string[] uniqueindexes = new string[] {
		};

        /// <summary>
        /// The unique indexes of the table.  Does not include the primary key.
        /// </summary>
        public override String[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Unique indexes are not currently implemented "out of the box" in this system.  
        /// You can Query for whatever combination you need to identify the single entity you're after.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // This returns null, not an empty array. Callers must check for null before using the
            // result, because UniqueIndexes is empty and no index name maps to any columns.
            return null;
        }

        private static readonly string[] largeProperties = new string[] {
            	};

        /// <summary>
        /// Array of properties whose value is large, such as image or large text (sometimes called blob).  
        /// You'll want to query some columns that are not large, and might even do so repeatedly in a grid,
        /// but avoid querying the large columns, even one at a time if possible.
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Can't get much dumber, but the code generator is not that smart either.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Extended properties of the database.
        /// </summary>
        /// <remarks>    
        /// Empty, except for in the DbSchema table.
        /// </remarks>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// type mappings are done here, so they're only done once per project
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Mappings of types in the form of key value pairs which inform an 
        /// intersection entity that there is a legitimate many-to-many relation
        /// here and that the objects are to be instantiated for the purpose
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// The map describes a view rather than a table. The custom insert, update and delete flags
		/// below are all false.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// Sometimes you just need to get dirty with custom SQL.  
        /// This flag declares whether or not you'll provide it. 
        /// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Sometimes you just need to get dirty with custom SQL.  
        /// This flag declares whether or not you'll provide it. 
        /// </summary>
		public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Sometimes you just need to get dirty with custom SQL.  
        /// This flag declares whether or not you'll provide it. 
        /// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// The suffix is empty, so the table name is used exactly as written in TableName.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Null means no column picks a subclass, so every row maps to the one object type.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// For composite keys initialized by formula
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is created on every call. Keys come from new GUIDs, which fits the
			// Guid type of RPUid.
			return new NewGuidPkInitializer();
		}

        /// <summary>
        /// this is here to solve circular reference error
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos()
        {
            // An empty table with capacity 0 matches the empty relations array, so no relation
            // lookups are described for this view.
            IDictionary newSchema = new System.Collections.Hashtable(0);            
            return newSchema;
        }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dcl;

			// Columns are added in the same order as the columns array, so DataTable ordinals
			// match array positions (RPUid is 0, PaymentTypes is 43). When adding or moving a
			// column, change both places together.
			dcl = table.Columns.Add("RPUid", typeof(Guid));
			dcl.Unique = true;

			// FinancialCenterUid may be null, and IsRequired does not list it. Rows in the view
			// can therefore carry no billing office.
			dcl = table.Columns.Add("FinancialCenterUid", typeof(Guid));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("CustomerName", typeof(string));

			dcl = table.Columns.Add("CustomerAddress1", typeof(string));

			dcl = table.Columns.Add("CustomerAddress2", typeof(string));

			dcl = table.Columns.Add("CustomerCity", typeof(string));

			dcl = table.Columns.Add("CustomerState", typeof(string));

			dcl = table.Columns.Add("CustomerZip", typeof(string));

			dcl = table.Columns.Add("CustomerCountry", typeof(string));

			dcl = table.Columns.Add("CustomerPhone", typeof(string));

			dcl = table.Columns.Add("RemitToName", typeof(string));

			dcl = table.Columns.Add("RemitToAddress1", typeof(string));

			dcl = table.Columns.Add("RemitToAddress2", typeof(string));

			dcl = table.Columns.Add("RemitToCity", typeof(string));

			dcl = table.Columns.Add("RemitToState", typeof(string));

			dcl = table.Columns.Add("RemitToZip", typeof(string));

			dcl = table.Columns.Add("RemitToCountry", typeof(string));

			// The RP columns from RPID through RPCountry allow null here and are absent from
			// IsRequired. RPEmail1, RPPhone1 and RPLanguage, however, are listed there as
			// required.
			dcl = table.Columns.Add("RPID", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPName", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPAddress1", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPAddress2", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPCity", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPState", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPZip", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPCountry", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("RPEmail1", typeof(string));

			dcl = table.Columns.Add("RPPhone1", typeof(string));

			dcl = table.Columns.Add("RPLanguage", typeof(string));

			// The three date columns allow null, so a row may have no statement, last-statement or
			// due date.
			dcl = table.Columns.Add("LastStatementDate", typeof(DateTime));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("StatementDate", typeof(DateTime));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("DueDate", typeof(DateTime));
			dcl.AllowDBNull = true;

			// StatementMinimumAmount is the one money column listed as required in IsRequired. The
			// other six money columns allow null.
			dcl = table.Columns.Add("StatementMinimumAmount", typeof(decimal));

			dcl = table.Columns.Add("MinimumPaymentDue", typeof(decimal));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("AmountDue", typeof(decimal));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("Balance", typeof(decimal));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("TotalBalance", typeof(decimal));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("PatientBalance", typeof(decimal));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("InsuranceBalance", typeof(decimal));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("Note", typeof(string));

			// CycleTrigger is a BIT in the database, read as bool, and is listed as required.
			dcl = table.Columns.Add("CycleTrigger", typeof(bool));

			dcl = table.Columns.Add("DunningMsg", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("Superbills", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("StatementFooter", typeof(string));
			dcl.AllowDBNull = true;

			dcl = table.Columns.Add("PaymentTypes", typeof(string));
			dcl.AllowDBNull = true;

			// Setting the primary key makes ADO.NET force RPUid to be unique and non-null in the
			// DataTable. This must name the same column as pkcolumns, or the key the table
			// enforces will differ from the one PrimaryKeyColumns reports.
			table.PrimaryKey = new DataColumn[]{table.Columns["RPUid"]};

		}

        /// <summary>
        /// Test to see if the column exists
        /// </summary>
        /// <param name="propName"></param>
        /// <returns>true if the column exists</returns>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive scan over the 44 names. A null or differently cased
            // name returns false.
            foreach (string colName in columns)
            {
                if (colName == propName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Is this field required for you to provide a value
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>true if you must provide a value</returns>
        public override bool IsRequired(string propName)
        {
            // Names that are not listed return false, and that includes names that are not columns
            // at all, so false does not prove the column exists. Matching is exact and
            // case-sensitive: "rpuid" returns false.
            switch (propName)
            {
                case "RPUid": return true;
                case "CustomerName": return true;
                case "CustomerAddress1": return true;
                case "CustomerAddress2": return true;
                case "CustomerCity": return true;
                case "CustomerState": return true;
                case "CustomerZip": return true;
                case "CustomerCountry": return true;
                case "CustomerPhone": return true;
                case "RemitToName": return true;
                case "RemitToAddress1": return true;
                case "RemitToAddress2": return true;
                case "RemitToCity": return true;
                case "RemitToState": return true;
                case "RemitToZip": return true;
                case "RemitToCountry": return true;
                case "RPEmail1": return true;
                case "RPPhone1": return true;
                case "RPLanguage": return true;
                case "StatementMinimumAmount": return true;
                case "Note": return true;
                case "CycleTrigger": return true;
                default: return false;
            }
        }
        /// <summary> 
        /// Is this field a hidden value, system property, which you need to manage, rather than exposing to a user
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>true if system will manage it</returns>
        public override bool IsHidden(string propName)
        {
            // No column is hidden. Every name, known or not, returns false.
            switch (propName)
            {
                default: return false;
            }
        }
        /// <summary>
        /// Is this field defined as a large property.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>true if it's considered large.</returns>
        public override bool IsLargeProperty(string propName)
        {
            // This returns false for every name, which matches the empty largeProperties array.
            // DunningMsg is TEXT but is still not treated as large.
            switch (propName)
            {
                default: return false;
            }
        }
        /// <summary>
        /// Get max size for property
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>just that, the string length for textual data, max range for int data</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // The length is returned only for character columns; every other column gets -1.
            // StatementFooter (NVARCHAR) and DunningMsg (TEXT) are also not listed, so they return
            // -1 as well. Note is limited to 1 character.
            switch (propName)
            {
                case "CustomerName": return 255;
                case "CustomerAddress1": return 100;
                case "CustomerAddress2": return 100;
                case "CustomerCity": return 100;
                case "CustomerState": return 100;
                case "CustomerZip": return 100;
                case "CustomerCountry": return 100;
                case "CustomerPhone": return 50;
                case "RemitToName": return 255;
                case "RemitToAddress1": return 100;
                case "RemitToAddress2": return 100;
                case "RemitToCity": return 100;
                case "RemitToState": return 100;
                case "RemitToZip": return 100;
                case "RemitToCountry": return 100;
                case "RPID": return 25;
                case "RPName": return 230;
                case "RPAddress1": return 100;
                case "RPAddress2": return 100;
                case "RPCity": return 100;
                case "RPState": return 100;
                case "RPZip": return 100;
                case "RPCountry": return 100;
                case "RPEmail1": return 100;
                case "RPPhone1": return 100;
                case "RPLanguage": return 50;
                case "Note": return 1;
                case "Superbills": return 1000;
                case "PaymentTypes": return 1000;
                default: return -1;
            }
        }
        /// <summary>
        /// Get a property's scale.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>"the number of digits to the right of the decimal point"</returns>
        public override int GetPropertyScale(string propName)
        {
			// No column reports a scale. The MONEY columns give only a precision of 19.
			switch(propName) 
			{ 
            	default: return -1;
			}
        }
        /// <summary>
        /// Get a property's precision.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>"the maximum number of digits that can be stored"</returns>
        /// <remarks>
        /// The "Length" is the maximum number of characters in a textual field, 
        /// including white space, but the precision is the maximum number 
        /// of digits in a number, after the decimal.  
        /// Both values are frequently 1,000,000, with different conceptual purposes.
        /// </remarks>
        public override int GetPropertyPrecision(string propName)
        {
            // 19 is reported only for the seven MONEY columns. GetPropertyScale returns -1 for
            // these same columns, so callers get the precision but no scale for them.
            switch (propName)
            {
                case "StatementMinimumAmount": return 19;
                case "MinimumPaymentDue": return 19;
                case "AmountDue": return 19;
                case "Balance": return 19;
                case "TotalBalance": return 19;
                case "PatientBalance": return 19;
                case "InsuranceBalance": return 19;
                default: return -1;
            }
        }
        /// <summary>
        /// Get a property's structured behavior.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns></returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Every column returns Undefined, including the three DATE columns.
            switch (propName)
            {
                default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Get a property's native database type.  
        /// This can be useful sometimes, but beware of 
        /// database incompatabilities using this value.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>data dependent, could be the word "int" or "BIGINT" or pretty much anything.</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RPUid": return "UNIQUEIDENTIFIER";
                case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
                case "CustomerName": return "VARCHAR";
                case "CustomerAddress1": return "VARCHAR";
                case "CustomerAddress2": return "VARCHAR";
                case "CustomerCity": return "VARCHAR";
                case "CustomerState": return "VARCHAR";
                case "CustomerZip": return "VARCHAR";
                case "CustomerCountry": return "VARCHAR";
                case "CustomerPhone": return "VARCHAR";
                case "RemitToName": return "VARCHAR";
                case "RemitToAddress1": return "VARCHAR";
                case "RemitToAddress2": return "VARCHAR";
                case "RemitToCity": return "VARCHAR";
                case "RemitToState": return "VARCHAR";
                case "RemitToZip": return "VARCHAR";
                case "RemitToCountry": return "VARCHAR";
                case "RPID": return "VARCHAR";
                case "RPName": return "VARCHAR";
                case "RPAddress1": return "VARCHAR";
                case "RPAddress2": return "VARCHAR";
                case "RPCity": return "VARCHAR";
                case "RPState": return "VARCHAR";
                case "RPZip": return "VARCHAR";
                case "RPCountry": return "VARCHAR";
                case "RPEmail1": return "VARCHAR";
                case "RPPhone1": return "VARCHAR";
                case "RPLanguage": return "VARCHAR";
                case "LastStatementDate": return "DATE";
                case "StatementDate": return "DATE";
                case "DueDate": return "DATE";
                case "StatementMinimumAmount": return "MONEY";
                case "MinimumPaymentDue": return "MONEY";
                case "AmountDue": return "MONEY";
                case "Balance": return "MONEY";
                case "TotalBalance": return "MONEY";
                case "PatientBalance": return "MONEY";
                case "InsuranceBalance": return "MONEY";
                case "Note": return "VARCHAR";
                case "CycleTrigger": return "BIT";
                case "DunningMsg": return "TEXT";
                case "Superbills": return "VARCHAR";
                case "StatementFooter": return "NVARCHAR";
                case "PaymentTypes": return "VARCHAR";
                // An unknown name throws here, whereas GetPropertyType passes unknown names on to
                // the base class. Check HasColumn first when the name is not certain to be a
                // column.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// Get a property's type.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>actual type</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RPUid": return typeof(Guid);
                case "FinancialCenterUid": return typeof(Guid);
                case "CustomerName": return typeof(string);
                case "CustomerAddress1": return typeof(string);
                case "CustomerAddress2": return typeof(string);
                case "CustomerCity": return typeof(string);
                case "CustomerState": return typeof(string);
                case "CustomerZip": return typeof(string);
                case "CustomerCountry": return typeof(string);
                case "CustomerPhone": return typeof(string);
                case "RemitToName": return typeof(string);
                case "RemitToAddress1": return typeof(string);
                case "RemitToAddress2": return typeof(string);
                case "RemitToCity": return typeof(string);
                case "RemitToState": return typeof(string);
                case "RemitToZip": return typeof(string);
                case "RemitToCountry": return typeof(string);
                case "RPID": return typeof(string);
                case "RPName": return typeof(string);
                case "RPAddress1": return typeof(string);
                case "RPAddress2": return typeof(string);
                case "RPCity": return typeof(string);
                case "RPState": return typeof(string);
                case "RPZip": return typeof(string);
                case "RPCountry": return typeof(string);
                case "RPEmail1": return typeof(string);
                case "RPPhone1": return typeof(string);
                case "RPLanguage": return typeof(string);
                // The property type for the three date columns is NeoDate, while WriteBasicSchema
                // builds them as DateTime and the native type is DATE. Any change to one of these
                // three descriptions has to be made in the others too.
                case "LastStatementDate": return typeof(NeoDate);
                case "StatementDate": return typeof(NeoDate);
                case "DueDate": return typeof(NeoDate);
                case "StatementMinimumAmount": return typeof(decimal);
                case "MinimumPaymentDue": return typeof(decimal);
                case "AmountDue": return typeof(decimal);
                case "Balance": return typeof(decimal);
                case "TotalBalance": return typeof(decimal);
                case "PatientBalance": return typeof(decimal);
                case "InsuranceBalance": return typeof(decimal);
                case "Note": return typeof(string);
                case "CycleTrigger": return typeof(bool);
                case "DunningMsg": return typeof(string);
                case "Superbills": return typeof(string);
                case "StatementFooter": return typeof(string);
                case "PaymentTypes": return typeof(string);
                // Unknown names are handed to the base class instead of throwing, so what happens
                // on a bad name depends on EntityMap.
                default: return base.GetPropertyType(propName);
            }
        }
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // Every name, known or not, yields null, in line with the empty relations list.
                default: return null;
            }
        }
        /// <summary>
        /// when used in an xml context (NeoNut/XmlDiffPatch) what would be the
        /// name of the xml node that maps to the object's properties.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This throws for every name, including real columns, because no XML node names are
            // defined for this view.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}

#endregion
