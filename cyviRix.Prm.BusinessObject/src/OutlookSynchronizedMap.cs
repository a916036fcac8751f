/*
 * Describes the OutlookSynchronized table to the framework. It gives the table name, the six
 * columns with their CLR and SQL type names, the Guid primary key and its initializer, which
 * properties are required, and which list and entity types to build. The same metadata drives the
 * DataTable schema built in WriteBasicSchema. The column lists live in static readonly arrays
 * shared by every instance. The table declares no relations, unique indexes, large properties or
 * class maps.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;


using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class OutlookSynchronizedMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null; otherwise the given objects
        /// are added in their enumeration order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<OutlookSynchronized> newList = new EntityObjectList<OutlookSynchronized>();

            if (list != null)
                newList.AddRange(list);

            return newList;
        }

        #region Public Properties
        /// <summary>
        /// Gets the type of the obj.
        /// </summary>
        /// <value>The type of the obj.</value>
        public override Type ObjectType
        {
            get { return typeof(OutlookSynchronized); }
        }
        /// <summary>
        /// Gets the type of the obj list.
        /// </summary>
        /// <value>The type of the obj list.</value>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<OutlookSynchronized>); }
        } 
        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public override string TableName
        {
            get { return "OutlookSynchronized"; }
        }
        /// <summary>
        /// The returned arrays are the shared static instances, not copies.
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
        
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }
        #region Custom DML Commands
        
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
        #endregion
        #region Base content overrides.
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }
        #endregion 
        #endregion
 

        #region Constraints

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Every name yields null, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
                default:
                    return null;
            }
        }
        #endregion
 

        #region Extended Properties
 
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
 
        #endregion
        #region Used by constructor

        /// <summary>
        /// An empty table: no relation info is declared, consistent with the empty relations array
        /// and GetPropertyRelationInfo returning null.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(0);

            return infos;
        }

        /// <summary>
        /// Each call hands back a new initializer instance; separately, the entity constructor puts
        /// Guid.NewGuid into an empty key when an object is created.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            // The columns are added in the same order as the columns array; Unique on the key
            // column is also implied by the PrimaryKey set below.
            col = table.Columns.Add("OutlookSynchronizedUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
            col = table.Columns.Add("UserUid", typeof(System.Guid));
            col = table.Columns.Add("OutlookEntryID", typeof(System.String));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));

            // col still refers to the last column added, LastModifiedByUid, so only that column is
            // set here; the others keep the DataColumn default, which is also true.
            col.AllowDBNull = true;

            // Setting the primary key makes the DataTable reject a null or duplicate
            // OutlookSynchronizedUid, so every row needs a distinct key before it is added.
            table.PrimaryKey = new DataColumn[] { table.Columns["OutlookSynchronizedUid"] };
        }
        #endregion
        #region Direct Property Methods

        /// <summary>
        /// This is a linear scan with ordinal, case-sensitive comparison, so "userUid" does not
        /// match UserUid.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string p in columns)
            {
                if (p == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Five of the six columns are required; LastModifiedByUid is not, and neither is any
        /// unknown name.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "OutlookSynchronizedUid":
                return true;
                case "AppointmentUid":
                return true;
                case "UserUid":
                return true;
                case "OutlookEntryID":
                return true;
                case "LastModifiedDate":
                return true;
                default:
                    return false;
            }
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

        

        /// <summary>
        /// Every name gets -1 here and in the scale and precision methods, so no column declares a
        /// maximum size, scale or precision.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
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
                default:
                    return -1;
            }
        }

        

        /// <summary>
        /// Only LastModifiedDate is marked Local, which fits the entity storing it as UTC and
        /// exposing it in local time.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Local;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Gives the SQL type name for each of the six columns; an unknown name throws
        /// ApplicationException, whereas GetPropertyType passes unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "OutlookSynchronizedUid":
                    return "UNIQUEIDENTIFIER";

                case "AppointmentUid":
                    return "UNIQUEIDENTIFIER";

                case "UserUid":
                    return "UNIQUEIDENTIFIER";

                case "OutlookEntryID":
                    return "NVARCHAR";

                case "LastModifiedDate":
                    return "DATETIME";

                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";

                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "OutlookSynchronizedUid":
                    return typeof(System.Guid);

                case "AppointmentUid":
                    return typeof(System.Guid);

                case "UserUid":
                    return typeof(System.Guid);

                case "OutlookEntryID":
                    return typeof(System.String);

                case "LastModifiedDate":
                    return typeof(System.DateTime);

                case "LastModifiedByUid":
                    return typeof(System.Guid);

                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Always null, since no column here is declared as a relation.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        { 
            return null;
        }

        #endregion
        #region Util
        /// <summary>
        /// Every name throws, including the six real columns, because no property defines an XML
        /// root name here.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion
        /// <summary>
        /// The columns and attributes arrays hold the same six names in the same order, starting
        /// with the single key column.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "OutlookSynchronizedUid" };
        private static readonly String[] columns = new String[] { "OutlookSynchronizedUid", "AppointmentUid", "UserUid", "OutlookEntryID", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly String[] attributes = new String[] { "OutlookSynchronizedUid", "AppointmentUid", "UserUid", "OutlookEntryID", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly String[] relations = new String[] {  };
        private static readonly String[] uniqueindexes = new String[] {  };
        private static readonly String[] largeProperties = new String[] {  };
        /// <summary>
        /// An empty dictionary shared by all instances; nothing is added to it here.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, System.Type> classMaps = null;

    }
}
