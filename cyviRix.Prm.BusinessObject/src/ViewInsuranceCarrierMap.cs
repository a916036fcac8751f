/*
 * Describes how the insurance carrier view maps to ViewInsuranceCarrier entities for the Neo
 * EntityMap base class. The static arrays at the end back the Columns, Attributes,
 * PrimaryKeyColumns, Relations and related properties. HasColumn searches those same arrays.
 * WriteBasicSchema builds the matching DataTable, with CorporationUid as the unique primary key.
 * Each per-property method answers by a switch on the exact property name. An unknown name throws
 * in GetPropertyTypeName and GetXmlPropertyRootName, but GetPropertyType passes it to the base
 * class. The two XML columns, Address and Phone1, are the only names with a custom CLR type and an
 * XML root name.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the read-only insurance carrier view; Address and Phone1 are XML columns exposed as
    /// custom types.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewInsuranceCarrierMap : EntityMap
	{
	  /// <summary>
	  /// A null list gives an empty EntityObjectList&lt;ViewInsuranceCarrier&gt; rather than null,
	  /// so callers can always enumerate the result; otherwise every item of the input is added to
	  /// the new list.
	  /// </summary>
	  public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
      {
            var eos = new EntityObjectList<ViewInsuranceCarrier>();
            if (list != null) { eos.AddRange(list); }
            return eos;
      }

        public override System.Type ObjectType
        {
            get { return typeof(ViewInsuranceCarrier); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewInsuranceCarrier>); }
        }

        public override string TableName
        {
            get { return "ViewInsuranceCarrier"; }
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

        public override IDictionary<object, System.Type> ClassMaps
        {
            get
            {
               return classMaps;
            }
        }

        /// <summary>
        /// True marks the source as a database view; the three Custom*Command flags below are all
        /// false, so no custom insert, update or delete commands are supplied.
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
		
		/// <summary>
		/// An empty suffix leaves the table name ViewInsuranceCarrier unchanged.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// Null means no column selects a subclass; this matches classMaps being null.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

        public override string[] UniqueIndexes
        {
			get
			{
				return uniqueindexes;
			}
        }

        /// <summary>
        /// The uniqueindexes array is empty, so no name can match and every call returns null.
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
        /// Returns an empty dictionary rather than null, so code that enumerates the relation infos
        /// simply finds none.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
		    // This view declares no relations, so the relations array is empty as well.
		    IDictionary relInfos = new Hashtable(0);
		    return relInfos;
		}

        /// <summary>
        /// The key, CorporationUid, is a Guid column, which fits a Guid-based initializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Only CorporationUid is non-null; every other column allows DBNull, which is why the
        /// entity getters check for DBNull.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) 
        {
            DataColumn col = table.Columns.Add("CorporationUid", typeof(Guid));
            // Unique together with the primary key set at the end means two rows with the same
            // CorporationUid are rejected by the DataTable.
            col.Unique = true;
            col = table.Columns.Add("Name", typeof(String));
            col.AllowDBNull = true;
            // Address and Phone1 are kept as strings in the DataTable but typed as XML in the
            // database and as Address or Phone on the entity.
            col = table.Columns.Add("Address", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Address1", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Address2", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("City", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("State", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Zip", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone1", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneType", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber1Scrubbed", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(Boolean));
            col.AllowDBNull = true;
            // Stored as DateTime here but exposed as NeoDate by GetPropertyType.
            col = table.Columns.Add("ICD10Date", typeof(DateTime));
            col.AllowDBNull = true;
            // The primary key is set after every column is added; it looks up CorporationUid by
            // name, so renaming that column above without changing this lookup would put null into
            // the key array.
            table.PrimaryKey = new DataColumn[] { table.Columns["CorporationUid"] };
        }


        /// <summary>
        /// A plain linear scan over the 16 column names with exact, case-sensitive comparison:
        /// "name" is not found, and a null propName returns false because no column name is null.
        /// </summary>
        public override bool HasColumn(string propName) 
        {
            foreach (string column in Columns)
            {
                if(column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the key is required, matching WriteBasicSchema, where CorporationUid is the one
        /// column left non-null.
        /// </summary>
        public override bool IsRequired(string propName) 
        {
            switch (propName) {
                case "CorporationUid": 
                    return true;
                default:
                    return false;
            }
        }
		
        public override bool IsHidden(string propName) 
        {
            // No property of this view is hidden, whatever the name.
            return false;
        }

        public override bool IsLargeProperty(string propName) 
        {
			// Always false, which agrees with the empty largeProperties array.
			return false;
        }
		
		
        /// <summary>
        /// -1 means no limit; that covers the key, the XML columns, Inactive and ICD10Date.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) 
        {
            switch (propName) {
                case "Name": 
                    return 100;
                case "Address1": 
                    return 100;
                case "Address2": 
                    return 100;
                case "City": 
                    return 100;
                case "State": 
                    return 100;
                case "Zip": 
                    return 100;
                case "PhoneNumber": 
                    return 50;
                case "PhoneType": 
                    return 50;
                case "PhoneNumber1Scrubbed": 
                    // PhoneNumber1Scrubbed and Notes share the 8000 limit; for example, an
                    // 8001-character Notes value exceeds the size reported here.
                    return 8000;
                case "Notes": 
                    return 8000;
                case "ExternalID": 
                    return 25;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Scale and precision are both -1 for every property, since no column here is decimal.
        /// </summary>
        public override int GetPropertyScale(string propName) 
        {
            return -1;
        }
        public override int GetPropertyPrecision(string propName) 
        {
            return -1;
        }

        /// <summary>
        /// Every property, ICD10Date included, gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
        {
            return DateTimeBehavior.None;
        }	

        /// <summary>
        /// These strings are database type names and differ from the DataTable types: Address and
        /// Phone1 report XML, and ICD10Date reports DATE while the DataTable holds DateTime.
        /// </summary>
        public override string GetPropertyTypeName(string propName) 
        {
            switch (propName) {
                case "CorporationUid": 
                    return "UNIQUEIDENTIFIER";
                case "Name": 
                    return "VARCHAR";
                case "Address": 
                    return "XML";
                case "Address1": 
                    return "VARCHAR";
                case "Address2": 
                    return "VARCHAR";
                case "City": 
                    return "VARCHAR";
                case "State": 
                    return "VARCHAR";
                case "Zip": 
                    return "VARCHAR";
                case "Phone1": 
                    return "XML";
                case "PhoneNumber": 
                    return "VARCHAR";
                case "PhoneType": 
                    return "VARCHAR";
                case "PhoneNumber1Scrubbed": 
                    return "VARCHAR";
                case "Notes": 
                    return "VARCHAR";
                case "ExternalID": 
                    return "VARCHAR";
                case "Inactive": 
                    return "BIT";
                case "ICD10Date": 
                    return "DATE";
                default:
                    throw new ApplicationException("Unable to find property " + propName); 
            }
        }

        /// <summary>
        /// For most properties the CLR type matches the DataTable column type, but Address, Phone1
        /// and ICD10Date return Address, Phone and NeoDate, so conversion happens between the row
        /// and the entity.
        /// </summary>
        public override Type GetPropertyType(string propName) 
        {
            switch (propName) {
                case "CorporationUid": 
                    return typeof(System.Guid);
                case "Name": 
                    return typeof(System.String);
                case "Address": 
                    return typeof(cyviRix.Prm.BusinessObject.Address);
                case "Address1": 
                    return typeof(System.String);
                case "Address2": 
                    return typeof(System.String);
                case "City": 
                    return typeof(System.String);
                case "State": 
                    return typeof(System.String);
                case "Zip": 
                    return typeof(System.String);
                case "Phone1": 
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "PhoneNumber": 
                    return typeof(System.String);
                case "PhoneType": 
                    return typeof(System.String);
                case "PhoneNumber1Scrubbed": 
                    return typeof(System.String);
                case "Notes": 
                    return typeof(System.String);
                case "ExternalID": 
                    return typeof(System.String);
                case "Inactive": 
                    return typeof(System.Boolean);
                case "ICD10Date": 
                    return typeof(NeoDate);
                default:
                    return base.GetPropertyType(propName); 
            }
        }
        /// <summary>
        /// No property maps to a relation, so every name, known or unknown, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) 
        {
			return null;
		}
		
        /// <summary>
        /// Only the two XML properties have a root name; every other name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) 
        {
         // The root names come from AddressBase and PhoneBase, the same pair of XML columns that
         // GetPropertyTypeName reports as XML.
         switch (propName) {
                case "Address": 
                    return AddressBase.RootName;
                case "Phone1": 
                    return PhoneBase.RootName;
                default:
                    throw new ApplicationException("Unable to find property " + propName); 
            }
        }

        /// <summary>
        /// Shared static arrays are returned by reference, so editing an element affects every user
        /// of this map.
        /// </summary>
        static private readonly string[] pkcolumns = new string[]{"CorporationUid"};
        /// <summary>
        /// The order matches the column order in WriteBasicSchema, and HasColumn searches this
        /// array through the Columns property.
        /// </summary>
        static private readonly string[] columns = new string[]{"CorporationUid","Name","Address","Address1","Address2","City","State","Zip","Phone1","PhoneNumber","PhoneType","PhoneNumber1Scrubbed","Notes","ExternalID","Inactive","ICD10Date"};
        /// <summary>
        /// Holds the same 16 names in the same order as columns, so every column is also an
        /// attribute.
        /// </summary>
        static private readonly string[] attributes = new string[]{"CorporationUid",
"Name",
"Address",
"Address1",
"Address2",
"City",
"State",
"Zip",
"Phone1",
"PhoneNumber",
"PhoneType",
"PhoneNumber1Scrubbed",
"Notes",
"ExternalID",
"Inactive",
"ICD10Date"};
        /// <summary>
        /// Empty, consistent with GetRelationInfos returning no entries.
        /// </summary>
        static private readonly string[] relations = new string[]{};
        /// <summary>
        /// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns always returns null.
        /// </summary>
        static private readonly string[] uniqueindexes = new string[]{};
        static private readonly string[] largeProperties = new string[]{};
        /// <summary>
        /// A single empty dictionary shared by all instances; adding an entry to it would change
        /// ExtendedProperties for every user of this map.
        /// </summary>
        static private readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null means there are no class-map subtypes, matching ClassMapColumn returning null.
        /// </summary>
        static private readonly IDictionary<object,Type> classMaps = null;
    }
}

/*
~eof~
*/
