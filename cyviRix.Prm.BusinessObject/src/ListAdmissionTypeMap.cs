/*
 * Describes how ListAdmissionType maps to its table: table and column names, the Guid primary key
 * with a new-Guid initializer, SQL type names, CLR types, sizes, precision, required flags and UTC
 * handling per column, and the one relation to SuperbillUB on AdmissionTypeUid. WriteBasicSchema
 * and WriteRelations build the matching DataTable columns, key and DataRelation inside a DataSet,
 * while GetRelationInfos supplies the RelationInfo that the entity looks up by name. The name
 * arrays are static and shared by every instance of the map.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections.Specialized;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListAdmissionTypeMap : EntityMap
	{
        /// <summary>
        /// Wraps the given entities in a typed list; a null input yields an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListAdmissionType> ol = new EntityObjectList<ListAdmissionType>();
            if (list != null)
                ol.AddRange(list);
            return ol;
        }
		#region Private Variables
		private static readonly string[] pkcolumns = new string [] {"AdmissionTypeUid"};
		/// <summary>
		/// columns and attributes list the same nine names in the same order; HasColumn scans
		/// columns, so a name counts as a column only if it appears here.
		/// </summary>
		private static readonly string[] columns = new string [] {"AdmissionTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string [] {"AdmissionTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string [] {"SuperbillUBAdmissionType"};
		private static readonly string[] uniqueindexes = new string [] {};
		private static readonly string[] largeProperties = new string [] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map is set: ClassMaps and ClassMapColumn both return null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion

		#region Public Properties
		public override Type ObjectType
		{
			get
			{
				return typeof(ListAdmissionType);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListAdmissionType>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ListAdmissionType";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return ListAdmissionTypeMap.pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return ListAdmissionTypeMap.columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return ListAdmissionTypeMap.attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return ListAdmissionTypeMap.relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return ListAdmissionTypeMap.largeProperties;
			}
		}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return ListAdmissionTypeMap.classMaps;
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
				return ListAdmissionTypeMap.uniqueindexes;
			}
		}

		/// <summary>
		/// No unique indexes are declared, so this returns null for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return ListAdmissionTypeMap.extendedProperties;
			}
		}
		#endregion

		#region Relations

		/// <summary>
		/// Builds a single RelationInfo keyed "SuperbillUBAdmissionType" that joins
		/// AdmissionTypeUid here to AdmissionTypeUid on SuperbillUB with Rule.None for update and
		/// delete; the key must match the name ListAdmissionTypeBase passes to GetRelationInfo.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
        {
			System.Collections.IDictionary dic = new System.Collections.Hashtable(1);
			dic.Add("SuperbillUBAdmissionType", new RelationInfo(Factory, typeof(ListAdmissionType), typeof(SuperbillUB), "AdmissionTypeUid", "AdmissionTypeUid", Rule.None, Rule.None));
			return dic;
        }

		#endregion

		#region Public Methods
		/// <summary>
		/// New rows get a fresh Guid key from this initializer; the entity constructor also fills
		/// AdmissionTypeUid with Guid.NewGuid when it is still DBNull.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
		    return new NewGuidPkInitializer();
		}

		/// <summary>
		/// ExternalID, ANSICode, Notes and LastModifiedByUid are set to allow null explicitly, and
		/// the other columns keep the DataColumn defaults. Assigning PrimaryKey at the end makes
		/// AdmissionTypeUid unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("AdmissionTypeUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("ANSICode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));			
			table.PrimaryKey = new DataColumn[] { table.Columns["AdmissionTypeUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The relation is added once per DataSet, checked by its name, and only when the
			// SuperbillUB table is already in the same DataSet; if it is absent, this call adds
			// nothing.
			if (table.DataSet.Relations["ListAdmissionType*SuperbillUB.AdmissionTypeUid"] == null && table.DataSet.Tables.Contains("SuperbillUB"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListAdmissionType*SuperbillUB.AdmissionTypeUid",
					table.DataSet.Tables["ListAdmissionType"].Columns["AdmissionTypeUid"],
					table.DataSet.Tables["SuperbillUB"].Columns["AdmissionTypeUid"]);
				// With Rule.None on both rules, updating or deleting a ListAdmissionType row does
				// not cascade to SuperbillUB rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive comparison against the nine column names, so "name" with a
		/// lowercase n returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in ListAdmissionTypeMap.columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// AdmissionTypeUid, Inactive, Name, UserDefined and LastModifiedDate are required; the
		/// four nullable columns and unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AdmissionTypeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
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
		/// ExternalID 25, Name 50 and ANSICode 10 match the VARCHAR columns; Notes, the non-string
		/// columns and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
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
		/// UserDefined is a TINYINT of precision 3, enough digits for its 0 to 255 range, which the
		/// Int16 CLR type also covers.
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

		/// <summary>
		/// Only LastModifiedDate is marked UTC, matching the entity property that stores UTC and
		/// returns local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType passes them to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AdmissionTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AdmissionTypeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "ANSICode":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name; the SuperbillUB link is described through GetRelationInfos
		/// instead.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Every call throws ApplicationException naming the requested property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
            throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
