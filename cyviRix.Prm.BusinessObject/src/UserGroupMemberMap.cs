/*
 * Describes how UserGroupMember objects map onto the UserGroupMember table: columns, primary key,
 * relations, per-property metadata and the ADO.NET schema. Static arrays back Columns, Attributes,
 * Relations and PrimaryKeyColumns, and HasColumn scans the same columns array. WriteBasicSchema
 * defines the DataTable columns and primary key. WriteRelations then links the table to
 * ListUserGroup and Person when those tables are already in the DataSet. Relation information is
 * built with the same arguments in two places: keyed by relation name in GetRelationInfos, and by
 * foreign key column in GetPropertyRelationInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserGroupMemberMap: EntityMap
    {
        /// <summary>
        /// A null source yields an empty typed list rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var eoList = new EntityObjectList<UserGroupMember>();
            if (list != null) eoList.AddRange(list);
            return eoList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(UserGroupMember);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<UserGroupMember>);
            }
        }

        public override string TableName
        {
            get
            {
                return "UserGroupMember";
            }
        }

        /// <summary>
        /// Single-column key; UserGroupMemberFactory.CreateObject passes exactly one value to match
        /// it.
        /// </summary>
        static readonly string[] pkcolumns = new string[1]
            {
                "ExtentUserGroupUid"
            }
        ;

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Holds the same names in the same order as the attributes array, so each property maps to
        /// a column of the same name.
        /// </summary>
        static readonly string[] columns = new string[7]
            {
                "ExtentUserGroupUid",
                "UserGroupUid",
                "MemberUserUid",
                "MemberUserGroupUid",
                "UserDefined",
                "LastModifiedDate",
                "LastModifiedByUid"
            }
        ;

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        static readonly string[] attributes = new string[7]
            {
                "ExtentUserGroupUid",
                "UserGroupUid",
                "MemberUserUid",
                "MemberUserGroupUid",
                "UserDefined",
                "LastModifiedDate",
                "LastModifiedByUid"
            }
        ;

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// These names must match the keys in GetRelationInfos and the names the entity constructor
        /// registers with AddRelation.
        /// </summary>
        static readonly string[] relations = new string[3]
            {
                "UserGroup",
                "MemberUserGroup",
                "MemberUser"
            }
        ;

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// No unique index is listed apart from the primary key; GetUniqueIndexColumns returns null
        /// for any name.
        /// </summary>
        static readonly string[] uniqueindexes = new string[0]
            {
            }
        ;

        static readonly string[] largeProperties = new string[0] 
                                                                { 
                                                                }
        ;
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// No class map is defined; ClassMaps and ClassMapColumn both return null.
        /// </summary>
        static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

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
                return false;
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

        static readonly StringDictionary extendedProperties = new StringDictionary()
                    {
                       
                    };

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Each RelationInfo takes the factory, the related type, this entity type, the related
        /// type's key column and this table's foreign key column. UserGroup and MemberUserGroup
        /// both point at ListUserGroup.UserGroupUid and differ only in the local column.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relinfos = new Hashtable(3);

            relinfos.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(UserGroupMember), "UserGroupUid", "UserGroupUid"));
            relinfos.Add("MemberUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(UserGroupMember), "UserGroupUid", "MemberUserGroupUid"));
            relinfos.Add("MemberUser", new RelationInfo(Factory, typeof(Person), typeof(UserGroupMember), "PersonUid", "MemberUserUid"));

            return relinfos;

        }

        /// <summary>
        /// New objects get their Guid primary key from NewGuidPkInitializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// Only ExtentUserGroupUid is marked unique and made the primary key. AllowDBNull is set
        /// explicitly only on the three optional Guid columns; the other columns keep the
        /// DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("ExtentUserGroupUid", typeof(System.Guid));
            column.Unique = true;

            column = table.Columns.Add("UserGroupUid", typeof(System.Guid));
            column = table.Columns.Add("MemberUserUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("MemberUserGroupUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
            table.PrimaryKey = new DataColumn[] { table.Columns["ExtentUserGroupUid"] };
        }

        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the parent
        /// table is already in the DataSet. Calling this again, or before the parent table is
        /// present, adds nothing. UpdateRule is None on all three, so changing a parent key does
        /// not rewrite child keys.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            if (table.DataSet.Relations["ListUserGroup*UserGroupMember.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))  // this one is conditional
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*UserGroupMember.UserGroupUid", 
                                            table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
                                            table.DataSet.Tables[TableName].Columns["UserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a ListUserGroup row deletes every UserGroupMember row whose
                // UserGroupUid matches it.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUserGroup*UserGroupMember.MemberUserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))  // this one is conditional
            {
                relation = table.DataSet.Relations.Add("ListUserGroup*UserGroupMember.MemberUserGroupUid", 
                                            table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
                                            table.DataSet.Tables[TableName].Columns["MemberUserGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Unlike the owning-group relation, deleting a group referenced as a member group
                // does not cascade to these rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Person*UserGroupMember.MemberUserUid"] == null && table.DataSet.Tables.Contains("Person"))  // this one is conditional
            {
                relation = table.DataSet.Relations.Add("Person*UserGroupMember.MemberUserUid", 
                                            table.DataSet.Tables["Person"].Columns["PersonUid"],
                                            table.DataSet.Tables[TableName].Columns["MemberUserUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a Person likewise does not cascade to the member rows that reference
                // it.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the seven column names.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string c in columns)
            {
                if (c == propName) 
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Four properties are required; MemberUserUid, MemberUserGroupUid and LastModifiedByUid
        /// are optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "ExtentUserGroupUid": return true;
                case "UserGroupUid": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                default: return false;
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

        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            // Only UserDefined reports a precision, 3; every other property reports -1, as do max
            // size and scale for all properties.
            if (propName == "UserDefined") return 3;
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Matches the entity's LastModifiedDate accessors, which store UTC and expose local
            // time.
            if (propName == "LastModifiedDate") return DateTimeBehavior.Local;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
        /// base class for them.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "ExtentUserGroupUid": return "UNIQUEIDENTIFIER";
                case "UserGroupUid": return "UNIQUEIDENTIFIER";
                case "MemberUserUid": return "UNIQUEIDENTIFIER";
                case "MemberUserGroupUid": return "UNIQUEIDENTIFIER";
                case "UserDefined": return "TINYINT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "ExtentUserGroupUid":
                    return typeof(System.Guid);
                case "UserGroupUid":
                    return typeof(System.Guid);
                case "MemberUserUid":
                    return typeof(System.Guid);
                case "MemberUserGroupUid":
                    return typeof(System.Guid);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Keyed by foreign key column rather than relation name, this builds a new
            // RelationInfo on each call with the same arguments as GetRelationInfos. Other names,
            // the primary key included, return null.
            if (propName == "UserGroupUid") return new RelationInfo(Factory, typeof(ListUserGroup), typeof(UserGroupMember), "UserGroupUid", "UserGroupUid");
            if (propName == "MemberUserGroupUid") return new RelationInfo(Factory, typeof(ListUserGroup), typeof(UserGroupMember), "UserGroupUid", "MemberUserGroupUid");
            if (propName == "MemberUserUid") return new RelationInfo(Factory, typeof(Person), typeof(UserGroupMember), "PersonUid", "MemberUserUid");
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws ApplicationException for every name, known properties included.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

    }

}
