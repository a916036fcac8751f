/*
 * Describes how ListEthnicity entities map onto the ListEthnicity table. It gives the nine columns
 * with their .NET and database types, sizes and required flags, the Guid primary key, and three
 * relations from EthnicityUid to child tables. The framework reads these overrides through the
 * EntityMap base class. WriteBasicSchema shapes the in-memory DataTable, and WriteRelations then
 * links that table to any child tables already in the same DataSet. The static arrays are shared
 * by every instance of the map, and the properties hand them out directly.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEthnicityMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entities in a typed EntityObjectList&lt;ListEthnicity&gt;; a null
		/// sequence gives an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ListEthnicity>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		#region Map Database Table

		/// <summary>
		/// The single key column; WriteBasicSchema marks the same column Unique and makes it the
		/// DataTable's PrimaryKey.
		/// </summary>
		static readonly string[] pkcolumns = new string[] {"EthnicityUid"};
		/// <summary>
		/// Holds the same nine names in the same order as attributes and as the columns
		/// WriteBasicSchema adds; HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[] {"EthnicityUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		static readonly string[] attributes = new string[] {"EthnicityUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// Each name here is also a key added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] {"RelPersonEthnicityEthnicity", "ViewResponsiblePartyEthnicity", "ViewInsuredPartyEthnicity"};
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// A single static, mutable dictionary that ExtendedProperties returns as is, so anything
		/// added to it is seen through every instance of this map.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, like ClassMapColumn below.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override Type ObjectType
		{
			get { return typeof(ListEthnicity); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListEthnicity>); }
		}
		public override string TableName
		{
			get { return "ListEthnicity"; }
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
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every name, in line with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Builds one entry per name in relations, with capacity 3. Each RelationInfo joins
		/// ListEthnicity.EthnicityUid to the child's EthnicityUid, with Rule.None for both update
		/// and delete. Hashtable.Add throws on a duplicate key, so each name may appear only once.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			var retval = new System.Collections.Hashtable(3);
			retval.Add("RelPersonEthnicityEthnicity", new RelationInfo(Factory, typeof(ListEthnicity), typeof(RelPersonEthnicity), "EthnicityUid", "EthnicityUid", Rule.None, Rule.None));
			retval.Add("ViewResponsiblePartyEthnicity", new RelationInfo(Factory, typeof(ListEthnicity), typeof(ViewResponsibleParty), "EthnicityUid", "EthnicityUid", Rule.None, Rule.None));
			retval.Add("ViewInsuredPartyEthnicity", new RelationInfo(Factory, typeof(ListEthnicity), typeof(ViewInsuredParty), "EthnicityUid", "EthnicityUid", Rule.None, Rule.None));
			return retval;
		}
		/// <summary>
		/// Primary keys for new rows come from a NewGuidPkInitializer, in line with the Guid key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Only ExternalID, ANSICode, Notes and LastModifiedByUid are explicitly set to allow
		/// DBNull. Which properties are required is reported separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("EthnicityUid", typeof(System.Guid));
			// Assigning PrimaryKey at the end also makes this column unique and non-null in
			// ADO.NET.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("ANSICode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Held as a .NET short, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 for this column.
			col = table.Columns.Add("UserDefined", typeof(short));
			// Runs after all columns are added. WriteRelations later looks this column up through
			// the DataSet table named "ListEthnicity".
			table.PrimaryKey = new DataColumn[] { table.Columns["EthnicityUid"] };
		}
		/// <summary>
		/// Each block first checks whether a relation named "ListEthnicity*Child.EthnicityUid"
		/// already exists, so a repeat call adds nothing. A child table that is not yet in the
		/// DataSet is skipped, so it gets no relation from this call. Setting UpdateRule and
		/// DeleteRule to Rule.None stops key changes and deletes on ListEthnicity rows from
		/// cascading to child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListEthnicity*RelPersonEthnicity.EthnicityUid"] == null)
			{
				if (table.DataSet.Tables.Contains("RelPersonEthnicity"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListEthnicity*RelPersonEthnicity.EthnicityUid",
						table.DataSet.Tables["ListEthnicity"].Columns["EthnicityUid"], table.DataSet.Tables["RelPersonEthnicity"].Columns["EthnicityUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			if (table.DataSet.Relations["ListEthnicity*ViewResponsibleParty.EthnicityUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ViewResponsibleParty"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListEthnicity*ViewResponsibleParty.EthnicityUid",
						table.DataSet.Tables["ListEthnicity"].Columns["EthnicityUid"], table.DataSet.Tables["ViewResponsibleParty"].Columns["EthnicityUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			if (table.DataSet.Relations["ListEthnicity*ViewInsuredParty.EthnicityUid"] == null)
			{
				if (table.DataSet.Tables.Contains("ViewInsuredParty"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListEthnicity*ViewInsuredParty.EthnicityUid",
						table.DataSet.Tables["ListEthnicity"].Columns["EthnicityUid"], table.DataSet.Tables["ViewInsuredParty"].Columns["EthnicityUid"]);
					rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
		}
		/// <summary>
		/// A linear, case-sensitive ordinal search over columns; a null or unknown name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Five properties are required. Unknown names get false, like the four optional columns.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "EthnicityUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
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
			return false;
		}
		/// <summary>
		/// False for every name, in line with largeProperties being empty.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Gives the string length limits for the three VARCHAR columns. Every other name,
		/// including Notes (TEXT) and unknown names, gets -1.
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
			return -1;
		}
		/// <summary>
		/// A precision of 3 matches TINYINT, whose largest value, 255, has three digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "UserDefined") return 3;
			return -1;
		}
		/// <summary>
		/// Only LastModifiedDate is marked Utc; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
		/// names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "EthnicityUid":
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
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "EthnicityUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "ANSICode":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(short);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Null for every name; relation data comes from GetRelationInfos instead.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
