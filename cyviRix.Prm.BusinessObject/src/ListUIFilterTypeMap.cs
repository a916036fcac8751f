/*
 * Describes how ListUIFilterType entities map onto a table of the same name, which has six columns
 * and a single Guid key. The static arrays back the Columns, Attributes, PrimaryKeyColumns and
 * Relations properties, and the per-property methods answer metadata questions by column name.
 * GetRelationInfos and WriteRelations describe the same two parent-to-child links on
 * UIFilterTypeUid: one to ListUIFilter, where deletes cascade, and one to RelUIFilterUserPRM, with
 * no rules. The first describes them as RelationInfo objects and the second as DataSet relations.
 * WriteRelations needs the table already in its DataSet under the name ListUIFilterType, with the
 * columns WriteBasicSchema adds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ListUIFilterTypeMap.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListUIFilterTypeMap : EntityMap
	{
		public ListUIFilterTypeMap() : base()
		{
		}		

		#region framework implemented abstract members
		/// <summary>
		/// Wraps any sequence of entities in a list typed for ListUIFilterType; a null argument
		/// yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			var evalList = new EntityObjectList<ListUIFilterType>();
			if( list != null )
				evalList.AddRange( list );
			return evalList;
		}

		public override Type ObjectType
		{
			get{ return typeof( ListUIFilterType ); }
		}

		public override Type ObjectTypeList
		{
			get{ return typeof( EntityObjectList<ListUIFilterType> ); }
		}

		/// <summary>
		/// WriteRelations looks this same name up in the DataSet, so the two must stay in step.
		/// </summary>
		public override string TableName
		{
			get{ return "ListUIFilterType"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{
			"UIFilterTypeUid"};

		public override string[] Columns
		{
			get{ return columns; }
		}

		/// <summary>
		/// These are the same six names, in the same order, as in attributes, HasColumn,
		/// GetPropertyType and GetPropertyTypeName, so adding a column means updating each of these
		/// lists and switches together.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{
			"UIFilterTypeUid",
			"ExternalId",
			"Name",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"};

		public override string[] Attributes
		{
			get{ return attributes; }
		}

		private static readonly string[] attributes = new string[] 
		{
			"UIFilterTypeUid",
			"ExternalId",
			"Name",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"};

		public override string[] Relations
		{
			get{ return relations; }
		}

		/// <summary>
		/// Each name here is also a key in the table built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] 
		{
			"ListUIFilterUIFilterType",
			"RelUIFilterUserPRMUIFilterType"};

		public override string[] LargeProperties
		{
			get{ return largeProperties; }
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns answers null for any index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] 
		{
		};
		private static readonly string[] largeProperties = new string[] 
		{
		};

		/// <summary>
		/// Static, so every instance of this map shares one dictionary; entries added through
		/// ExtendedProperties are seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion				
		#region non abstract memebers
		/// <summary>
		/// Never assigned, so ClassMaps always returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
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
				return uniqueindexes;
			}
		}

	public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		protected override IDictionary GetRelationInfos()
		{
			// Both entries name this type as parent and match the child type on UIFilterTypeUid.
			// The last argument is Cascade only for ListUIFilter, mirroring the DeleteRule set in
			// WriteRelations. Hashtable.Add throws on a duplicate key, so each relation name may
			// appear only once.
			IDictionary infos = new Hashtable( 2 );
			infos.Add( "ListUIFilterUIFilterType", new RelationInfo( this.Factory, typeof( ListUIFilterType ), typeof( ListUIFilter ), "UIFilterTypeUid", "UIFilterTypeUid", Rule.None, Rule.Cascade ) );
			infos.Add( "RelUIFilterUserPRMUIFilterType", new RelationInfo( this.Factory, typeof( ListUIFilterType ), typeof( RelUIFilterUserPRM ), "UIFilterTypeUid", "UIFilterTypeUid", Rule.None, Rule.None ) );
			return infos;
		}

		/// <summary>
		/// A new initializer object is created on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
		#region schema initialization
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Unique guards the key before PrimaryKey is assigned at the end; assigning PrimaryKey
			// also makes this column reject nulls.
			column = table.Columns.Add("UIFilterTypeUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalId", typeof(string));
			// ExternalId and LastModifiedByUid are the two columns marked nullable, matching the
			// two names IsRequired reports as optional.
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			// Held as short, wide enough for the whole TINYINT range of 0 to 255 that
			// GetPropertyTypeName reports; GetPropertyType also returns short.
			column = table.Columns.Add("UserDefined", typeof(short)); // Byte
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["UIFilterTypeUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// A relation is added only when none of that name exists and the child table is
			// already in the DataSet. The method can therefore run again after more tables load
			// without adding duplicates, which Relations.Add would reject.
			if ( table.DataSet.Relations[ "ListUIFilterType*ListUIFilter.UIFilterTypeUid" ] == null && table.DataSet.Tables.Contains("ListUIFilter") )
			{
				// The parent column is looked up by the literal table name ListUIFilterType rather
				// than through table, so this map's table must carry that name in the DataSet.
				relation = table.DataSet.Relations.Add("ListUIFilterType*ListUIFilter.UIFilterTypeUid", table.DataSet.Tables["ListUIFilterType"].Columns["UIFilterTypeUid"], table.DataSet.Tables["ListUIFilter"].Columns["UIFilterTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a filter type deletes its ListUIFilter child rows, while key changes
				// are not carried to them.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;	
			}
			if ( table.DataSet.Relations[ "ListUIFilterType*RelUIFilterUserPRM.UIFilterTypeUid" ] == null && table.DataSet.Tables.Contains("RelUIFilterUserPRM") )
			{
				relation = table.DataSet.Relations.Add("ListUIFilterType*RelUIFilterUserPRM.UIFilterTypeUid", table.DataSet.Tables["ListUIFilterType"].Columns["UIFilterTypeUid"], table.DataSet.Tables["RelUIFilterUserPRM"].Columns["UIFilterTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// For RelUIFilterUserPRM, neither deletes nor key changes are carried to the child
				// rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;	
			}
		}

		/// <summary>
		/// Override from EntityMap
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match on the six column names; a null or unlisted name falls
			// through to false.
			switch( propName )
			{
                case "UIFilterTypeUid":			return true;
                case "ExternalId":			return true;
                case "Name":			return true;
                case "UserDefined":			return true;
                case "LastModifiedByUid":			return true;
                case "LastModifiedDate":			return true;
			}
			return false;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// These four are the columns not marked nullable in WriteBasicSchema, so ExternalId
			// and LastModifiedByUid are optional.
			switch( propName )
			{
				case "UIFilterTypeUid":
						return true;
				case "Name":
						return true;
				case "UserDefined":
						return true;
				case "LastModifiedDate":
						return true;
			}
			return false;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Return true if property is large string (Text, NText) or large binary (image)
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two string columns carry a size, 100 each; every other name, known or not,
			// gets -1.
			switch (propName)
			{
				case "ExternalId":
					return 100;
				case "Name":
					return 100;
			}
			return -1;
		}

		/// <summary>
		/// Override from EntityObject and return true for decimal and numeric types.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Override from EntityObject and return true for decimal and numeric types.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			// UserDefined reports precision 3, enough digits for the TINYINT maximum of 255; every
			// other name gets -1.
			switch (propName)
			{
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Override from EntityObject and return DateTimeBehavior enum (Client, Database or Freeze).
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every name, LastModifiedDate included, gets DateTimeBehavior.None.
			switch (propName)
			{
				case "LastModifiedDate":
						return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{ 
                case "UIFilterTypeUid":				return "UNIQUEIDENTIFIER";
                case "ExternalId":				return "VARCHAR";
                case "Name":				return "VARCHAR";
                case "UserDefined":				return "TINYINT";
                case "LastModifiedByUid":				return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":				return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType passes them to the base class.
			throw new ApplicationException( "Unable to find property " + propName );
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{ 
                case "UIFilterTypeUid":				return typeof(System.Guid);
                case "ExternalId":				return typeof(string);
                case "Name":				return typeof(string);
                case "UserDefined":				return typeof(short);
                case "LastModifiedByUid":				return typeof(System.Guid);
                case "LastModifiedDate":				return typeof(System.DateTime);
				default:
					return base.GetPropertyType (propName);
			}
		}

		/// <summary>
		/// Override from EntityObject
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property carries relation info; relations are described only through
			// GetRelationInfos and WriteRelations.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known column or not.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
