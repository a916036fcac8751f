/*
 * Maps ListClaimHeaderNoteCode entities to a table of the same name. The map covers nine columns,
 * a Guid primary key, the SQL type, .NET type, size and required flag of each column, and one
 * relation to Superbill over ClaimHeaderNoteCodeUid. Most members read from static arrays shared
 * by all instances, so changing a column means editing the arrays and every switch below in step.
 * WriteRelations needs the ClaimHeaderNoteCodeUid column that WriteBasicSchema adds, so the schema
 * must be written first.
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
	[ExcludeFromCodeCoverage]
	public class ListClaimHeaderNoteCodeMap : EntityMap
	{
		/// <summary>
		/// Wraps the incoming objects in a typed list; a null input yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListClaimHeaderNoteCode> entityList = new EntityObjectList<ListClaimHeaderNoteCode>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ListClaimHeaderNoteCode); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListClaimHeaderNoteCode>); }
		}
		
		public override String TableName
		{
			get { return "ListClaimHeaderNoteCode"; }
		}
		
		/// <summary>
		/// Single-column key; it must match the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {
			"ClaimHeaderNoteCodeUid"
		};
		
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Columns and attributes list the same nine names in the same order; HasColumn searches
		/// only this array.
		/// </summary>
		private static readonly String[] columns = new String[] {
			"ClaimHeaderNoteCodeUid",
			"ExternalID",
			"Inactive",
			"Name",
			"ANSICode",
			"Notes",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
	
		public override String[] Columns
		{
			get { return columns; }
		}
	
		private static readonly String[] attributes = new String[] {
			"ClaimHeaderNoteCodeUid",
			"ExternalID",
			"Inactive",
			"Name",
			"ANSICode",
			"Notes",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
	
		public override String[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly String[] relations = new String[] {
			"SuperbillClaimHeaderNoteCode"
		};
	
		public override String[] Relations
		{
			get { return relations; }
		}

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
		/// Null rather than empty, matching ClassMapColumn returning null.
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
	
		/// <summary>
		/// There are no unique indexes beyond the key, so every name yields null.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Describes the one-to-many link from a note code to the Superbill rows that carry its
		/// ClaimHeaderNoteCodeUid. Rule.None for update and delete means changing or removing a
		/// code is not cascaded to those rows. A new Hashtable is built on each call.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(1);
						map.Add("SuperbillClaimHeaderNoteCode", 
			   new RelationInfo(Factory,
				typeof(ListClaimHeaderNoteCode), typeof(Superbill),
				"ClaimHeaderNoteCodeUid", "ClaimHeaderNoteCodeUid", 
				Rule.None, Rule.None));
			return map;
		}
		
		/// <summary>
		/// Returns a new initializer instance on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();			
		}

		/// <summary>
		/// Column types here must agree with GetPropertyType. Only the four optional columns set
		/// AllowDBNull explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("ClaimHeaderNoteCodeUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("Inactive", typeof(System.Boolean));

			column = table.Columns.Add("Name", typeof(System.String));
		
			column = table.Columns.Add("ANSICode", typeof(System.String));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("UserDefined", typeof(System.Int16));

			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// Making the column the DataTable key also makes it non-nullable and unique, so a row
			// without a Guid is rejected when it is added.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["ClaimHeaderNoteCodeUid"]
			};
		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check keeps repeated calls from adding the relation twice. The Contains
			// check skips the link while no Superbill table is loaded; a later call made after
			// Superbill is added will create it.
			if (table.DataSet.Relations["ListClaimHeaderNoteCode*Superbill.ClaimHeaderNoteCodeUid"] == null)
				if (table.DataSet.Tables.Contains("Superbill"))
				{
				// The parent is this table's key and the child is Superbill's column of the same
				// name. The constraint rules are set to None so edits to a note code never cascade
				// into Superbill rows.
				DataRelation rel = table.DataSet.Relations.Add("ListClaimHeaderNoteCode*Superbill.ClaimHeaderNoteCodeUid",
					table.DataSet.Tables["ListClaimHeaderNoteCode"].Columns["ClaimHeaderNoteCodeUid"],
					table.DataSet.Tables["Superbill"].Columns["ClaimHeaderNoteCodeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		/// <summary>
		/// Linear, case-sensitive ordinal match against the column list: "Name" is found but "name"
		/// is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Five properties are required. ExternalID, ANSICode, Notes and LastModifiedByUid, the
		/// columns WriteBasicSchema marks AllowDBNull, fall to false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{				
				case "ClaimHeaderNoteCodeUid":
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
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{					
			return false;
		}

		/// <summary>
		/// Gives maximum lengths for the three VARCHAR columns. -1 means no limit is recorded,
		/// which covers Notes, non-string columns and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{				
			switch(propName)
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
		
		/// <summary>
		/// No column has a scale, so every name yields -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			
			switch(propName)
			{
												
				default:
					return -1;
			}
			
		}
		
		/// <summary>
		/// UserDefined is a TINYINT, whose range of 0 to 255 needs three digits; all other names
		/// report -1.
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
		/// Only LastModifiedDate is stored as UTC; anything else, including unknown names, is
		/// treated as local time.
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

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ClaimHeaderNoteCodeUid":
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
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// UserDefined is exposed as Int16 for a TINYINT column, and Int16 holds its full 0 to 255
		/// range. Unknown names are passed to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ClaimHeaderNoteCodeUid":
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
		/// No property of this entity is itself a relation, so every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{									
			return null;
		}

		/// <summary>
		/// Throws for every name, including real columns, so callers must not ask this map for XML
		/// root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
