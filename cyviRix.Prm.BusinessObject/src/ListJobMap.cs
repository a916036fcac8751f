/*
 * Maps the ListJob entity onto the "ListJob" table: its columns, its JobUid key, its relations to
 * UserPRM, JobNotification and JobSchedule, and the metadata for each property. It supplies static
 * name arrays, builds relation info objects, and writes the ADO.NET table schema and the DataSet
 * relations. It also answers per-property questions through switches on the property name. One
 * column appears in the columns and attributes arrays, in WriteBasicSchema, and in several
 * switches, so adding or renaming a column means editing every one of these places to keep them in
 * step.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListJobMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a typed ListJob list; a null argument yields an empty list
        /// rather than null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListJob> eos = new EntityObjectList<ListJob>();
            if (list != null) eos.AddRange(list);
            return eos;
        }

        public override System.Type ObjectType
        {
            get { return typeof(ListJob); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListJob>); }
        }

        public override string TableName
        {
            get { return "ListJob"; }
        }

        /// <summary>
        /// The single key column; WriteBasicSchema makes the same column the DataTable primary key,
        /// and GetPkInitializer supplies its values.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "JobUid" };
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Lists the same names in the same order as the attributes array below; HasColumn scans
        /// this array, so a name missing here is reported as not a column.
        /// </summary>
        private static readonly string[] columns = new string[] { "JobUid", "ExternalID", "Name", "Inactive", "Notes", "AssemblyQualifiedName", "UIAssemblyQualifiedName", "NotifyOnSuccess", "NotifyOnFailure", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "MemberUserUid"};
        public override string[] Columns
        {
            get { return columns; }
        }

        private static readonly string[] attributes = new string[] { "JobUid", "ExternalID", "Name", "Inactive", "Notes", "AssemblyQualifiedName", "UIAssemblyQualifiedName", "NotifyOnSuccess", "NotifyOnFailure", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "MemberUserUid"};
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// These names are the keys that GetRelationInfos adds to its table, so the two must match
        /// exactly.
        /// </summary>
        private static readonly string[] relations = new string[] { "MemberUser", "JobNotificationJob", "JobScheduleJob"};
        public override string[] Relations
		{
			get { return relations; }
		}

        /// <summary>
        /// No unique indexes are declared, which fits GetUniqueIndexColumns returning null for any
        /// index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        private static readonly string[] largeProperties = new string[] {};
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// A single static, empty dictionary that every ListJobMap instance shares, so anything
        /// added to it is visible through all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Both ClassMaps and ClassMapColumn return null for this map.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
        public override IDictionary<object, System.Type> ClassMaps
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
        /// Builds one RelationInfo for each name in the relations array. MemberUser links the
        /// UserPRM parent's PersonUid to this entity's MemberUserUid with no rules given. The other
        /// two links make ListJob the parent: JobUid joins to the child's JobUid, with update
        /// Rule.None and delete Rule.Cascade. These rules match the constraints that WriteRelations
        /// sets. Hashtable.Add throws on a duplicate key, so each name may appear only once.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary htRelationInfosByName = new Hashtable(3);
			htRelationInfosByName.Add("MemberUser", new RelationInfo(base.Factory, typeof(UserPRM), typeof(ListJob), "PersonUid", "MemberUserUid"));
			htRelationInfosByName.Add("JobNotificationJob", new RelationInfo(base.Factory, typeof(ListJob), typeof(JobNotification), "JobUid", "JobUid", Rule.None, Rule.Cascade));
			htRelationInfosByName.Add("JobScheduleJob", new RelationInfo(base.Factory, typeof(ListJob), typeof(JobSchedule), "JobUid", "JobUid", Rule.None, Rule.Cascade));
			return htRelationInfosByName;
		}

        /// <summary>
        /// Each new ListJob receives a freshly generated Guid as its JobUid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The column types here must match GetPropertyType. AllowDBNull is set explicitly on
        /// exactly the five columns that IsRequired reports as not required. JobUid is also marked
        /// Unique. The primary key is assigned only after all columns exist, because it refers to
        /// the JobUid column by name.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Define the columns of the table.
            DataColumn tmp;
            tmp = table.Columns.Add("JobUid", typeof(System.Guid));
            tmp.Unique = true;
            tmp = table.Columns.Add("ExternalID", typeof(string));
            tmp.AllowDBNull = true;
            tmp = table.Columns.Add("Name", typeof(string));
            tmp = table.Columns.Add("Inactive", typeof(bool));
            tmp = table.Columns.Add("Notes", typeof(string));
            tmp.AllowDBNull = true;
            tmp = table.Columns.Add("AssemblyQualifiedName", typeof(string));
            tmp = table.Columns.Add("UIAssemblyQualifiedName", typeof(string));
            tmp.AllowDBNull = true;
            tmp = table.Columns.Add("NotifyOnSuccess", typeof(bool));
            tmp = table.Columns.Add("NotifyOnFailure", typeof(bool));
            tmp = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            tmp.AllowDBNull = true;
            tmp = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            tmp = table.Columns.Add("UserDefined", typeof(System.Int16));
            tmp = table.Columns.Add("MemberUserUid", typeof(System.Guid));
            tmp.AllowDBNull = true;
            //Primary key
            table.PrimaryKey = new DataColumn[] { table.Columns["JobUid"] };
        }

        /// <summary>
        /// Adds each DataSet relation only when none with that name exists yet and the other table
        /// is already in the DataSet. Repeated calls therefore add nothing new, whereas a second
        /// Add with the same name would throw. The code reads table.DataSet, so the table must
        /// already belong to a DataSet. It also looks up Tables["ListJob"] by name rather than
        /// using the parameter. With Cascade on the two child links, deleting a ListJob row with
        /// JobUid X also deletes the JobNotification and JobSchedule rows whose JobUid is X. The
        /// UserPRM link cascades nothing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
			DataRelation relOwner;
			if (table.DataSet.Relations["UserPRM*ListJob.MemberUserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				relOwner = table.DataSet.Relations.Add("UserPRM*ListJob.MemberUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ListJob"].Columns["MemberUserUid"]);
				relOwner.ChildKeyConstraint.UpdateRule = Rule.None;
				relOwner.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListJob*JobNotification.JobUid"] == null && table.DataSet.Tables.Contains("JobNotification"))
			{
				relOwner = table.DataSet.Relations.Add("ListJob*JobNotification.JobUid", table.DataSet.Tables["ListJob"].Columns["JobUid"], table.DataSet.Tables["JobNotification"].Columns["JobUid"]);
				relOwner.ChildKeyConstraint.UpdateRule = Rule.None;
				relOwner.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListJob*JobSchedule.JobUid"] == null && table.DataSet.Tables.Contains("JobSchedule"))
			{
				relOwner = table.DataSet.Relations.Add("ListJob*JobSchedule.JobUid", table.DataSet.Tables["ListJob"].Columns["JobUid"], table.DataSet.Tables["JobSchedule"].Columns["JobUid"]);
				relOwner.ChildKeyConstraint.UpdateRule = Rule.None;
				relOwner.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
        
        /// <summary>
        /// Runs a linear, case-sensitive comparison against the columns array, so "JobUid" returns
        /// true but "jobuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
                if (col == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// The required set is the complement of the columns flagged AllowDBNull in
        /// WriteBasicSchema. Any name not listed, including unknown names, counts as not required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "JobUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "AssemblyQualifiedName":
                    return true;
                case "NotifyOnSuccess":
                    return true;
                case "NotifyOnFailure":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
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
		/// Gives character limits only for the four VARCHAR columns. Every other name, such as the
		/// TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 256;
				case "AssemblyQualifiedName":
					return 1024;
				case "UIAssemblyQualifiedName":
					return 1024;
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

        /// <summary>
        /// Only UserDefined has a precision, 3; every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns database type names that pair with GetPropertyType, for example UserDefined is
        /// TINYINT in the database and Int16 in .NET. Unlike GetPropertyType, an unknown name
        /// throws ApplicationException here instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "JobUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "AssemblyQualifiedName":
                    return "VARCHAR";
                case "UIAssemblyQualifiedName":
                    return "VARCHAR";
                case "NotifyOnSuccess":
                    return "BIT";
                case "NotifyOnFailure":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
                case "MemberUserUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names fall through to the base implementation rather than throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "JobUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Notes":
                    return typeof(string);
                case "AssemblyQualifiedName":
                    return typeof(string);
                case "UIAssemblyQualifiedName":
                    return typeof(string);
                case "NotifyOnSuccess":
                    return typeof(bool);
                case "NotifyOnFailure":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "UserDefined":
                    return typeof(System.Int16);
                case "MemberUserUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// MemberUserUid is the only property with relation info. The object built here matches the
        /// "MemberUser" entry in GetRelationInfos, but a new instance is created on every call.
        /// Every other property returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "MemberUserUid":
                    return new RelationInfo(base.Factory, typeof(UserPRM), typeof(ListJob), "PersonUid", "MemberUserUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// The switch has no cases, so every property name throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
	}
}
