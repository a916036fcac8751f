/*
 * Maps RelVisitConfidentialNoteAccess entities onto a table of the same name with seven columns, a
 * Guid primary key and three foreign-key links to ListUserGroup, UserPRM and
 * VisitCommentExtension. The static arrays in the meta data region feed the column, attribute,
 * relation and key properties. The per-property switch methods answer type, requirement, precision
 * and date-time questions by column name. WriteBasicSchema builds the DataTable columns and key,
 * and WriteRelations then links that table to parent tables already in the same DataSet, so the
 * schema has to exist first. GetRelationInfos and GetPropertyRelationInfo describe the same three
 * links, keyed by relation name and by foreign-key column.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelVisitConfidentialNoteAccessMap : EntityMap
	{
        /// <summary>
        /// Wraps any entity sequence in a typed list; a null input gives an empty list rather than
        /// an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelVisitConfidentialNoteAccess> objList = new EntityObjectList<RelVisitConfidentialNoteAccess>();
			if(list != null)
				objList.AddRange(list);
			return objList;
        }
        public override System.Type ObjectType
		{
			get { return typeof(RelVisitConfidentialNoteAccess); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelVisitConfidentialNoteAccess>); }
		}

		public override string TableName
		{
			get { return "RelVisitConfidentialNoteAccess"; }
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
			get
			{
				return classMaps;
            }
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
		/// Returns null for every name, in line with the empty uniqueindexes array, so callers must
		/// handle a null result.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity of 3 matches the three entries added here, whose keys are the
			// same names as the relations array. The parent key column comes first and the child
			// column second, as in WriteRelations; note that UserPRM joins on PersonUid rather
			// than a same-named column.
			System.Collections.IDictionary relInfos = new System.Collections.Hashtable(3);
			relInfos.Add("UserGroup", new RelationInfo(base.Factory, typeof(ListUserGroup), typeof(RelVisitConfidentialNoteAccess), "UserGroupUid", "UserGroupUid"));
			relInfos.Add("UserPRM", new RelationInfo(base.Factory, typeof(UserPRM), typeof(RelVisitConfidentialNoteAccess), "PersonUid", "UserPRMUid"));
			relInfos.Add("VisitCommentExtension", new RelationInfo(base.Factory, typeof(VisitCommentExtension), typeof(RelVisitConfidentialNoteAccess), "VisitUid", "VisitCommentExtensionUid"));
			return relInfos;
		}  

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add(@"RelVisitConfidentialNoteAccessUid", typeof(System.Guid));
            c.Unique = true;
            c = table.Columns.Add(@"VisitCommentExtensionUid", typeof(System.Guid));
            c = table.Columns.Add(@"DisplayOrder", typeof(System.Int32));
            // UserPRMUid and UserGroupUid both accept nulls, so at the schema level an access row
            // can name a user, a group or neither. The other columns keep the DataColumn default,
            // and their required status is reported by IsRequired rather than enforced here.
            c = table.Columns.Add(@"UserPRMUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add(@"UserGroupUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
            // Setting PrimaryKey also makes this column non-null and unique in ADO.NET.
            table.PrimaryKey = new DataColumn[]{table.Columns["RelVisitConfidentialNoteAccessUid"]};
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation r;
            // The name check stops a second Relations.Add with the same name, which would throw if
            // the relation had already been added to this DataSet. The table check skips a link
            // whose parent table isn't loaded, so only relations to present parents are created.
            if (table.DataSet.Relations["ListUserGroup*RelVisitConfidentialNoteAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup")) {
                r = table.DataSet.Relations.Add(@"ListUserGroup*RelVisitConfidentialNoteAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelVisitConfidentialNoteAccess"].Columns["UserGroupUid"]);
                // Deleting a parent row in the DataSet cascades to its access rows, but a change
                // to the parent key is not pushed to children.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["UserPRM*RelVisitConfidentialNoteAccess.UserPRMUid"] == null && table.DataSet.Tables.Contains("UserPRM")) {
                r = table.DataSet.Relations.Add(@"UserPRM*RelVisitConfidentialNoteAccess.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelVisitConfidentialNoteAccess"].Columns["UserPRMUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["VisitCommentExtension*RelVisitConfidentialNoteAccess.VisitCommentExtensionUid"] == null && table.DataSet.Tables.Contains("VisitCommentExtension")) {
                r = table.DataSet.Relations.Add(@"VisitCommentExtension*RelVisitConfidentialNoteAccess.VisitCommentExtensionUid", table.DataSet.Tables["VisitCommentExtension"].Columns["VisitUid"], table.DataSet.Tables["RelVisitConfidentialNoteAccess"].Columns["VisitCommentExtensionUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

		/// <summary>
		/// Ordinal, case-sensitive linear scan of the seven column names; a null or unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (propName == s)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only these four are required; UserPRMUid, UserGroupUid, LastModifiedByUid and unknown
		/// names all return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case @"RelVisitConfidentialNoteAccessUid":
					return true;
				case @"VisitCommentExtensionUid":
					return true;
				case @"DisplayOrder":
					return true;
				case @"LastModifiedDate":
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
		/// Every property, known or not, gets -1, the same value GetPropertyScale returns.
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

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// 10 is the digit count of the largest Int32, 2147483647, matching the INTEGER
				// column type.
				case @"DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only LastModifiedDate is treated as UTC; the other properties, including unknown
				// names, get None.
				case @"LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case @"RelVisitConfidentialNoteAccessUid":
					return @"UNIQUEIDENTIFIER";
				case @"VisitCommentExtensionUid":
					return @"UNIQUEIDENTIFIER";
				case @"DisplayOrder":
					return @"INTEGER";
				case @"UserPRMUid":
					return @"UNIQUEIDENTIFIER";
				case @"UserGroupUid":
					return @"UNIQUEIDENTIFIER";
				case @"LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				case @"LastModifiedDate":
					return @"DATETIME";
				default:
					// Unlike GetPropertyType, which falls back to the base class, an unknown name
					// here throws ApplicationException, so the two methods differ on bad input.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case @"RelVisitConfidentialNoteAccessUid":
					return typeof(System.Guid);
				case @"VisitCommentExtensionUid":
					return typeof(System.Guid);
				case @"DisplayOrder":
					return typeof(System.Int32);
				case @"UserPRMUid":
					return typeof(System.Guid);
				case @"UserGroupUid":
					return typeof(System.Guid);
				case @"LastModifiedByUid":
					return typeof(System.Guid);
				case @"LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column rather than relation name, and a new RelationInfo is built
		/// on each call. LastModifiedByUid is a Guid but has no relation and returns null like any
		/// other name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case @"UserGroupUid":
					return new RelationInfo(base.Factory, typeof(ListUserGroup), typeof(RelVisitConfidentialNoteAccess), @"UserGroupUid", "UserGroupUid");
				case @"UserPRMUid":
					return new RelationInfo(base.Factory, typeof(UserPRM), typeof(RelVisitConfidentialNoteAccess), @"PersonUid", "UserPRMUid");
				case @"VisitCommentExtensionUid":
					return new RelationInfo(base.Factory, typeof(VisitCommentExtension), typeof(RelVisitConfidentialNoteAccess), @"VisitUid", "VisitCommentExtensionUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the seven valid columns.
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#region meta data
		
		static readonly string[] pkcolumns = new string[]{@"RelVisitConfidentialNoteAccessUid"};
		/// <summary>
		/// Same seven names in the same order as WriteBasicSchema adds them; HasColumn scans this
		/// array.
		/// </summary>
		static readonly string[] columns = new string[]{@"RelVisitConfidentialNoteAccessUid", @"VisitCommentExtensionUid", @"DisplayOrder", @"UserPRMUid", @"UserGroupUid", @"LastModifiedByUid", @"LastModifiedDate"};
		static readonly string[] attributes = new string[]{@"RelVisitConfidentialNoteAccessUid", @"VisitCommentExtensionUid", @"DisplayOrder", @"UserPRMUid", @"UserGroupUid", @"LastModifiedByUid", @"LastModifiedDate"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[]{@"UserGroup", @"UserPRM", @"VisitCommentExtension"};
		static readonly string[] uniqueindexes = new string[]{};
		static readonly string[] largeProperties = new string[]{};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Together with the null ClassMapColumn this means no subtype mapping; ClassMaps returns
		/// null, so callers must check for it.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
