/*
 * Describes how ListClaimReportStatus objects map onto the ListClaimReportStatus table: a single
 * Guid key filled by a new-Guid initializer, seven named columns, the in-memory DataTable schema,
 * and the link to eReportRows. The static arrays are shared by every map instance and are returned
 * directly by the matching properties. WriteBasicSchema defines the columns and sets the key.
 * WriteRelations can only link the two tables once eReportRows is in the same DataSet.
 * Per-property rules such as size, precision, date handling and database type are looked up by
 * exact name in switch statements, and unknown names fall to defaults.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Mapping for the ListClaimReportStatus table: key, columns, schema, size and type rules, and
	/// the link to eReportRows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimReportStatusMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A new list is built on every call, so callers never share the returned collection.
			EntityObjectList<ListClaimReportStatus> entityList = new EntityObjectList<ListClaimReportStatus>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ListClaimReportStatus); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListClaimReportStatus>); }
		}
		
		public override String TableName
		{
			get { return "ListClaimReportStatus"; }
		}
		
		/// <summary>
		/// The factory wraps its one Guid argument in a one-element array to match this single key
		/// column.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {
			"ClaimReportStatusUid"
		};
		
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// The order must match WriteBasicSchema; HasColumn relies on this array.
		/// </summary>
		private static readonly String[] columns = new String[] {
			"ClaimReportStatusUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"UserDefined",
			"LastModifiedDate"
		};
	
		public override String[] Columns
		{
			get { return columns; }
		}
	
		/// <summary>
		/// Holds the same seven names as columns, in the same order.
		/// </summary>
		private static readonly String[] attributes = new String[] {
			"ClaimReportStatusUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"UserDefined",
			"LastModifiedDate"
		};
	
		public override String[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// This name has to match the key added in GetRelationInfos and the name the entity
		/// constructor passes to AddRelation.
		/// </summary>
		private static readonly String[] relations = new String[] {
			"eReportRowsClaimReportStatus"
		};
	
		public override String[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// No unique indexes are declared, which fits GetUniqueIndexColumns returning null for any
		/// name.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[] {
		};

		private static readonly String[] largeProperties = new String[]
		{
			
		};

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null means there is no class mapping, which is also why ClassMapColumn returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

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

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
	
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 1 fits the single relation this map declares.
			IDictionary map = new Hashtable(1);
						// eReportRows.ClaimReportStatusUid refers to this key; Rule.None means no
						// cascading on update or delete.
						map.Add("eReportRowsClaimReportStatus", 
			   new RelationInfo(Factory,
				typeof(ListClaimReportStatus), typeof(eReportRows),
				"ClaimReportStatusUid", "ClaimReportStatusUid", 
				Rule.None, Rule.None));
			return map;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// Each created object gets a fresh Guid key; the entity constructor also fills one if
			// the column is still DBNull.
			return new NewGuidPkInitializer();			
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			// Unique plus the PrimaryKey below mean a duplicate Guid in the DataTable throws.
			column = table.Columns.Add("ClaimReportStatusUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
		
			// Name, Inactive, UserDefined and LastModifiedDate keep the DataColumn default of
			// allowing DBNull, so IsRequired is what marks them as mandatory.
			column = table.Columns.Add("Name", typeof(System.String));
		
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("Inactive", typeof(System.Boolean));

			// This column holds Int16 in memory, while GetPropertyTypeName reports TINYINT for the
			// database.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// The key is set only after all columns exist, so it can refer to the finished key
			// column.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["ClaimReportStatusUid"]
			};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Created once per DataSet and only when eReportRows is already present; otherwise no
			// relation is added.
			if (table.DataSet.Relations["ListClaimReportStatus*eReportRows.ClaimReportStatusUid"] == null)
				if (table.DataSet.Tables.Contains("eReportRows"))
				{
				// Relations.Add with a name, parent and child column also creates the foreign-key
				// constraint, so ChildKeyConstraint is not null when its rules are set below.
				DataRelation rel = table.DataSet.Relations.Add("ListClaimReportStatus*eReportRows.ClaimReportStatusUid",
					table.DataSet.Tables["ListClaimReportStatus"].Columns["ClaimReportStatusUid"],
					table.DataSet.Tables["eReportRows"].Columns["ClaimReportStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		public override bool HasColumn(string propName)
		{
			// The search is linear and case-sensitive, so "notes" returns false while "Notes"
			// returns true.
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}

			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{				
				case "ClaimReportStatusUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
                // Required while the schema leaves it nullable; the entity constructor sets it on
                // creation.
                case "LastModifiedDate":
                    return true;

                default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			// Every property is visible; no name is hidden.
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{					
			// Returns false for every name, which agrees with the empty largeProperties array.
			return false;
		}

		/// <summary>
		/// Name holds at most 50 characters and ExternalID at most 25; -1 means no limit, Notes
		/// included.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{				
			switch(propName)
			{									
				case "ExternalID":
					// For example, an ExternalID of 30 characters exceeds this limit of 25, while
					// Inactive falls to the default and reports -1.
					return 25;
				case "Name":
					return 50;

				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			
			// No property has a scale, so every name reaches the default and returns -1.
			switch(propName)
			{
												
				default:
					return -1;
			}
			
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Int16 in memory, TINYINT in the database, precision 3.
				case "UserDefined":
					return 3;
					 
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is UTC, which matches the entity's conversions.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{							
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc; 
										
				default:
					return DateTimeBehavior.Local; 
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				// These are database type names that parallel the CLR types returned by
				// GetPropertyType, case for case.
				case "ClaimReportStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				
				default:
					// An unknown property throws here, unlike GetPropertyType.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ClaimReportStatusUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				
				default:
					// Names outside the seven columns are passed to the base class instead of
					// throwing.
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{									
			// Returns null for every property; the eReportRows link is reached through Relations
			// and GetRelationInfos instead.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, whatever name is passed.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
