/*
 * Describes how the ListMessageRouting entity maps onto its table: column and property names, the
 * Guid primary key, database type names, size and precision limits, and the two child relations
 * keyed on MessageRoutingUid. WriteBasicSchema builds the in-memory DataTable columns from this
 * description. WriteRelations links that table to its child tables in the same DataSet. Property
 * lookups switch on the exact property name; most return -1, false or null for names they do not
 * list, while GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListMessageRoutingMap : EntityMap
	{
		/// <summary>
		/// Returns a typed list holding the given objects; a null input gives an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListMessageRouting> newList = new EntityObjectList<ListMessageRouting>();
			if (list != null) {
				newList.AddRange(list);
			}
			return newList;
		}
		static readonly string[] pkcolumns = new string[] {"MessageRoutingUid"};
		/// <summary>
		/// Columns and attributes hold the same ten names in the same order, one column per
		/// property.
		/// </summary>
		static readonly string[] columns = new string[] {"MessageRoutingUid", "ExternalID", "Name", "RoutingUserXML", "RoutingUserGroupXML", "Inactive", "Notes", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		static readonly string[] attributes = new string[]	{"MessageRoutingUid", "ExternalID", "Name", "RoutingUserXML", "RoutingUserGroupXML", "Inactive", "Notes", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// These names match the keys added in GetRelationInfos and the names the entity registers
		/// its relations under.
		/// </summary>
		static readonly string[] relations = new string[]	{"RelIntegrationPartnerDirectAddressMessageRouting", "RelProviderMessageRoutingMessageRouting"};
		static readonly string[] uniqueindexes = new string[]{};
		static readonly string[] largeProperties = new string[]{};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;
		public override Type ObjectType {
            get {
                return typeof(ListMessageRouting);
            }
        }
		public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ListMessageRouting>);
            }
        }
		public override string TableName {
            get {
                return "ListMessageRouting";
            }
        }
		public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
		public override string[] Columns {
            get {
                return columns;
            }
        }
		public override string[] Attributes {
            get {
                return attributes;
            }
        }
		public override string[] Relations {
            get {
                return relations;
            }
        }
		public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
		public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
		public override bool IsView {
            get {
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
		public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
		public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
		public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
		public override string DatabaseSuffix {
            get {
                return "";
            }
        }
		public override string ClassMapColumn {
            get {
                return null;
            }
        }
		public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
		public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

		/// <summary>
		/// Builds both relations from this entity's MessageRoutingUid to the same column on the
		/// child type. Both use Rule.None for updates and deletes, matching the rules the entity
		/// constructor passes to its relation objects.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
            IDictionary result = new System.Collections.Hashtable(2);
			result.Add("RelIntegrationPartnerDirectAddressMessageRouting", new RelationInfo(Factory, typeof(ListMessageRouting), typeof(RelIntegrationPartnerDirectAddress), "MessageRoutingUid", "MessageRoutingUid", Rule.None, Rule.None));
			result.Add("RelProviderMessageRoutingMessageRouting", new RelationInfo(Factory, typeof(ListMessageRouting), typeof(RelProviderMessageRouting), "MessageRoutingUid", "MessageRoutingUid", Rule.None, Rule.None));
            return result;
        }

		/// <summary>
		/// Each new key is a fresh Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

        /// <summary>
        /// MessageRoutingUid is both unique and the DataTable primary key. The two XML columns are
        /// plain strings here even though the entity exposes them as UidList.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("MessageRoutingUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RoutingUserXML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RoutingUserGroupXML", typeof(string));
			col.AllowDBNull = true;
			// Inactive, UserDefined and LastModifiedDate are the non-key columns that IsRequired
			// reports as required.
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["MessageRoutingUid"]};
        }

		/// <summary>
		/// Adds each DataRelation only when it is not yet in the DataSet and its child table has
		/// been added. A repeat call therefore adds nothing already present, and a relation to an
		/// absent child table is skipped. Rule.None on the child key constraint means changing or
		/// deleting a parent key takes no action on child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			if (table.DataSet.Relations["ListMessageRouting*RelIntegrationPartnerDirectAddress.MessageRoutingUid"] == null && table.DataSet.Tables.Contains("RelIntegrationPartnerDirectAddress")) {
				var relation = table.DataSet.Relations.Add("ListMessageRouting*RelIntegrationPartnerDirectAddress.MessageRoutingUid", table.DataSet.Tables["ListMessageRouting"].Columns["MessageRoutingUid"], table.DataSet.Tables["RelIntegrationPartnerDirectAddress"].Columns["MessageRoutingUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMessageRouting*RelProviderMessageRouting.MessageRoutingUid"] == null && table.DataSet.Tables.Contains("RelProviderMessageRouting")) {
				var relation = table.DataSet.Relations.Add("ListMessageRouting*RelProviderMessageRouting.MessageRoutingUid", table.DataSet.Tables["ListMessageRouting"].Columns["MessageRoutingUid"], table.DataSet.Tables["RelProviderMessageRouting"].Columns["MessageRoutingUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }

        /// <summary>
        /// Linear, case-sensitive scan of the ten column names.
        /// </summary>
        public override bool HasColumn(string propName) {
			foreach (string s in columns) {
				if (s == propName) {
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// The four properties listed here are the same ones the entity constructor fills with
        /// defaults for a new object.
        /// </summary>
        public override bool IsRequired(string propName) {
			switch (propName) {
				case "MessageRoutingUid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
        }

        public override bool IsHidden(string propName) {
			return false;
        }

        public override bool IsLargeProperty(string propName) {
			return false;
        }

        /// <summary>
        /// Only the two VARCHAR columns have a limit: 25 for ExternalID and 250 for Name. -1 means
        /// no limit is recorded, including for unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 250;
				default:
					return -1;
			}
        }

		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					return -1;
			}
        }

		/// <summary>
		/// UserDefined, a TINYINT, reports precision 3; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
        }

		/// <summary>
		/// Marks LastModifiedDate as UTC, in line with the entity converting it to UTC on write and
		/// to local time on read.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
        }

        /// <summary>
        /// Returns the database type name for each column. Unlike GetPropertyType, this throws
        /// ApplicationException for an unknown name instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "MessageRoutingUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "RoutingUserXML":
					return "XML";
				case "RoutingUserGroupXML":
					return "XML";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The two XML columns report UidList as their property type, which is what the entity's
		/// RoutingUserXML and RoutingUserGroupXML properties return.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "MessageRoutingUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "RoutingUserXML":
					return typeof(UidList);
				case "RoutingUserGroupXML":
					return typeof(UidList);
				case "Inactive":
					return typeof(bool);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
        }

		/// <summary>
		/// No property here is itself a relation, so every name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default:
					return null;
			}
        }


		/// <summary>
		/// Both XML properties share UidListBase.RootName as their root element name; any other
		/// name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				case "RoutingUserXML":
					return UidListBase.RootName;
				case "RoutingUserGroupXML":
					return UidListBase.RootName;
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}	
		}
	}
}
