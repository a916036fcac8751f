/*
 * Describes to the Neo framework how the ViewInsurancePayerContact view maps onto rows: its table
 * name, column lists, Guid primary key, and per-column SQL type, CLR type, required flag and
 * maximum length. The array-returning properties hand back the static arrays declared at the
 * bottom of the class. The switch methods answer lookups by column name. WriteBasicSchema builds a
 * DataTable with the same 22 columns in the same order and sets the key. Phone1 and Phone2 are XML
 * columns that surface as Phone objects, and their XML root name comes from PhoneBase.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ViewInsurancePayerContactMap : EntityMap
    {
        /// <summary>
        /// Wraps a sequence of entity objects in a list typed for ViewInsurancePayerContact. A null
        /// input yields an empty list rather than null, so callers can enumerate the result without
        /// checking.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewInsurancePayerContact> mylist = new EntityObjectList<ViewInsurancePayerContact>();
            if (list != null)
            {
                mylist.AddRange(list);
            }
            return mylist;
        }

        public override Type ObjectType
        {
            get { return typeof(ViewInsurancePayerContact); }
        }
        
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewInsurancePayerContact>); }
        }
        
        public override string TableName
        {
            get { return "ViewInsurancePayerContact"; }
        }
        
        /// <summary>
        /// Returns the shared static array itself, not a copy, so writing into it would change the
        /// key columns every caller sees; the same holds for Columns, Attributes, Relations,
        /// LargeProperties and UniqueIndexes.
        /// </summary>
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
        
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
			get { return classMaps; }
        }
        
        /// <summary>
        /// Marks this map as backed by a database view rather than a table; the three
        /// Custom*Command flags below are all false.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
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
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null for every name, including unknown ones, which fits the empty uniqueindexes
        /// array; callers get null rather than an empty array.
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
        /// An empty table of relation infos, consistent with the empty relations array and with
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(0);
            return infos;
        }

        /// <summary>
        /// The key column InsurancePayerContactUid is a Guid, and new objects get their key from a
        /// NewGuidPkInitializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
		
		/// <summary>
		/// Column names and order follow the columns array. The types match GetPropertyType except
		/// for Phone1 and Phone2: here they are plain strings, while GetPropertyType reports them
		/// as Phone. Adding a column means touching this method, both name arrays and the switch
		/// lookups together.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("InsurancePayerContactUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Title", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("FirstName", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("MiddleName", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Suffix", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("AkaFirstName", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("AkaLastName", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Email1", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Email2", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Gender", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePayer", typeof(string));
			col = table.Columns.Add("InsurancePlan", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Phone1", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("Phone2", typeof(string));
		    col.AllowDBNull = true;
			col = table.Columns.Add("CorporationUid", typeof(Guid));
			col = table.Columns.Add("InsurancePlanUid", typeof(Guid));
		    col.AllowDBNull = true;
			col = table.Columns.Add("FullName", typeof(string));
		    col.AllowDBNull = true;
			// Setting PrimaryKey makes ADO.NET require a unique, non-null
			// InsurancePayerContactUid. A row with a duplicate or missing key is rejected when
			// added to the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["InsurancePayerContactUid"] };
		}
		
        /// <summary>
        /// A linear, case-sensitive search over the 22 names in columns: "FirstName" returns true,
        /// while "firstname" and null return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns)
            {
                if (name == propName)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Only these four names return true. Any other name, including an unknown one or null,
        /// returns false instead of throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "InsurancePayerContactUid":
                    return true;
                case "Inactive":
                    return true;
                case "InsurancePayer":
                    return true;
                case "CorporationUid":
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Nothing in this view is hidden or large, so this method and IsLargeProperty return false
        /// for every name.
        /// </summary>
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
        
        /// <summary>
        /// Gives lengths only for the VARCHAR columns. For example, "FullName" gives 225. Notes
        /// (TEXT), Phone1 and Phone2 (XML), the Guid and bool columns, and unknown names all give
        /// -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
            	case "ExternalID":
            		return 20;
            	case "Title":
            		return 50;
            	case "FirstName":
            		return 50;
            	case "MiddleName":
            		return 50;
            	case "LastName":
            		return 50;
            	case "Suffix":
            		return 50;
            	case "Name":
            		return 100;
            	case "AkaFirstName":
            		return 50;
            	case "AkaLastName":
            		return 50;
            	case "Email1":
            		return 100;
            	case "Email2":
            		return 100;
            	case "Gender":
            		return 50;
            	case "InsurancePayer":
            		return 100;
            	case "InsurancePlan":
            		return 100;
            	case "FullName":
            		return 225;

                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Scale and precision are -1 for every name, because none of the view's columns is
        /// numeric.
        /// </summary>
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

                default:
                    return -1;
            }
        }
            
        /// <summary>
        /// None for every name, because the view has no date columns.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {

                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Unlike the size lookups, an unknown name throws ApplicationException carrying the name.
        /// For example, "Phone3" fails with "Unable to find property Phone3".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
            	case "InsurancePayerContactUid":
            		return "UNIQUEIDENTIFIER";
            	case "ExternalID":
            		return "VARCHAR";
            	case "Title":
            		return "VARCHAR";
            	case "FirstName":
            		return "VARCHAR";
            	case "MiddleName":
            		return "VARCHAR";
            	case "LastName":
            		return "VARCHAR";
            	case "Suffix":
            		return "VARCHAR";
            	case "Name":
            		return "VARCHAR";
            	case "AkaFirstName":
            		return "VARCHAR";
            	case "AkaLastName":
            		return "VARCHAR";
            	case "Email1":
            		return "VARCHAR";
            	case "Email2":
            		return "VARCHAR";
            	case "Notes":
            		return "TEXT";
            	case "Inactive":
            		return "BIT";
            	case "Gender":
            		return "VARCHAR";
            	case "InsurancePayer":
            		return "VARCHAR";
            	case "InsurancePlan":
            		return "VARCHAR";
            	case "Phone1":
            		return "XML";
            	case "Phone2":
            		return "XML";
            	case "CorporationUid":
            		return "UNIQUEIDENTIFIER";
            	case "InsurancePlanUid":
            		return "UNIQUEIDENTIFIER";
            	case "FullName":
            		return "VARCHAR";

                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names are handed to the base class instead of throwing, so this method and
        /// GetPropertyTypeName behave differently for the same bad name.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
            	case "InsurancePayerContactUid":
            		return typeof(Guid);
            	case "ExternalID":
            		return typeof(String);
            	case "Title":
            		return typeof(String);
            	case "FirstName":
            		return typeof(String);
            	case "MiddleName":
            		return typeof(String);
            	case "LastName":
            		return typeof(String);
            	case "Suffix":
            		return typeof(String);
            	case "Name":
            		return typeof(String);
            	case "AkaFirstName":
            		return typeof(String);
            	case "AkaLastName":
            		return typeof(String);
            	case "Email1":
            		return typeof(String);
            	case "Email2":
            		return typeof(String);
            	case "Notes":
            		return typeof(String);
            	case "Inactive":
            		return typeof(Boolean);
            	case "Gender":
            		return typeof(String);
            	case "InsurancePayer":
            		return typeof(String);
            	case "InsurancePlan":
            		return typeof(String);
            	case "Phone1":
            		return typeof(Phone);
            	case "Phone2":
            		return typeof(Phone);
            	case "CorporationUid":
            		return typeof(Guid);
            	case "InsurancePlanUid":
            		return typeof(Guid);
            	case "FullName":
            		return typeof(String);

                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {

                default:
                    return null;
            }
        }

		/// <summary>
		/// Only Phone1 and Phone2 have an XML root name, and both use PhoneBase.RootName. Any other
		/// name throws, so callers should ask only about properties whose type name is XML.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
		    switch (propName)
		    {
		    	case "Phone1":
		    		return PhoneBase.RootName;
		    	case "Phone2":
		    		return PhoneBase.RootName;
		
		        default:
		            throw new ApplicationException("Unable to find property " + propName);
		    }
		}

        private static readonly string[] pkcolumns = new string[] { "InsurancePayerContactUid" };
        /// <summary>
        /// Holds the same 22 names in the same order as attributes. HasColumn searches this array
        /// and WriteBasicSchema mirrors it.
        /// </summary>
        private static readonly string[] columns = new string[] { "InsurancePayerContactUid", "ExternalID", "Title", "FirstName", "MiddleName", "LastName", "Suffix", "Name", "AkaFirstName", "AkaLastName", "Email1", "Email2", "Notes", "Inactive", "Gender", "InsurancePayer", "InsurancePlan", "Phone1", "Phone2", "CorporationUid", "InsurancePlanUid", "FullName" };
        private static readonly string[] attributes = new string[] { "InsurancePayerContactUid", "ExternalID", "Title", "FirstName", "MiddleName", "LastName", "Suffix", "Name", "AkaFirstName", "AkaLastName", "Email1", "Email2", "Notes", "Inactive", "Gender", "InsurancePayer", "InsurancePlan", "Phone1", "Phone2", "CorporationUid", "InsurancePlanUid", "FullName" };
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
    }
}
