/*
 * Describes the ViewAudit view to the EntityMap base: its name, the AuditUid key, sixteen columns,
 * and for each column the .NET type, SQL type, size, required flag and date handling.
 * WriteBasicSchema builds a DataTable with those columns. The switch-based methods answer
 * questions about a single column by name, so the arrays, the schema and every switch must list
 * the same names for lookups to agree. The map is flagged as a view with no relations, unique
 * indexes, class maps or large properties, and every lookup by name is case-sensitive.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Xml.XPath;
    using Neo.Core;
    using Neo.Framework;
    using Newtonsoft.Json;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Schema map for the read-only audit view; the key is AuditUid and no relations, unique
    /// indexes or large properties are declared.
    /// </summary>
    [ExcludeFromCodeCoverage()]
	public class ViewAuditMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a new EntityObjectList&lt;ViewAudit&gt;; with null input the
		/// list is simply empty.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewAudit>();
			if (list != null)
			{
				ret.AddRange(list);
			}
			return ret;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewAudit); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewAudit>); }
		}

		public override string TableName
		{
			// This name is also what ViewAuditBase passes as its read-lock key through
			// emap.TableName.
			get { return "ViewAudit"; }
		}

		/// <summary>
		/// Single-column key; it matches the Unique flag and the PrimaryKey set for AuditUid in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = { 
                                                   "AuditUid",
		};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The same sixteen names appear in columns and attributes; keep them in step with
		/// WriteBasicSchema and the per-property switches.
		/// </summary>
		private static readonly string[] columns = {
                                                   "AuditUid",
                                                "Type",
                                                "TableName",
                                                "RowPrimaryUid",
                                                "Changes",
                                                "Workstation",
                                                "UserUid",
                                                "ChangeDate",
                                                "LastModifiedDate",
                                                "Inactive",
                                                "UserName",
                                                "PatientUid",
                                                "PatientName",
                                                "ExternalID",
                                                "Description",
                                                "Source",
		};
		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes = { 
                                                   "AuditUid",
                                                "Type",
                                                "TableName",
                                                "RowPrimaryUid",
                                                "Changes",
                                                "Workstation",
                                                "UserUid",
                                                "ChangeDate",
                                                "LastModifiedDate",
                                                "Inactive",
                                                "UserName",
                                                "PatientUid",
                                                "PatientName",
                                                "ExternalID",
                                                "Description",
                                                "Source",
		};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// No relations are declared, which agrees with the empty GetRelationInfos table and the
		/// null returned by GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = 	{
	};
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = {
			
		};
		private static readonly string[] largeProperties = {
		};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Static, so one dictionary is shared by every ViewAuditMap instance; it starts empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Null rather than an empty dictionary, matching ClassMapColumn returning null; ObjectType
		/// is the only entity type this map names.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marked as a view; the custom insert, update and delete command flags below are all
		/// false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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
			get { return false;	}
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
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, consistent with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary aDict = new Hashtable(0);
			return aDict;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is created on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Required columns Type, Workstation, ChangeDate and LastModifiedDate leave AllowDBNull at
		/// its default; keep them matched with IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
				DataColumn c;
			c = table.Columns.Add("AuditUid", typeof(System.Guid)); 
                        c.Unique = true;
			// DataColumn.AllowDBNull defaults to true, so leaving it unset here does not make the
			// table reject DBNull. The same applies to Workstation, ChangeDate and
			// LastModifiedDate; their required status is reported only through IsRequired.
			c = table.Columns.Add("Type", typeof(String));
			c = table.Columns.Add("TableName", typeof(String)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("RowPrimaryUid", typeof(System.Guid)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("Changes", typeof(String)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("Workstation", typeof(String)); 
			c = table.Columns.Add("UserUid", typeof(System.Guid)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("ChangeDate", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Inactive is the only Boolean column. Its SQL type is BIT, and ViewAuditBase reads it
			// through both Inactive and InactiveNull.
			c = table.Columns.Add("Inactive", typeof(System.Boolean)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("UserName", typeof(String)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("PatientUid", typeof(System.Guid)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("PatientName", typeof(String)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("ExternalID", typeof(String)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("Description", typeof(String)); 
                        c.AllowDBNull = true; 	
			c = table.Columns.Add("Source", typeof(String)); 
                        c.AllowDBNull = true; 	
			// Making AuditUid the primary key also sets its AllowDBNull to false. Unlike the other
			// required columns, the table itself therefore rejects a missing key.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["AuditUid"],
			};        
		}

		/// <summary>
		/// Ordinal, case-sensitive linear scan: "AuditUid" is found, "audituid" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in Columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Type, Workstation, ChangeDate and LastModifiedDate are required here, while IsComplete
		/// checks only AuditUid, Type, Workstation and ChangeDate.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
                  // AuditUid is reported as required as well as being the key.
                  case "AuditUid":
            case "Type":
              case "Workstation":
              case "ChangeDate":
            case "LastModifiedDate":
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
            switch (propName)
            {
                default:
                    return false;
            }
        }

		/// <summary>
		/// UserName and PatientName allow 101 characters, Description 2000; -1 means no limit is
		/// reported, which covers TEXT Changes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Lengths are in characters for the VARCHAR columns. The Guid, date and Boolean
				// columns also fall through to -1.
				case "Type":
					return 25;
                case "TableName":
					return 50;
                case "Workstation":
					return 50;
				case "UserName":
					return 101;
				case "PatientName":
					return 101;
				case "ExternalID":
					return 25;
				case "Description":
					return 2000;
				case "Source":
					return 64;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column has a numeric scale, so every name, known or not, returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Likewise, precision is -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

        /// <summary>
        /// ChangeDate and LastModifiedDate are UTC in storage, which is why the ViewAudit getters
        /// convert them to local time.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			// Exact comparison: "ChangeDate" gives Utc, while "changedate" or any unknown name
			// gives Local.
			if (propName == "ChangeDate") {
				return DateTimeBehavior.Utc;
			}
			if (propName == "LastModifiedDate") {
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
        /// base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch (propName)
			{
				case "AuditUid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "VARCHAR";
				case "TableName":
					return "VARCHAR";
				case "RowPrimaryUid":
					return "UNIQUEIDENTIFIER";
				case "Changes":
					return "TEXT";
				case "Workstation":
					return "VARCHAR";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "ChangeDate":
					return "DATETIME";
				case "LastModifiedDate":
					return "DATETIME";
				// BIT pairs with the Boolean type that GetPropertyType reports for Inactive.
				case "Inactive":
					return "BIT";
				case "UserName":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "PatientName":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				// Description is VARCHAR, limited to 2000 characters by GetPropertyMaxSize, unlike
				// Changes, which is TEXT.
				case "Description":
					return "VARCHAR";
				case "Source":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
        }

        public override System.Type GetPropertyType(string propName)
        {
			switch (propName)
			{
				case "AuditUid":
					return typeof(System.Guid);
				case "Type":
					return typeof(string);
				case "TableName":
					return typeof(string);
				case "RowPrimaryUid":
					return typeof(System.Guid);
				case "Changes":
					return typeof(string);
				case "Workstation":
					return typeof(string);
				case "UserUid":
					return typeof(System.Guid);
				case "ChangeDate":
					return typeof(System.DateTime);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserName":
					return typeof(string);
				case "PatientUid":
					return typeof(System.Guid);
				case "PatientName":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "Description":
					return typeof(string);
				case "Source":
					return typeof(string);
				default:
					// Names outside the sixteen columns are resolved by the base EntityMap.
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// No property has an XML root name, so this throws for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
    }
}
