/*
 * Describes, for the persistence framework, how ClinicCenterAttachment objects map onto the
 * ClinicCenterAttachment table. The mapping has six columns, a Guid primary key, one unique index
 * over the clinic-center and attachment pair, and two relations. Static arrays back the column,
 * attribute and relation properties, and per-property switch methods answer type, requiredness and
 * size questions by column name. GetRelationInfos and GetPropertyRelationInfo build the same two
 * RelationInfo links. WriteBasicSchema and WriteRelations rebuild the table and its key links
 * inside a DataSet, and the map keeps no instance state of its own.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

	
	[ExcludeFromCodeCoverage]
    public class ClinicCenterAttachmentMap : EntityMap
	{
		/// <summary>
		/// Single-column key: GetPkInitializer fills it with a new Guid, and WriteBasicSchema marks
		/// the same column unique and makes it the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{
			"ClinicCenterAttachmentUid"
		};

		/// <summary>
		/// Columns and attributes list the same six names in the same order; HasColumn searches
		/// only this array.
		/// </summary>
		private static readonly string[] columns = 
		{
			"ClinicCenterAttachmentUid",
			"ClinicCenterUid",
			"AttachmentUid",
			"Hide",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		private static readonly string[] attributes = 
		{
			"ClinicCenterAttachmentUid",
			"ClinicCenterUid",
			"AttachmentUid",
			"Hide",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// These names match the keys of the map built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = 
		{
			"Attachment",
			"ClinicCenter"
		};

		/// <summary>
		/// Each name here needs a case in GetUniqueIndexColumns, which returns null for any name it
		/// does not know.
		/// </summary>
		private static readonly string[] uniqueindexes = 
		{
			"IX_ClinicCenterAttachment"
		};

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = 
		{
			
		};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null here, together with ClassMapColumn returning null, means no class-map lookup is
		/// configured for this table.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		
		/// <summary>
		/// Wraps any sequence in a typed list; a null argument yields an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{ 
			EntityObjectList<ClinicCenterAttachment> l = new EntityObjectList<ClinicCenterAttachment>();
			if (list != null)
				l.AddRange(list);
			return l;
		}
	
		public override System.Type ObjectType { get { return typeof(ClinicCenterAttachment); } }

		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ClinicCenterAttachment>); } }

		public override string TableName{ get { return "ClinicCenterAttachment"; } } 

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns{ get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return "";} }

		public override string ClassMapColumn { get { return null;} }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// For "IX_ClinicCenterAttachment" this returns a new array of the two columns that must be
		/// unique together, so a given attachment is linked to a given clinic center at most once.
		/// Any other name, including null, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_ClinicCenterAttachment")
			{
				return new string[] {"ClinicCenterUid", "AttachmentUid"};
			}
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Builds two entries. "Attachment" joins Attachment.AttachmentUid to AttachmentUid.
			// "ClinicCenter" joins ListUserGroup.UserGroupUid to ClinicCenterUid, so the
			// clinic-center side is keyed by a user-group id.
			IDictionary map = new System.Collections.Hashtable(2);
			map.Add("Attachment", new RelationInfo(this.Factory, typeof(Attachment), typeof(ClinicCenterAttachment), "AttachmentUid", "AttachmentUid"));
			map.Add("ClinicCenter", new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(ClinicCenterAttachment), "UserGroupUid", "ClinicCenterUid"));
			return map;
		}

		/// <summary>
		/// Returns a new initializer on each call, so key values come from fresh Guids rather than
		/// from the database.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			// Unique, together with the PrimaryKey set at the end of the method, keeps duplicate
			// keys out of the table.
			column = table.Columns.Add("ClinicCenterAttachmentUid", typeof(System.Guid));
			column.Unique = true;

			
			column = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
		
			
			column = table.Columns.Add("AttachmentUid", typeof(System.Guid));
		
			
			column = table.Columns.Add("Hide", typeof(bool));
		
			
			// Set explicitly to allow DBNull; LastModifiedByUid is also the one column that
			// IsRequired treats as optional.
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
		
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		

			// Set after every column has been added, so the key column can be looked up by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["ClinicCenterAttachmentUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// Each relation is added once per DataSet, and only when the parent table is already
			// present. A repeat call, or a call made before the parent table is loaded, skips the
			// relation instead of throwing on a duplicate name or a missing table.
			if (table.DataSet.Relations["Attachment*ClinicCenterAttachment.AttachmentUid"] == null && table.DataSet.Tables.Contains("Attachment"))
			{
				relation = table.DataSet.Relations.Add("Attachment*ClinicCenterAttachment.AttachmentUid", 
					table.DataSet.Tables["Attachment"].Columns["AttachmentUid"],
					table.DataSet.Tables["ClinicCenterAttachment"].Columns["AttachmentUid"]);

				// Set Delete and Update rules to default to None
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Same guard for the clinic-center link, whose parent is the ListUserGroup table and
			// its UserGroupUid column.
			if (table.DataSet.Relations["ListUserGroup*ClinicCenterAttachment.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				relation = table.DataSet.Relations.Add("ListUserGroup*ClinicCenterAttachment.ClinicCenterUid", 
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
					table.DataSet.Tables["ClinicCenterAttachment"].Columns["ClinicCenterUid"]);

				// Set Delete and Update rules to default to None
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive match against the column names, so relation names such as
		/// "Attachment" return false.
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
		/// Five of the six columns are required; LastModifiedByUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterAttachmentUid":
					
					return true;
				case "ClinicCenterUid":
					
					return true;
				case "AttachmentUid":
					
					return true;
				case "Hide":
					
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
		/// No column has a size limit, so every name, known or not, gets -1; the scale and
		/// precision methods below follow the same rule.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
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

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name, including unknown ones, gets
		/// None.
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
		/// Returns the SQL Server column type. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
        {
			switch (propName)
			{
				
				case "ClinicCenterAttachmentUid":
					return "UNIQUEIDENTIFIER";
				
				case "ClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				
				case "Hide":
					return "BIT";
				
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
			switch(propName)
			{
				
				case "ClinicCenterAttachmentUid":
					return typeof(System.Guid);
				
				case "ClinicCenterUid":
					return typeof(System.Guid);
				
				case "AttachmentUid":
					return typeof(System.Guid);
				
				case "Hide":
					return typeof(bool);
				
				case "LastModifiedByUid":
					return typeof(System.Guid);
				
				case "LastModifiedDate":
					return typeof(System.DateTime);
				
				default:
					return base.GetPropertyType (propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses,
		/// but keyed by the foreign-key column rather than the relation name; any other name
		/// returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				
				case "AttachmentUid":
					return new RelationInfo(this.Factory, typeof(Attachment), typeof(ClinicCenterAttachment), "AttachmentUid", "AttachmentUid");
				
				case "ClinicCenterUid":
					return new RelationInfo(this.Factory, typeof(ListUserGroup), typeof(ClinicCenterAttachment), "UserGroupUid", "ClinicCenterUid");
				
				default:
					return null;
			}
		}

		/// <summary>
		/// Has no cases, so it throws ApplicationException for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
