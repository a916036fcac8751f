using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// </summary>
    /// <remarks>
    /// The C# compiler emits the following compiler warnings for this class: 
    ///     CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'
    /// </remarks>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CreditCardConsentOnFileMap : EntityMap
    {
        #region Constants
        /// <summary>
        /// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key,
        /// so the two must be renamed together.
        /// </summary>
        private static readonly string[] pkcolumns = {"ConsentOnFileUid"};

        /// <summary>
        /// Column order here matches WriteBasicSchema and the GetPropertyTypeName cases; a column
        /// added in one place must be added in all three, or HasColumn and the schema will
        /// disagree.
        /// </summary>
        private static readonly string[] columns = {"ConsentOnFileUid", "AccountResponsiblePartyUid", "ExternalID", "ConsentID", "ConsentType", "CardNoLastDigits", "CardTypeName", "IsEnabled", "LastModifiedDate", "LastModifiedByUid"};

        /// <summary>
        /// Attribute names equal the column names one for one, so each property maps straight onto
        /// its column with no renaming.
        /// </summary>
        private static readonly string[] attributes = {"ConsentOnFileUid", "AccountResponsiblePartyUid", "ExternalID", "ConsentID", "ConsentType", "CardNoLastDigits", "CardTypeName", "IsEnabled", "LastModifiedDate", "LastModifiedByUid"};

        /// <summary>
        /// No relations are declared, so GetRelationInfos and GetPropertyRelationInfo return
        /// nothing for any property.
        /// </summary>
        private static readonly string[] relations = { };

        private static readonly string[] uniqueindexes = {};

        private static readonly string[] largeProperties = { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Left null because ClassMapColumn is also null; this map has no class-factory column
        /// choosing subclasses per row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion

        #region EntityMap Overrides
        /// <summary>
        /// A null source gives an empty list rather than null, so callers can enumerate the result
        /// without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<CreditCardConsentOnFile> theList = new EntityObjectList<CreditCardConsentOnFile>();
            if (list != null)
                theList.AddRange(list);
            return theList;
        }

        /// <summary>
        /// The type of the class that this map is for
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof (CreditCardConsentOnFile); }
        }
        /// <summary>
        /// Returns the type of the list to create in the <see cref="CreateEntityList"/> method
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof (EntityObjectList<CreditCardConsentOnFile>); }
        }

        /// <summary>
        /// The name of the table in the database
        /// </summary>
        public override string TableName
        {
            get { return @"CreditCardConsentOnFile"; }
        }
        /// <summary>
        /// The names of the columns that make up the primary key of this table
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// The columns that make up the table
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }
        
        /// <summary>
        /// These are the attributes (properties) of this object.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// An aray of curly brace initialized stings with a format of {First={RelationName} Second={ObjectName} First={ColumnName} Second={RelatedColumnName}
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// An aray of properties that represent 'large' data and should not normally be loaded and only treated as binary
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// The property/class mapping.
        /// </summary>
        /// <remarks>This interface should be used minimally.</remarks>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Whether this map is a view or actual table
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }
        /// <summary>
        /// Whether this is a user defined function view or actual table
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// Whether this entity has a own update command
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Whether this entity has a own insert command
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Whether this entity has a own delete command
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Whether this entity has a additional database suffix
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Class Factory Column
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// The names of the unique indexes on this map
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Gets the index columns for a unique index
        /// </summary>
        /// <param name="uniqueIndex"></param>
        /// <returns></returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Extended properties of the map
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        #endregion // EntityMap Overrides

        #region Methods

        /// <summary>
        /// Allow class to specify relations info - used only by runtime 
        /// extension relation, which may be missing new columns, which
        /// can happen often during rapid prototyping.
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(0);
            return ht;
        }
        /// <summary>
        /// New rows get a fresh Guid key at creation, so callers never have to supply
        /// ConsentOnFileUid themselves.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory table shape. Columns without AllowDBNull set keep the DataColumn
        /// default; the ones marked here are the optional fields that IsRequired leaves false.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn idcol;

            idcol = table.Columns.Add(@"ConsentOnFileUid", typeof(System.Guid));
            // Unique on the key column, so a duplicate ConsentOnFileUid added to the table throws
            // at once instead of only at the database.
            idcol.Unique = true;
            idcol = table.Columns.Add(@"AccountResponsiblePartyUid", typeof(System.Guid));
            idcol = table.Columns.Add(@"ExternalID", typeof(string));
            idcol.AllowDBNull = true;
            idcol = table.Columns.Add(@"ConsentID", typeof(int));
            idcol = table.Columns.Add(@"ConsentType", typeof(string));
            idcol = table.Columns.Add(@"CardNoLastDigits", typeof(string));
            idcol.AllowDBNull = true;
            idcol = table.Columns.Add(@"CardTypeName", typeof(string));
            idcol.AllowDBNull = true;
            idcol = table.Columns.Add(@"IsEnabled", typeof(bool));
            idcol = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
            idcol = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
            idcol.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["ConsentOnFileUid"]};
        }

        /// <summary>
        /// Exact, case-sensitive match against the column list, so "isenabled" is not found.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
            {
                if(col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Required properties are the non-nullable columns from WriteBasicSchema. Any name not
        /// listed, including an unknown one, counts as optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case @"ConsentOnFileUid":
                    return true;
                case @"AccountResponsiblePartyUid":
                    return true;
                case @"ConsentID":
                    return true;
                case @"ConsentType":
                    return true;
                case @"IsEnabled":
                    return true;
                case @"LastModifiedDate":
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
        /// Maximum lengths for the VARCHAR columns; -1 means no length limit is declared, which
        /// also covers non-string and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
switch(propName)
            {
                case @"ExternalID":
                    return 25;
                case @"ConsentType":
                    return 10;
                case @"CardNoLastDigits":
                    return 20;
                case @"CardTypeName":
                    return 20;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only ConsentID has a precision: 10 digits, the size of an int. Every other property, and
        /// any unknown name, returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
switch (propName)
            {
                case @"ConsentID": return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// LastModifiedDate is stamped on every update. All other properties keep the value the
        /// caller gives.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
switch(propName)
            {
                case @"LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw here, while GetPropertyType hands them to the base class, so the two
        /// methods fail differently on a bad name.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
switch (propName)
            {
                case @"ConsentOnFileUid": return @"UNIQUEIDENTIFIER";
                case @"AccountResponsiblePartyUid": return @"UNIQUEIDENTIFIER";
                case @"ExternalID": return @"VARCHAR";
                case @"ConsentID": return @"INTEGER";
                case @"ConsentType": return @"VARCHAR";
                case @"CardNoLastDigits": return @"VARCHAR";
                case @"CardTypeName": return @"VARCHAR";
                case @"IsEnabled": return @"BIT";
                case @"LastModifiedDate": return @"DATETIME";
                case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }

        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"ConsentOnFileUid": return typeof(System.Guid);
                case @"AccountResponsiblePartyUid": return typeof(System.Guid);
                case @"ExternalID": return typeof(string);
                case @"ConsentID": return typeof(int);
                case @"ConsentType": return typeof(string);
                case @"CardNoLastDigits": return typeof(string);
                case @"CardTypeName": return typeof(string);
                case @"IsEnabled": return typeof(bool);
                case @"LastModifiedDate": return typeof(System.DateTime);
                case @"LastModifiedByUid": return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
            }

        }

        public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            
            return null;
        }

        /// <summary>
        /// This entity has no XML-mapped properties, so every call throws, whatever the name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        #endregion // Methods
    }
}
