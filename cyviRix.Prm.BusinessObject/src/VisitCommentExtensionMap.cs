/*
 * Describes to the Neo entity framework how VisitCommentExtension entities map to the
 * "VisitCommentExtension" table: its key, its four columns, their .NET and database types, which
 * of them are required, and its two relations. The override properties return the static arrays
 * declared at the end of the class, so every instance shares them. GetRelationInfos and
 * WriteRelations describe the same two links, first as RelationInfo objects and then as
 * DataRelations added to an in-memory DataSet. WriteRelations looks up the VisitUid column, so
 * WriteBasicSchema must already have added it to a table that belongs to a DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCommentExtensionMap : EntityMap
	{ 
		#region EntityMap Overrides

		/// <summary>
		/// Wraps the given entities in a typed list. A null input gives an empty list rather than
		/// null, so callers can enumerate the result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitCommentExtension> rlist = new EntityObjectList<VisitCommentExtension>();

			if (list != null)
			{
				rlist.AddRange(list);
			}

			return rlist;
		}

		
		public override Type ObjectType
		{
			get{ return typeof( VisitCommentExtension ); }
		}
		
		public override Type ObjectTypeList
		{
			get{ return typeof( EntityObjectList<VisitCommentExtension> ); }
		}

		public override string TableName
		{
			get{ return "VisitCommentExtension"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		public override string[] Columns
		{
			get{ return columns; }
		}

		public override string[] Attributes
		{
			get{ return attributes; }
		}

		public override string[] Relations
		{
			get{ return relations; }
		}

		public override string[] LargeProperties
		{
			get{ return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get{ return classMaps; }
		}

		public override bool IsView
		{
			get{ return false; }
		}

		public override bool IsUDFView
		{
			get{ return false; }
		}

		public override bool CustomUpdateCommand
		{
			get{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get{ return false; }
		}

		public override string DatabaseSuffix
		{
			get{ return ""; }
		}

		public override string ClassMapColumn
		{
			// Returns null, like the null classMaps field that ClassMaps returns.
			get{ return null; }
		}

		public override string[] UniqueIndexes
		{
			get{ return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, which fits the empty uniqueindexes array: no index name
		/// exists to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
				return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get{ return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// The two keys are the same names the relations array lists.
			IDictionary rels = new Hashtable(2);
		
			// Visit is the parent, joined on VisitUid on both sides. The rules, None on update and
			// Cascade on delete, are the same ones WriteRelations sets.
			rels.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitCommentExtension), "VisitUid", "VisitUid", System.Data.Rule.None, System.Data.Rule.Cascade ));
		
			// Here this entity is the parent: its VisitUid primary key matches
			// RelVisitConfidentialNoteAccess.VisitCommentExtensionUid.
			rels.Add("RelVisitConfidentialNoteAccessVisitCommentExtension", new RelationInfo(Factory, typeof(VisitCommentExtension), typeof(RelVisitConfidentialNoteAccess), "VisitUid", "VisitCommentExtensionUid", System.Data.Rule.None, System.Data.Rule.Cascade ));
		
			return rels;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region Change Management

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;

			// VisitUid is unique and also the primary key, so each visit has at most one extension
			// row.
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
            col.Unique = true;

			// The database type is XML (see GetPropertyTypeName), but in the DataTable it is held
			// as a plain string.
			col = table.Columns.Add("ConfidentialNote", typeof(System.String));
            col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;

			// AllowDBNull keeps the DataColumn default of true, so the DataTable itself accepts
			// nulls here. IsRequired is where this column is reported as required.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// The key is set after the column exists, because it refers to the column by name.
			table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns[ "VisitUid" ] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation rel;
			
			// The relation is added only when it is not already present and the Visit table is
			// loaded. Adding a second relation with the same name would throw, so this check lets
			// WriteRelations run for related tables in any order.
			if (table.DataSet.Relations[ "Visit*VisitCommentExtension.VisitUid" ] == null &&
				table.DataSet.Tables.Contains( "Visit" ) )
			{
				// Visit.VisitUid is the parent and the key column of this table is the child, as
				// VisitMap names it. With the Cascade delete rule, deleting a Visit row also
				// deletes the matching row here in the DataSet.
				rel = table.DataSet.Relations.Add( "Visit*VisitCommentExtension.VisitUid",
					table.DataSet.Tables[ "Visit" ].Columns[ "VisitUid" ],
					table.DataSet.Tables[ "VisitCommentExtension" ].Columns[ "VisitUid" ] );
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations[ "VisitCommentExtension*RelVisitConfidentialNoteAccess.VisitCommentExtensionUid" ] == null &&
				table.DataSet.Tables.Contains( "RelVisitConfidentialNoteAccess" ) )
			{
				rel = table.DataSet.Relations.Add( "VisitCommentExtension*RelVisitConfidentialNoteAccess.VisitCommentExtensionUid",
					table.DataSet.Tables[ "VisitCommentExtension" ].Columns[ "VisitUid" ],
					table.DataSet.Tables[ "RelVisitConfidentialNoteAccess" ].Columns[ "VisitCommentExtensionUid" ] );
				// With Cascade, deleting an extension row in the DataSet also removes its access
				// rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		
		}

		#endregion

		#region Property Info Methods

		public override bool HasColumn( string propName )
		{
			// This is a linear, case-sensitive match, so "visituid" returns false.
			foreach(string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only these two names are required. ConfidentialNote, LastModifiedByUid and unknown names
		/// fall through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "VisitUid":
					// ForeignKey isRequired
					return true;
				case "LastModifiedDate":
					// Required Attribute
					return true;
				default:
					return false;
			}	
		}

		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}	
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}	
		}

		/// <summary>
		/// Returns -1 for every name, including unknown ones. Scale and precision below do the
		/// same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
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
		/// Both branches return None, so LastModifiedDate behaves like every other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
		        case "LastModifiedDate":
		            return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, for example "Foo" gives "Unable to find property Foo".
		/// GetPropertyType instead passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "ConfidentialNote":
					return "XML";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "VisitUid":
					return typeof( System.Guid );
				case "ConfidentialNote":
					return typeof( System.String );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// No property resolves to a relation here; the relations are described only through
		/// GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName )
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, ConfidentialNote included, even though its database type is
			// XML.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

				#region Map Definition Arrays

		/// <summary>
		/// These arrays are static and returned directly by the properties, so every caller gets
		/// the same array object. Writing to an element would change it for all maps.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {  "VisitUid" };
		/// <summary>
		/// Columns and attributes list the same four names, in the order WriteBasicSchema adds
		/// them.
		/// </summary>
		private static readonly string[] columns = new string[] {  "VisitUid", "ConfidentialNote", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] {  "VisitUid", "ConfidentialNote", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "Visit", "RelVisitConfidentialNoteAccessVisitCommentExtension" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
