using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
			
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Defines the schema for business object type ERAServiceIdentification.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAServiceIdentificationMap : EntityMap
    {
        /// <summary>
        /// There is a single key column; factory lookups wrap their key in a one-element array to
        /// match it.
        /// </summary>
        private static readonly string[] pkcolumns = 
        {
            "ERAServiceIdentificationUid", 
        };

        /// <summary>
        /// The order here follows WriteBasicSchema, and HasColumn searches this array, so a column
        /// missing from it is reported as absent.
        /// </summary>
        private static readonly string[] columns = 
        {
            "ERAServiceIdentificationUid", 
            "ERAServicePaymentInfoUid", 
            "ReferenceIDQualifier", 
            "ReferenceID", 
            "LastModifiedDate", 
        };

        private static readonly string[] attributes = 
        {
            "ERAServiceIdentificationUid",
            "ERAServicePaymentInfoUid",
            "ReferenceIDQualifier",
            "ReferenceID",
            "LastModifiedDate",
        };
        
        private static readonly string[] relations =
        {
            "ERAServicePaymentInfo", 
        };
        
        private static readonly string[] uniqueindexes =
        {
        };

        private static readonly string[] largeProperties =
        {
        };
        
        /// <summary>
        /// Shared by every instance and never filled here.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Null means the type is not split into subclasses, which agrees with ClassMapColumn
        /// returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = ( null );

        /// <summary>
        /// Creates an EntityObjectList of type ERAServiceIdentification and populates it with elements 
        /// from a collection of the object type's base interface type.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
        {
            var csar = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ERAServiceIdentification>();
            // A null source gives back an empty list instead of throwing.
            if (list != null)
                csar.AddRange(list);

            return csar;
        }


        /// <summary>
        /// The business object type.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(cyviRix.Prm.BusinessObject.ERAServiceIdentification); }
        }

        /// <summary>
        /// The business object list type.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ERAServiceIdentification>); }
        }

        /// <summary>
        /// The corresponding underlying data store's table name.
        /// </summary>
        public override String TableName
        {
            get { return "ERAServiceIdentification"; }
        }

        /// <summary>
        /// The primary key columns.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// The business object columns.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// The business object attribute names.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// The business object relation names.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }
        
        /// <summary>
        /// The large property names.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }


        /// <summary>
        /// The class maps which maps values in the Class Map Column to entity object class types.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Indicates whether the business object type represents a view and cannot update.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }
        
        /// <summary>
        /// Indicates whether the business object type represents a user-defined function view.
        /// </summary>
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
        /// The optional name database suffix.
        /// </summary>
        public override string DatabaseSuffix
        {
            // An empty suffix means the table name is used without any addition.
            get { return ""; }
        }
        
        /// <summary>
        /// The optional class map column.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Unique index names.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns the unique indexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Null is returned for every name, which agrees with the empty uniqueindexes array.
            return null;
        }

        /// <summary>
        /// Extended properties.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// The RelationInfo objects.
        /// </summary>
        protected override IDictionary GetRelationInfos() 
        {
            // There is one entry, matching the single name in the relations array.
            var htri = new Hashtable(1);

            htri.Add("ERAServicePaymentInfo", new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceIdentification), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid"));
            return htri;
        }

        /// <summary>
        /// Returns the primary key initializer strategy.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New objects get a freshly generated Guid key, the same way the constructor fills a
            // missing key.
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// Writes the table schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) 
        {
            DataColumn dataColumn;

            dataColumn = table.Columns.Add("ERAServiceIdentificationUid", typeof(System.Guid));
            // The primary key is assigned again at the end of this method, which keeps the column
            // unique.
            dataColumn.Unique = true;

            dataColumn = table.Columns.Add("ERAServicePaymentInfoUid", typeof(System.Guid));

            dataColumn = table.Columns.Add("ReferenceIDQualifier", typeof(System.String));

            dataColumn = table.Columns.Add("ReferenceID", typeof(System.String));

            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));


            // The key is set after all columns are added, because it refers to the column by name.
            table.PrimaryKey = new DataColumn[]{ table.Columns["ERAServiceIdentificationUid"] };
        }
        
        /// <summary>
        /// Writes the relations.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only once per DataSet, and only after the parent table exists;
            // if the parent is loaded later, this must run again.
            if (table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceIdentification.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServicePaymentInfo")) {
                var relERAServicePaymentInfo = table.DataSet.Relations.Add(
                "ERAServicePaymentInfo*ERAServiceIdentification.ERAServicePaymentInfoUid",
                //Parent Key
                table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], 
                //Child Key
                table.DataSet.Tables["ERAServiceIdentification"].Columns["ERAServicePaymentInfoUid"]);
                // Rule.None means a change to the parent key is not copied to the child rows.
                relERAServicePaymentInfo.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a payment line in the DataSet also removes its identification rows.
                relERAServicePaymentInfo.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Does the map have a specified column.
        /// </summary>
        public override bool HasColumn(string propName)
        {
			// This is a linear, case-sensitive match against columns, which is cheap for five
			// entries.
			foreach (string column in columns)
				if (column == propName)
					return true;
			return false;
        }
        
        /// <summary>
        /// Is the property required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ERAServiceIdentificationUid":
                    return true;
                case "ERAServicePaymentInfoUid":
                    return true;
                case "ReferenceIDQualifier":
                    return true;
                case "ReferenceID":
                    return true;
                case "LastModifiedDate":
                    // Required here, but IsComplete does not check it; the constructor fills it
                    // for new rows.
                    return true;
                default:
                    return false;
            }
        }

      
        /// <summary>
        /// Is the property hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Whether the property is a Large Property
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// The maximum size of a property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ReferenceIDQualifier": 
                    // ReferenceIDQualifier allows up to 3 characters and ReferenceID up to 50; -1
                    // means no size limit.
                    return 3;
                case "ReferenceID": 
                    return 50;
            }
            return -1;
        }

        /// <summary>
        /// The scale of a floating point property.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// The scale of a fixed precision property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Gets the date time behavior of a property.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // Only LastModifiedDate is stored in UTC; the entity converts it to local time
                    // on read and back to UTC on write.
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Gets the db type name of a property.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        { 
            switch (propName) 
            {
                case "ERAServiceIdentificationUid": 
                    return "UNIQUEIDENTIFIER";
                case "ERAServicePaymentInfoUid": 
                    return "UNIQUEIDENTIFIER";
                case "ReferenceIDQualifier": 
                    return "VARCHAR";
                case "ReferenceID": 
                    return "VARCHAR";
                case "LastModifiedDate": 
                    return "DATETIME";
                default:
                    // An unknown name throws here, whereas GetPropertyType hands it to the base
                    // class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the .Net CLR type of a property.
        /// Can also use IsAssignableFrom and FullName to get a more precision answer or actually use the returned Type in different cases.
        /// </summary>
        public override Type GetPropertyType(string propName)
        { 
            switch (propName) 
            {
                case "ERAServiceIdentificationUid": 
                    return typeof(System.Guid);
                case "ERAServicePaymentInfoUid": 
                    return typeof(System.Guid);
                case "ReferenceIDQualifier": 
                    return typeof(System.String);
                case "ReferenceID": 
                    return typeof(System.String);
                case "LastModifiedDate": 
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Gets the RelationInfo for a property, if the property is a foreign key.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName) 
            {
                case "ERAServicePaymentInfoUid":
                    // A new RelationInfo is made on every call, with the same arguments as the one
                    // in GetRelationInfos.
                    return new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceIdentification), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
            }
            return null;
        }

        /// <summary>
        /// Gets the XML RootName for this object.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This throws for every name, so no property of this type has an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
