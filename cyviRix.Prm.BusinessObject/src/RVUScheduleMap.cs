/*
 * Describes the RVUSchedule table to the Neo framework: its columns, key, relations, SQL types,
 * sizes and the in-memory DataTable schema. Static arrays back the list-valued overrides, and each
 * of the eleven column names appears in columns, attributes and both type switches.
 * WriteBasicSchema lays out the columns and primary key. WriteRelations then links this table to
 * FeeSchedulePeriod and RVUScheduleValue in the shared DataSet, but only once those tables are
 * present. Per-property methods answer by name through a switch. For unknown names they fall back
 * to -1, false, null, a base call or an exception, depending on the method.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 612 // Disable 'obsolete' warnings, meaning "This method is obsolete", safe to ignore
#pragma warning disable 1574 // Disable unresolved XML comment warning generated when referring to non-public resolved references

    [ExcludeFromCodeCoverage]
    public class RVUScheduleMap : EntityMap
    {
        #region Private static properties

        /// <summary>
        /// The single primary-key column, which WriteBasicSchema also sets as the DataTable
        /// PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = { "RVUScheduleUid" };
        /// <summary>
        /// Column names in table order; HasColumn scans this array, so any name missing here
        /// reports false.
        /// </summary>
        private static readonly string[] columns = { "RVUScheduleUid", "Name", "ExternalID", "ConversionFactor", "WorkGPCI", "PEGPCI", "MPGPCI", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Holds the same eleven names as columns, in the same order, exposed through Attributes.
        /// </summary>
        private static readonly string[] attributes = { "RVUScheduleUid", "Name", "ExternalID", "ConversionFactor", "WorkGPCI", "PEGPCI", "MPGPCI", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Relation names; each one has a matching entry built in GetRelationInfos and a
        /// DataRelation added in WriteRelations.
        /// </summary>
        private static readonly string[] relations = { "FeeSchedulePeriodRVUSchedule", "RVUScheduleValueRVUSchedule"};
        /// <summary>
        /// Empty, so UniqueIndexes yields no names and GetUniqueIndexColumns has nothing to match.
        /// </summary>
        private static readonly string[] uniqueindexes = {  };

        private static readonly string[] largeProperties = {  };
        
        /// <summary>
        /// Static, so every map instance returns the same dictionary from ExtendedProperties;
        /// nothing in this class adds entries.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        #endregion

        /// <summary>
        /// A null list gives an empty EntityObjectList&lt;RVUSchedule&gt; rather than an exception.
        /// Otherwise the given objects are copied into a new typed list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
        	EntityObjectList<RVUSchedule> newList = new EntityObjectList<RVUSchedule>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
        }


		#region EntityMap Overrides

        public override Type ObjectType { get { return typeof(RVUSchedule); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RVUSchedule>); } }
		public override string TableName { get { return "RVUSchedule"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// Stays null and is paired with a null ClassMapColumn below.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix {get { return ""; }}
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// The switch has no cases, so every index name, known or not, returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
            }

            return null;
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a new Hashtable on every call, both entries joined on RVUScheduleUid.
		/// FeeSchedulePeriod uses Rule.None for update and delete, so its rows are left alone when
		/// a schedule changes. RVUScheduleValue uses Rule.Cascade, so in a DataSet a deleted or
		/// re-keyed schedule carries its value rows with it. These rules match the ones
		/// WriteRelations puts on the DataRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
            IDictionary relations = new Hashtable(2);
			relations.Add("FeeSchedulePeriodRVUSchedule", new Neo.Core.Util.RelationInfo(Factory, typeof(RVUSchedule), typeof(FeeSchedulePeriod), "RVUScheduleUid", "RVUScheduleUid", Rule.None, Rule.None));
			relations.Add("RVUScheduleValueRVUSchedule", new Neo.Core.Util.RelationInfo(Factory, typeof(RVUSchedule), typeof(RVUScheduleValue), "RVUScheduleUid", "RVUScheduleUid", Rule.Cascade, Rule.Cascade));
            return relations;
        }

		public override IPkInitializer GetPkInitializer()
		{
		    // Every new RVUSchedule gets its key from NewGuidPkInitializer rather than from the
		    // caller.
		    return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Only RVUScheduleUid is marked unique. ExternalID, Notes and LastModifiedByUid allow
		/// DBNull, and these are exactly the columns IsRequired does not list.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("RVUScheduleUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConversionFactor", typeof(decimal));
			column = table.Columns.Add("WorkGPCI", typeof(decimal));
			column = table.Columns.Add("PEGPCI", typeof(decimal));
			column = table.Columns.Add("MPGPCI", typeof(decimal));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
            // Set after every column has been added, so the key column already exists when it is
            // looked up by name.
            table.PrimaryKey = new DataColumn[] { table.Columns["RVUScheduleUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// The name check keeps a repeated call from adding a second relation with the same
			// name, which DataRelationCollection.Add rejects. The Contains check skips the link
			// until FeeSchedulePeriod is loaded into the same DataSet.
			if ((table.DataSet.Relations["RVUSchedule*FeeSchedulePeriod.RVUScheduleUid"] == null) && (table.DataSet.Tables.Contains("FeeSchedulePeriod")))
			{
				relation = table.DataSet.Relations.Add("RVUSchedule*FeeSchedulePeriod.RVUScheduleUid", table.DataSet.Tables["RVUSchedule"].Columns["RVUScheduleUid"], table.DataSet.Tables["FeeSchedulePeriod"].Columns["RVUScheduleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Same guard for RVUScheduleValue. Its child constraint cascades both updates and
			// deletes, matching the Rule.Cascade entry in GetRelationInfos.
			if ((table.DataSet.Relations["RVUSchedule*RVUScheduleValue.RVUScheduleUid"] == null) && (table.DataSet.Tables.Contains("RVUScheduleValue")))
			{
				relation = table.DataSet.Relations.Add("RVUSchedule*RVUScheduleValue.RVUScheduleUid", table.DataSet.Tables["RVUSchedule"].Columns["RVUScheduleUid"], table.DataSet.Tables["RVUScheduleValue"].Columns["RVUScheduleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear scan using ordinal, case-sensitive string equality. "name" returns false, and so
		/// do relation names such as FeeSchedulePeriodRVUSchedule.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Eight columns are required. ExternalID, Notes, LastModifiedByUid and any unknown name
		/// fall to the default and return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RVUScheduleUid":
				{
					return true;
				}
				case "Name":
				{
					return true;
				}
				case "ConversionFactor":
				{
					return true;
				}
				case "WorkGPCI":
				{
					return true;
				}
				case "PEGPCI":
				{
					return true;
				}
				case "MPGPCI":
				{
					return true;
				}
				case "Inactive":
				{
					return true;
				}
				case "LastModifiedDate":
				{
					return true;
				}
				default:
				{
					return false;
				}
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
		/// Lengths are given only for the two VARCHAR columns: Name 50 and ExternalID 25. Every
		/// other name, including the TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
				{
					return 50;
				}
				case "ExternalID":
				{
					return 25;
				}
				default:
				{
					return -1;
				}
			}
		}
		
		/// <summary>
		/// Scale 3 applies to the three GPCI decimals. With precision 5 from GetPropertyPrecision,
		/// that leaves two digits before the point: 12.345 fits, but 123.45 does not.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "WorkGPCI":
				{
					return 3;
				}
				case "PEGPCI":
				{
					return 3;
				}
				case "MPGPCI":
				{
					return 3;
				}
				default:
				{
					return -1;
				}
			}
		}
		
		/// <summary>
		/// ConversionFactor reports precision 19 but has no scale entry, so GetPropertyScale gives
		/// -1 for it.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "ConversionFactor":
				{
					return 19;
				}
				case "WorkGPCI":
				{
					return 5;
				}
				case "PEGPCI":
				{
					return 5;
				}
				case "MPGPCI":
				{
					return 5;
				}
				default:
				{
					return -1;
				}
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is treated as UTC; every other name, including unknown ones, gets
		/// Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
				{
					return DateTimeBehavior.Utc;
				}
			}
			return DateTimeBehavior.Local;
		}
		
		/// <summary>
		/// SQL type names for the eleven columns. Unlike the size, scale and precision lookups, an
		/// unknown name here throws ApplicationException instead of returning a sentinel.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RVUScheduleUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "Name":
				{
					return "VARCHAR";
				}
				case "ExternalID":
				{
					return "VARCHAR";
				}
				case "ConversionFactor":
				{
					return "MONEY";
				}
				case "WorkGPCI":
				{
					return "DECIMAL";
				}
				case "PEGPCI":
				{
					return "DECIMAL";
				}
				case "MPGPCI":
				{
					return "DECIMAL";
				}
				case "Notes":
				{
					return "TEXT";
				}
				case "Inactive":
				{
					return "BIT";
				}
				case "LastModifiedDate":
				{
					return "DATETIME";
				}
				case "LastModifiedByUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				default:
				{
					throw new ApplicationException("Unable to find property " + propName);
				}
			}
		}
		
		/// <summary>
		/// Unknown names fall through to the base EntityMap implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RVUScheduleUid":
				{
					return typeof(System.Guid);
				}
				case "Name":
				{
					return typeof(System.String);
				}
				case "ExternalID":
				{
					return typeof(System.String);
				}
				case "ConversionFactor":
				{
					return typeof(System.Decimal);
				}
				case "WorkGPCI":
				{
					return typeof(System.Decimal);
				}
				case "PEGPCI":
				{
					return typeof(System.Decimal);
				}
				case "MPGPCI":
				{
					return typeof(System.Decimal);
				}
				case "Notes":
				{
					return typeof(System.String);
				}
				case "Inactive":
				{
					return typeof(System.Boolean);
				}
				case "LastModifiedDate":
				{
					return typeof(System.DateTime);
				}
				case "LastModifiedByUid":
				{
					return typeof(System.Guid);
				}
				default:
				{
					return base.GetPropertyType(propName);
				}
			}
		}
		
		/// <summary>
		/// The switch has only a default case, so every property name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, since this map has no XML root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion

#pragma warning restore 612 // Restore the 'obsolete' warning
#pragma warning restore 1574 // Restore  the unresolved XML comment warning generated when referring to non-public resolved references
    }
}
