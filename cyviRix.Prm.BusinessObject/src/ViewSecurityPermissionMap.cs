namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    
    
    /// <summary>
    /// Schema map for the ViewSecurityPermission view, keyed by Uid; SecurityUid links a row to an
    /// item in ViewSecurity.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSecurityPermissionMap : Neo.Framework.EntityMap
    {
        private readonly static string[] pkcolumns = new String[] {
                "Uid"};
        
        /// <summary>
        /// Columns and attributes must stay in step with WriteBasicSchema and the switches below.
        /// </summary>
        private readonly static string[] columns = new String[] {
                "Uid",
                "Name",
                "SecurityGroup",
                "PermissionMask",
                "SecurityUid",
                "Id",
                "ObjectSecurity"};
        
        private readonly static string[] attributes = new String[] {
                "Uid",
                "Name",
                "SecurityGroup",
                "PermissionMask",
                "SecurityUid",
                "Id",
                "ObjectSecurity"};
        
        private readonly static string[] relations = new String[0];
        
        private readonly static string[] uniqueindexes = new String[0];
        
        private readonly static string[] largeProperties = new String[0];
        
        private readonly static StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        /// <summary>
        /// Null because no subclass mapping is used for this view.
        /// </summary>
        private readonly static System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null list gives an empty typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission> r = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission>();
            if ((list != null))
            {
                r.AddRange(list);
            }
            return r;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.ViewSecurityPermission);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewSecurityPermission>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "ViewSecurityPermission";
            }
        }
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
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
        
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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
                return true;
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
            return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Name and Id are the only columns allowing DBNull, the same two IsRequired leaves out.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn dc;
            dc = table.Columns.Add("Uid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("Name", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("SecurityGroup", typeof(string));
            // PermissionMask and ObjectSecurity are 32-bit ints, matching INTEGER and precision 10
            // below.
            dc = table.Columns.Add("PermissionMask", typeof(int));
            dc = table.Columns.Add("SecurityUid", typeof(System.Guid));
            dc = table.Columns.Add("Id", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ObjectSecurity", typeof(int));
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["Uid"]};
        }
        
        /// <summary>
        /// Exact, case-sensitive name match.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if ((column == propName))
                {
                    return true;
                }
            }
            return false;
        }
        
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "Uid":
                    return true;
                
                case "SecurityGroup":
                    return true;
                
                case "PermissionMask":
                    return true;
                
                case "SecurityUid":
                    return true;
                
                case "ObjectSecurity":
                    return true;
                
                default:
                    return false;
            }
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
        /// Character limits for VARCHAR columns; -1 for columns with no declared size.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Name":
                    return 100;
                
                case "SecurityGroup":
                    return 50;
                
                case "Id":
                    return 50;
                
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        /// <summary>
        /// Precision 10 is the number of decimal digits in the largest 32-bit int, 2147483647.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "PermissionMask":
                    return 10;
                
                case "ObjectSecurity":
                    return 10;
                
                default:
                    return -1;
            }
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Unknown names throw here; GetPropertyType defers them to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "Uid":
                    return "UNIQUEIDENTIFIER";
                
                case "Name":
                    return "VARCHAR";
                
                case "SecurityGroup":
                    return "VARCHAR";
                
                case "PermissionMask":
                    return "INTEGER";
                
                case "SecurityUid":
                    return "UNIQUEIDENTIFIER";
                
                case "Id":
                    return "VARCHAR";
                
                case "ObjectSecurity":
                    return "INTEGER";
                
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "Uid":
                    return typeof(System.Guid);
                
                case "Name":
                    return typeof(string);
                
                case "SecurityGroup":
                    return typeof(string);
                
                case "PermissionMask":
                    return typeof(int);
                
                case "SecurityUid":
                    return typeof(System.Guid);
                
                case "Id":
                    return typeof(string);
                
                case "ObjectSecurity":
                    return typeof(int);
                
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        
        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
