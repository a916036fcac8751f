/*
 * Describes the JobNotification table to the Neo entity framework: its Guid key, seven columns,
 * three foreign-key links to ListJob, ListUserGroup and UserPRM, and per-property metadata. The
 * static arrays behind the overridden properties are shared by every instance of the map. The same
 * three links appear three times: by relation name in GetRelationInfos, by foreign-key property in
 * GetPropertyRelationInfo, and as DataSet relations in WriteRelations, so a change to one must be
 * repeated in the others. WriteRelations looks up columns that WriteBasicSchema adds, so the
 * table's columns need to exist before relations are written.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;

    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    using cyviRix.Prm.BusinessObject;

    using Framework;


    #region JobNotificationMap
    /// <summary>
    /// The getters below return the static arrays themselves, not copies, so a caller that writes
    /// into a returned array changes it for every instance of the map.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class JobNotificationMap : EntityMap
    {
        #region pkcolumns
        /// <summary>
        /// Holds one column, the same one WriteBasicSchema sets as the DataTable primary key.
        /// </summary>
        private readonly static string[] pkcolumns = new string[]{
			"JobNotificationUid",
			};
        #endregion

        #region Columns
        /// <summary>
        /// Holds the same names in the same order as attributes below; HasColumn searches only this
        /// array.
        /// </summary>
        private readonly static string[] columns = new string[]{
			"JobNotificationUid",
			"JobUid",
			"MemberUserUid",
			"MemberUserGroupUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			"UserDefined",
			};
        #endregion

        #region Attributes
        private readonly static string[] attributes = new string[]{
			"JobNotificationUid",
			"JobUid",
			"MemberUserUid",
			"MemberUserGroupUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			"UserDefined",
			};
        #endregion

        #region Relations
        /// <summary>
        /// Each name here must match a key added in GetRelationInfos.
        /// </summary>
        private readonly static string[] relations = new string[]{
			"Job",
			"MemberUserGroup",
			"MemberUser"
			};
        #endregion

        #region uniqueindexes
        /// <summary>
        /// Empty, which agrees with GetUniqueIndexColumns returning null for any index name.
        /// </summary>
        private readonly static string[] uniqueindexes = new string[]{
			};
        #endregion

        #region largeProperties
        private readonly static string[] largeProperties = new string[]{};
        #endregion

        #region extendedProperties
        readonly static StringDictionary extendedProperties = new StringDictionary();
        #endregion

        #region classMaps
        /// <summary>
        /// Null, together with ClassMapColumn returning null.
        /// </summary>
        readonly static IDictionary<object,Type> classMaps = null;
        #endregion

        #region CreateEntityList()
        /// <summary>
        /// A null list yields an empty typed list rather than null; otherwise every entry is added
        /// to the new container.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<JobNotification> container = new EntityObjectList<JobNotification>();
            if (list != null)
            {
                container.AddRange(list);
            }
            return container;
        }

        public override Type ObjectType
        {
            get { return typeof(JobNotification); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<JobNotification>); }
        }

        public override string TableName
        {
            get { return "JobNotification"; }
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

        #region commands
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
        #endregion commands

        public override string DatabaseSuffix
        {
            get { return "" ; }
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
        /// Returns null for every name, since no unique indexes are declared.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
	}

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        #endregion

        #region _relationInfos
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 3 matches the three relations. The fourth and fifth RelationInfo arguments
            // are the parent and child column names, the same pairs that WriteRelations links,
            // such as UserGroupUid to MemberUserGroupUid.
            IDictionary temp = new Hashtable(3);
			temp.Add("Job", new RelationInfo(this.Factory, typeof(ListJob), typeof(JobNotification), "JobUid", "JobUid"));
			temp.Add("MemberUserGroup", new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(JobNotification), "UserGroupUid", "MemberUserGroupUid"));
			temp.Add("MemberUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(JobNotification), "PersonUid", "MemberUserUid"));

            return temp;
        }
        #endregion

        #region _pkinitializer
        /// <summary>
        /// Keys come from NewGuidPkInitializer, matching the Guid type of JobNotificationUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        #endregion

        #region WriteSchema()
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn dc;

			// Marked unique here and made the primary key at the end of the method.
			dc = table.Columns.Add("JobNotificationUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("JobUid", typeof(System.Guid));
			// MemberUserUid and MemberUserGroupUid accept DBNull, which agrees with IsRequired
			// returning false for both.
			dc = table.Columns.Add("MemberUserUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("MemberUserGroupUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// Stored as Int16, while GetPropertyTypeName reports TINYINT and GetPropertyPrecision
			// reports 3 for this column.
			dc = table.Columns.Add("UserDefined", typeof(System.Int16));
            // Set only after all columns exist, because it refers to the added column by name.
            table.PrimaryKey = new DataColumn[] {
						table.Columns["JobNotificationUid"],
						};
        }

        protected override void WriteRelations(DataTable table)
        {
			DataRelation dr;
            // Both conditions are needed: the name check stops a second call from adding a
            // relation with a duplicate name, and the table check skips the relation when ListJob
            // is not yet in the DataSet.
            if (table.DataSet.Relations["ListJob*JobNotification.JobUid"] == null && table.DataSet.Tables.Contains("ListJob"))
            {
				dr = table.DataSet.Relations.Add("ListJob*JobNotification.JobUid",
					table.DataSet.Tables["ListJob"].Columns["JobUid"],
					table.DataSet.Tables["JobNotification"].Columns["JobUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade means deleting a ListJob row in the DataSet also deletes its
				// JobNotification rows.
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Same guarded pattern, linking ListUserGroup.UserGroupUid to MemberUserGroupUid.
            if (table.DataSet.Relations["ListUserGroup*JobNotification.MemberUserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
            {
				dr = table.DataSet.Relations.Add("ListUserGroup*JobNotification.MemberUserGroupUid",
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
					table.DataSet.Tables["JobNotification"].Columns["MemberUserGroupUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// No cascade here, so deleting a user group row does not remove its notification
				// rows.
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Links UserPRM.PersonUid to MemberUserUid, again without cascade on delete.
            if (table.DataSet.Relations["UserPRM*JobNotification.MemberUserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
            {
				dr = table.DataSet.Relations.Add("UserPRM*JobNotification.MemberUserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["JobNotification"].Columns["MemberUserUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        #endregion

        #region WriteInfo()
        /// <summary>
        /// Linear, case-sensitive scan of columns; "jobuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }
		/// <summary>
		/// Every column except MemberUserUid and MemberUserGroupUid is required; unknown names
		/// return false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "JobNotificationUid":
					return true;
				case "JobUid":
					return true;
				case "LastModifiedDate":
					return true;
				case "LastModifiedByUid":
					return true;
				case "UserDefined":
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
		/// No property declares a maximum size, so every name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only UserDefined has a precision; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate gets no special date handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
		/// to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "JobNotificationUid":
					return "UNIQUEIDENTIFIER";
				case "JobUid":
					return "UNIQUEIDENTIFIER";
				case "MemberUserUid":
					return "UNIQUEIDENTIFIER";
				case "MemberUserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names fall through to the base implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "JobNotificationUid":
					return typeof(System.Guid);
				case "JobUid":
					return typeof(System.Guid);
				case "MemberUserUid":
					return typeof(System.Guid);
				case "MemberUserGroupUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Keyed by the foreign-key property rather than the relation name, and builds a new
		/// RelationInfo on each call; non-key properties return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "JobUid":
					return new RelationInfo(this.Factory, typeof(ListJob), typeof(JobNotification), "JobUid", "JobUid");
				case "MemberUserGroupUid":
					return new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(JobNotification), "UserGroupUid", "MemberUserGroupUid");
				case "MemberUserUid":
					return new RelationInfo(this.Factory, typeof(UserPRM), typeof(JobNotification), "PersonUid", "MemberUserUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every name, including the declared columns, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
        #endregion
    }
    #endregion
}
