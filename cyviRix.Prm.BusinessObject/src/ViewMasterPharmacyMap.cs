using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// EntityMap for type ViewMasterPharmacy.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewMasterPharmacyMap : EntityMap
    {
        /// <summary>
        /// Factory method for creating EntityObjectList, a container of ViewMasterPharmacy.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A fresh list is always returned, so callers get an empty list rather than null when
            // no source is given.
            EntityObjectList<ViewMasterPharmacy> eol = new EntityObjectList<ViewMasterPharmacy>();
            // A null source is treated as empty instead of failing in AddRange.
            if (list != null)
            {
                eol.AddRange(list);
            }
            return eol;
        }

        /// <summary>
        /// Object type that this map is setup to handle.
        /// </summary>
        public override System.Type ObjectType
        {
            // ObjectType and ObjectTypeList must name the same entity type, or lists built here
            // will not accept objects this map creates.
            get { return typeof(cyviRix.Prm.BusinessObject.ViewMasterPharmacy); }
        }
        /// <summary>
        /// List type for the object.
        /// </summary>
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.ViewMasterPharmacy>); }
        }
        /// <summary>
        /// A human readable name for the object. Usually the table name, except for views.
        /// </summary>
        public override string TableName
        {
            // For a view this is the view name; it is also used as the key for read locks on these
            // rows.
            get { return "ViewMasterPharmacy"; }
        }
        /// <summary>
        /// List of primary key columns.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        /// <summary>
        /// List of columns. Note that Data will be a long xml string field representing the data in the object.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }
        /// <summary>
        /// List of attributes -- columns and relations.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }
        /// <summary>
        /// List of relations from the view.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }
        /// <summary>
        /// List of large properties with Database Locations.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// ClassMap when one or more EntityObject classes handle a single EntityMap
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Is the object type a view? Maybe materialized
        /// </summary>
        public override bool IsView
        {
            // Marked as a view with no custom insert, update or delete commands, so rows are only
            // read through this map.
            get { return true; }
        }
        /// <summary>
        /// Is the object_type a viewUDF?
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }
        /// <summary>
        /// Does the Update Command Exist?
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        /// <summary>
        /// Does the Insert Command Exist?
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        /// <summary>
        /// Does the Delete Command Exist?
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            // Empty suffix means the view name is used as it stands, with nothing appended.
            get { return ""; }
        }
        /// <summary>
        /// Column that defines which class in the map to use.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                // Null means no discriminator column; every row maps to ViewMasterPharmacy, which
                // matches classMaps being null.
                return null;
            }
        }

        /// <summary>
        /// List of unique indexes.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Implement this for each entity map.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // No unique indexes are declared, so no lookup by unique index column list is
            // available for this view.
            return null;
        }
        /// <summary>
        /// Table's extended properties collection.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

protected override System.Collections.IDictionary GetRelationInfos()
{
   // No relations exist, so an empty table with zero capacity is enough.
   System.Collections.IDictionary ht = new System.Collections.Hashtable(0);
   return ht; 
}
        /// <summary>
        /// Every object map shall have the following...
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New keys are fresh Guids, matching the Guid type of MasterPharmacyUid.
            return (new Neo.Framework.NewGuidPkInitializer());
        }



        /// <summary>
        /// Every object map shall have the following...
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // Column names, order and types here must agree with the columns array,
            // GetPropertyType and IsRequired. MasterPharmacyUid is both unique and the primary
            // key; columns without AllowDBNull set to true are the required ones listed in
            // IsRequired.
            System.Data.DataColumn dc;
  dc = table.Columns.Add("MasterPharmacyUid",typeof(System.Guid)); dc.Unique = true;  dc = table.Columns.Add("Inactive",typeof(bool));   dc = table.Columns.Add("Name",typeof(string));   dc = table.Columns.Add("ExternalID",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("Notes",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("PharmacyClearinghouseUid",typeof(System.Guid)); dc.AllowDBNull = true;  dc = table.Columns.Add("PharmacyClearinghouseName",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("Address",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("Address1",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("Address2",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("City",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("State",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("Zip",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("PartnerAccount",typeof(string));   dc = table.Columns.Add("IsFaxOnly",typeof(bool));   dc = table.Columns.Add("CrossStreet",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("ServiceLevelCode",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("MailOrderEnabled",typeof(bool));   dc = table.Columns.Add("SpecialtyIDCode",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("Version",typeof(string)); dc.AllowDBNull = true;  dc = table.Columns.Add("PharmacyID",typeof(string));   table.PrimaryKey = new System.Data.DataColumn[] {                   table.Columns["MasterPharmacyUid"]                     };
        }
        /// <summary>
        /// Determine if the property is even mapped to the table..
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // Linear scan over the 21 mapped names; the match is case sensitive, so "name" is not
            // found while "Name" is.
            foreach (string var in columns) 
            {
                if (var == propName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Determine on a property by property basis if it is required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // These seven names are exactly the columns that reject DB nulls in WriteBasicSchema;
            // keep both lists in step.
            switch (propName)
            {
                case "MasterPharmacyUid": return true; 
                case "Inactive": return true; 
                case "Name": return true; 
                case "PartnerAccount": return true; 
                case "IsFaxOnly": return true; 
                case "MailOrderEnabled": return true; 
                case "PharmacyID": return true; 
                // Unknown names are reported as optional rather than raising an error.
                default: return false;
            }
        }
        /// <summary>
        /// Determine on a property by property basis if it is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        /// <summary>
        /// Determine on a property by property basis if it is a large property.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        /// <summary>
        /// Get the maximum size a property can be.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes apply to VARCHAR columns only; Notes (TEXT) and Address (XML) have no limit
            // here and fall to -1.
            switch (propName)
            {
                case "Name": return 256;  
                case "ExternalID": return 25;  
                case "PharmacyClearinghouseName": return 50;  
                case "Address1": return 100;  
                case "Address2": return 100;  
                case "City": return 100;  
                case "State": return 100;  
                case "Zip": return 100;  
                case "PartnerAccount": return 64;  
                case "CrossStreet": return 256;  
                case "ServiceLevelCode": return 1024;  
                case "SpecialtyIDCode": return 1024;  
                case "Version": return 16;  
                case "PharmacyID": return 64;  
                // -1 means no size limit is recorded, which also covers Guid and bool columns and
                // unknown names.
                default: return -1;
            }
        }
        /// <summary>
        /// Get the scale for a decimal property.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
          // No decimal columns exist in this view, so scale and precision are always -1.
          return -1;
        }
        /// <summary>
        /// Get the precision for a decimal property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
          return -1;
        }
        /// <summary>
        /// Get the DateTime DateTimeBehavior setup for this property.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            
            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Get the property's DataType's name.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // Database type names per column; unlike GetPropertyType, an unknown name throws here
            // instead of falling back.
            switch (propName)
            {
                case "MasterPharmacyUid": return "UNIQUEIDENTIFIER"; 
                case "Inactive": return "BIT"; 
                case "Name": return "VARCHAR"; 
                case "ExternalID": return "VARCHAR"; 
                case "Notes": return "TEXT"; 
                case "PharmacyClearinghouseUid": return "UNIQUEIDENTIFIER"; 
                case "PharmacyClearinghouseName": return "VARCHAR"; 
                // Address is stored as XML and surfaces as an Address object, while Address1 to
                // Zip hold the same data as flat strings.
                case "Address": return "XML"; 
                case "Address1": return "VARCHAR"; 
                case "Address2": return "VARCHAR"; 
                case "City": return "VARCHAR"; 
                case "State": return "VARCHAR"; 
                case "Zip": return "VARCHAR"; 
                case "PartnerAccount": return "VARCHAR"; 
                case "IsFaxOnly": return "BIT"; 
                case "CrossStreet": return "VARCHAR"; 
                case "ServiceLevelCode": return "VARCHAR"; 
                case "MailOrderEnabled": return "BIT"; 
                case "SpecialtyIDCode": return "VARCHAR"; 
                case "Version": return "VARCHAR"; 
                case "PharmacyID": return "VARCHAR"; 
                // Throws ApplicationException so a misspelled property fails loudly.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Get the property's C# Type
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "MasterPharmacyUid": return typeof(System.Guid); 
                case "Inactive": return typeof(bool); 
                case "Name": return typeof(string); 
                case "ExternalID": return typeof(string); 
                case "Notes": return typeof(string); 
                case "PharmacyClearinghouseUid": return typeof(System.Guid); 
                case "PharmacyClearinghouseName": return typeof(string); 
                case "Address": return typeof(cyviRix.Prm.BusinessObject.Address); 
                case "Address1": return typeof(string); 
                case "Address2": return typeof(string); 
                case "City": return typeof(string); 
                case "State": return typeof(string); 
                case "Zip": return typeof(string); 
                case "PartnerAccount": return typeof(string); 
                case "IsFaxOnly": return typeof(bool); 
                case "CrossStreet": return typeof(string); 
                case "ServiceLevelCode": return typeof(string); 
                case "MailOrderEnabled": return typeof(bool); 
                case "SpecialtyIDCode": return typeof(string); 
                case "Version": return typeof(string); 
                case "PharmacyID": return typeof(string); 
                // Names outside this view are handed to the base map to resolve.
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Retrieve RelationInfo for a specific Relation.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            /* NO RELATIONS */
            return null;
        }

        /// <summary>
        /// Get Xml specific Root Name.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Address is the only XML column, so it is the only name with a root element; any
            // other name throws.
            if(propName == "Address")
                return cyviRix.Prm.BusinessObject.AddressBase.RootName;
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] {"MasterPharmacyUid"  };
        /// <summary>
        /// columns and attributes are identical because the view has no relations; adding a
        /// relation would add it to attributes only.
        /// </summary>
        private static readonly string[] columns = new string[] {"MasterPharmacyUid", "Inactive", "Name", "ExternalID", "Notes", "PharmacyClearinghouseUid", "PharmacyClearinghouseName", "Address", "Address1", "Address2", "City", "State", "Zip", "PartnerAccount", "IsFaxOnly", "CrossStreet", "ServiceLevelCode", "MailOrderEnabled", "SpecialtyIDCode", "Version", "PharmacyID"  };
        private static readonly string[] attributes = new string[] {"MasterPharmacyUid", "Inactive", "Name", "ExternalID", "Notes", "PharmacyClearinghouseUid", "PharmacyClearinghouseName", "Address", "Address1", "Address2", "City", "State", "Zip", "PartnerAccount", "IsFaxOnly", "CrossStreet", "ServiceLevelCode", "MailOrderEnabled", "SpecialtyIDCode", "Version", "PharmacyID"  };
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null means a single class handles every row of this map.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

    }  // End class
}  // End namespace
