/*
 * Describes the ListFilter table to the Neo entity-mapping base class. It supplies the column,
 * attribute and key names, the ADO.NET DataTable schema and DataRelations, and per-property
 * metadata such as SQL type names, sizes, precision and required flags. Per-property lookups are
 * switch statements on exact, case-sensitive column names. Unknown names fall back to -1, false,
 * null, the base class or an ApplicationException, depending on the method. WriteRelations needs
 * the table to already belong to a DataSet, and the static arrays and dictionary are shared by
 * every instance.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map for ListFilter Custom Business Entity
	/// </summary>
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListFilterMap : global::Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entities in a typed EntityObjectList&lt;ListFilter&gt;; a null
		/// argument yields an empty list rather than null, so callers never need a null check on
		/// the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListFilter> entityobjectlist = new EntityObjectList<ListFilter>();
			if ( list != null )
			{
				entityobjectlist.AddRange(list);
			}
			return entityobjectlist;
		}
		
		
		public override Type ObjectType
		{
			get { return typeof(ListFilter); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(global::Neo.Framework.EntityObjectList<ListFilter>); }
		}
		
		public override string TableName
		{
			get { return @"ListFilter"; }
		}
		
		public override String[] PrimaryKeyColumns 
		{ 
			get
			{
				return pkcolumns; 
			}
		}
		/// <summary>
		/// A single-column key, FilterUid; the property returns this same static array each time,
		/// so changing an element would change it for every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { @"FilterUid" };

		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}
		/// <summary>
		/// Nineteen names in the same order as WriteBasicSchema adds them; HasColumn searches this
		/// array, so a new column must be added here as well as to the schema and the switch
		/// methods.
		/// </summary>
		private static readonly string[] columns = new string[] {
			@"FilterUid",
			@"ExternalID",
			@"Inactive",
			@"Type",
			@"Name",
			@"ReportParameters",
			@"Criteria",
			@"Sort",
			@"Columns",
			@"MaxRows",
			@"UserPRMUid",
			@"JobScheduleUid",
			@"LastModifiedByUid",
			@"LastModifiedDate",
			@"UserDefined",
			@"AllowMaintenance",
			@"HasSecurity",
			@"SecurityGroupUid",
			@"Notes"
		};
				

		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// A separate array with the same nineteen names as columns; editing one does not change
		/// the other.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			@"FilterUid",
			@"ExternalID",
			@"Inactive",
			@"Type",
			@"Name",
			@"ReportParameters",
			@"Criteria",
			@"Sort",
			@"Columns",
			@"MaxRows",
			@"UserPRMUid",
			@"JobScheduleUid",
			@"LastModifiedByUid",
			@"LastModifiedDate",
			@"UserDefined",
			@"AllowMaintenance",
			@"HasSecurity",
			@"SecurityGroupUid",
			@"Notes"
		};

		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// Keys into GetRelationInfos: in the first three ListFilter is the child, and in the last
		/// three it is the parent.
		/// </summary>
		private static readonly string[] relations = new string[] {
			@"JobSchedule",
			@"SecurityGroup",
			@"UserPRM",
			@"ListUIFilterFilter",
			@"RelFilterNotificationFilter",
			@"RelFilterUserPRMFilter"
		};

		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity six matches the entries added below; Hashtable.Add throws on a repeated
			// key, so each relation name may appear once. New RelationInfo objects are built on
			// every call.
			IDictionary result = new System.Collections.Hashtable(6);
			result.Add( @"JobSchedule", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.JobSchedule), typeof(global::cyviRix.Prm.BusinessObject.ListFilter), @"JobScheduleUid", @"JobScheduleUid") );
			result.Add( @"SecurityGroup", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListSecurityGroup), typeof(global::cyviRix.Prm.BusinessObject.ListFilter), @"SecurityGroupUid", @"SecurityGroupUid") );
			// The parent column is PersonUid while the child column is UserPRMUid, so the two key
			// names need not match; the same pairing is used in WriteRelations.
			result.Add( @"UserPRM", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.UserPRM), typeof(global::cyviRix.Prm.BusinessObject.ListFilter), @"PersonUid", @"UserPRMUid") );
			// Only the child-side relations pass update and delete rules; these match the
			// ChildKeyConstraint rules that WriteRelations sets for the same tables.
			result.Add( @"ListUIFilterFilter", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListFilter), typeof(global::cyviRix.Prm.BusinessObject.ListUIFilter), @"FilterUid", @"FilterUid", Rule.None, Rule.None) );
			result.Add( @"RelFilterNotificationFilter", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListFilter), typeof(global::cyviRix.Prm.BusinessObject.RelFilterNotification), @"FilterUid", @"FilterUid", Rule.None, Rule.Cascade) );
			result.Add( @"RelFilterUserPRMFilter", new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListFilter), typeof(global::cyviRix.Prm.BusinessObject.RelFilterUserPRM), @"FilterUid", @"FilterUid", Rule.None, Rule.Cascade) );
			return result;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer object is returned on each call; FilterUid is Guid-typed, which is
			// the key it must fill.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Columns are added in the same order as the columns array. Nullable ones are flagged
		/// explicitly, and these are exactly the names that IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add(@"FilterUid", typeof(global::System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Inactive", typeof(bool));
			column = table.Columns.Add(@"Type", typeof(string));
			column = table.Columns.Add(@"Name", typeof(string));
			column = table.Columns.Add(@"ReportParameters", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Criteria", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Sort", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Columns", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"MaxRows", typeof(int));
			column = table.Columns.Add(@"UserPRMUid", typeof(global::System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"JobScheduleUid", typeof(global::System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedByUid", typeof(global::System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedDate", typeof(global::System.DateTime));
			// Int16 holds every TINYINT value (0 to 255) that GetPropertyTypeName reports for this
			// column.
			column = table.Columns.Add(@"UserDefined", typeof(global::System.Int16));
			column = table.Columns.Add(@"AllowMaintenance", typeof(bool));
			column = table.Columns.Add(@"HasSecurity", typeof(bool));
			column = table.Columns.Add(@"SecurityGroupUid", typeof(global::System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Notes", typeof(string));
			column.AllowDBNull = true;
			// Assigning PrimaryKey also makes FilterUid unique and non-null in ADO.NET; the
			// indexer returns null if the column had not been added first.
			table.PrimaryKey = new DataColumn[] { table.Columns[@"FilterUid"] };
		}
		
		
		/// <summary>
		/// Each block adds a relation only when no relation of that name exists and the other table
		/// is already in the DataSet. Calling this again, or from the other table's map, therefore
		/// does not throw a DuplicateNameException. Names follow Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if ( table.DataSet.Relations[@"JobSchedule*ListFilter.JobScheduleUid"] == null 
			     && table.DataSet.Tables.Contains(@"JobSchedule") )
			{
				// This overload of Relations.Add also creates a ForeignKeyConstraint, which is why
				// ChildKeyConstraint can be set on the next lines. The child table is looked up by
				// the literal name ListFilter, matching TableName.
				relation = table.DataSet.Relations.Add(
					@"JobSchedule*ListFilter.JobScheduleUid",
					table.DataSet.Tables[@"JobSchedule"].Columns[@"JobScheduleUid"],
					table.DataSet.Tables[@"ListFilter"].Columns[@"JobScheduleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a JobSchedule row sets JobScheduleUid to DBNull in the referencing
				// ListFilter rows, which the schema allows for that column.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			if ( table.DataSet.Relations[@"ListSecurityGroup*ListFilter.SecurityGroupUid"] == null 
			     && table.DataSet.Tables.Contains(@"ListSecurityGroup") )
			{
				relation = table.DataSet.Relations.Add(
					@"ListSecurityGroup*ListFilter.SecurityGroupUid",
					table.DataSet.Tables[@"ListSecurityGroup"].Columns[@"SecurityGroupUid"],
					table.DataSet.Tables[@"ListFilter"].Columns[@"SecurityGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Neither updates nor deletes of a ListSecurityGroup row change the ListFilter
				// rows that reference it.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations[@"UserPRM*ListFilter.UserPRMUid"] == null 
			     && table.DataSet.Tables.Contains(@"UserPRM") )
			{
				// The parent column is UserPRM.PersonUid, not a column named UserPRMUid.
				relation = table.DataSet.Relations.Add(
					@"UserPRM*ListFilter.UserPRMUid",
					table.DataSet.Tables[@"UserPRM"].Columns[@"PersonUid"],
					table.DataSet.Tables[@"ListFilter"].Columns[@"UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations[@"ListFilter*ListUIFilter.FilterUid"] == null 
			     && table.DataSet.Tables.Contains(@"ListUIFilter") )
			{
				relation = table.DataSet.Relations.Add(
					@"ListFilter*ListUIFilter.FilterUid",
					table.DataSet.Tables[@"ListFilter"].Columns[@"FilterUid"],
					table.DataSet.Tables[@"ListUIFilter"].Columns[@"FilterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations[@"ListFilter*RelFilterNotification.FilterUid"] == null 
			     && table.DataSet.Tables.Contains(@"RelFilterNotification") )
			{
				relation = table.DataSet.Relations.Add(
					@"ListFilter*RelFilterNotification.FilterUid",
					table.DataSet.Tables[@"ListFilter"].Columns[@"FilterUid"],
					table.DataSet.Tables[@"RelFilterNotification"].Columns[@"FilterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListFilter row in the DataSet also deletes its RelFilterNotification
				// rows; the next block does the same for RelFilterUserPRM.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if ( table.DataSet.Relations[@"ListFilter*RelFilterUserPRM.FilterUid"] == null 
			     && table.DataSet.Tables.Contains(@"RelFilterUserPRM") )
			{
				relation = table.DataSet.Relations.Add(
					@"ListFilter*RelFilterUserPRM.FilterUid",
					table.DataSet.Tables[@"ListFilter"].Columns[@"FilterUid"],
					table.DataSet.Tables[@"RelFilterUserPRM"].Columns[@"FilterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		/// <summary>
		/// A linear, ordinal, case-sensitive scan of the nineteen column names; a null or
		/// differently cased name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string propName2 in columns )
				if ( propName2 == propName ) return true;
			return false;
		}

		/// <summary>
		/// Nine names are required: FilterUid plus the eight columns that WriteBasicSchema leaves
		/// without an explicit AllowDBNull flag.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "FilterUid": return true;
				case "Inactive": return true;
				case "Type": return true;
				case "Name": return true;
				case "MaxRows": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				case "AllowMaintenance": return true;
				case "HasSecurity": return true;
			}
			return false;
		}

		/// <summary>
		/// The switch is empty, so the result is false for every name; IsLargeProperty behaves the
		/// same way, matching the empty LargeProperties array.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
			}
			return false;
		}

		/// <summary>
		/// Limits apply only to the three VARCHAR columns; every other name, including the TEXT
		/// columns, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				case "ExternalID": return 25;
				case "Type": return 50;
				case "Name": return 50;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
			}
			return -1;
		}

		/// <summary>
		/// The digit counts match the largest values of the reported SQL types: INTEGER tops out at
		/// 2147483647 (ten digits) and TINYINT at 255 (three digits). Other names give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "MaxRows": return 10;
				case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>
		/// Every name gives None; the LastModifiedDate case returns the same value as the fallback.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch( propName )
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws instead of deferring to the base class.
		/// For example, "Foo" raises "Unable to find property Foo", and a null name matches no
		/// case.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "FilterUid": return @"UNIQUEIDENTIFIER";
				case "ExternalID": return @"VARCHAR";
				case "Inactive": return @"BIT";
				case "Type": return @"VARCHAR";
				case "Name": return @"VARCHAR";
				case "ReportParameters": return @"TEXT";
				case "Criteria": return @"TEXT";
				case "Sort": return @"TEXT";
				case "Columns": return @"TEXT";
				case "MaxRows": return @"INTEGER";
				case "UserPRMUid": return @"UNIQUEIDENTIFIER";
				case "JobScheduleUid": return @"UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate": return @"DATETIME";
				case "UserDefined": return @"TINYINT";
				case "AllowMaintenance": return @"BIT";
				case "HasSecurity": return @"BIT";
				case "SecurityGroupUid": return @"UNIQUEIDENTIFIER";
				case "Notes": return @"TEXT";
			}
			throw new ApplicationException(@"Unable to find property " +propName);	
		}
		
		
		/// <summary>
		/// Names not in this list are passed to the base implementation rather than rejected.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "FilterUid": return typeof(global::System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Type": return typeof(string);
				case "Name": return typeof(string);
				case "ReportParameters": return typeof(string);
				case "Criteria": return typeof(string);
				case "Sort": return typeof(string);
				case "Columns": return typeof(string);
				case "MaxRows": return typeof(int);
				case "UserPRMUid": return typeof(global::System.Guid);
				case "JobScheduleUid": return typeof(global::System.Guid);
				case "LastModifiedByUid": return typeof(global::System.Guid);
				case "LastModifiedDate": return typeof(global::System.DateTime);
				case "UserDefined": return typeof(global::System.Int16);
				case "AllowMaintenance": return typeof(bool);
				case "HasSecurity": return typeof(bool);
				case "SecurityGroupUid": return typeof(global::System.Guid);
				case "Notes": return typeof(string);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the three foreign-key columns return a RelationInfo, built fresh with the same
		/// arguments as in GetRelationInfos. Any other name, including FilterUid, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName )
			{
				case "JobScheduleUid": return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.JobSchedule), typeof(global::cyviRix.Prm.BusinessObject.ListFilter), @"JobScheduleUid", @"JobScheduleUid");
				case "SecurityGroupUid": return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListSecurityGroup), typeof(global::cyviRix.Prm.BusinessObject.ListFilter), @"SecurityGroupUid", @"SecurityGroupUid");
				case "UserPRMUid": return new RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.UserPRM), typeof(global::cyviRix.Prm.BusinessObject.ListFilter), @"PersonUid", @"UserPRMUid");
			}
			return null;
		}

		/// <summary>
		/// The switch is empty, so this throws for every name, including the nineteen known
		/// columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch( propName )
			{
			}
			throw new ApplicationException(@"Unable to find property " +propName);	
		}

		public override String[] LargeProperties 
		{ 
			get
			{
				return largeProperties; 
			}
		}
		private static readonly string[] largeProperties = new string[] {  };

		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// Null rather than an empty dictionary, so callers of ClassMaps must handle null;
		/// ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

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

		/// <summary>
		/// All three custom-command flags are false for this map.
		/// </summary>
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
			get
			{
				return uniqueindexes; 
			}
		}
		private static readonly string[] uniqueindexes = new string[] {  };
		
		/// <summary>
		/// The switch is empty, so every index name returns null, in line with the empty
		/// UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch ( uniqueIndex )
			{
			}
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		/// <summary>
		/// One mutable StringDictionary is shared by all instances, so entries added through
		/// ExtendedProperties are seen by every ListFilterMap.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
	}
}
