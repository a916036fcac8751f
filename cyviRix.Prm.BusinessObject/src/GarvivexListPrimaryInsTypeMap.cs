/*
 * Describes the GarvivexListPrimaryInsType table to the entity framework: its column names, its
 * one-column Guid key, and one foreign-key relation to GarvivexListApprovalSettingCategory that
 * joins on PrimaryInsTypeUid on both sides. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations adds the DataRelation only when the child table is already in the same DataSet,
 * so both tables' schemas must exist before the relation can appear. The per-property methods
 * answer metadata through a switch on the property name. Unknown names get a fixed default, a base
 * call or an exception, depending on the method. The static arrays are shared by every instance
 * and are handed out directly by the properties below.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Schema description for the GarvivexListPrimaryInsType table: its columns, its key, and its single
	/// relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListPrimaryInsTypeMap : EntityMap
	{
		/// <summary>
		/// The key has one column, so the key value arrays that the factory passes for lookups hold
		/// a single Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PrimaryInsTypeUid" };
		/// <summary>
		/// HasColumn searches this array, so a name missing here is reported as not a column.
		/// </summary>
		private static readonly string[] columns = new string[] {
			 "PrimaryInsTypeUid"
			,"ExternalID"
			,"Inactive"
			,"Name"
			,"Notes"
			,"UserDefined"
			,"LastModifiedByUid"
			,"LastModifiedDate"
		};
		/// <summary>
		/// The names match the column names one for one, so each property name here is also its
		/// column name.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			 "PrimaryInsTypeUid"
			,"ExternalID"
			,"Inactive"
			,"Name"
			,"Notes"
			,"UserDefined"
			,"LastModifiedByUid"
			,"LastModifiedDate"
		};
		/// <summary>
		/// This name must equal the key used in GetRelationInfos and the name the entity's
		/// constructor passes to AddRelation.
		/// </summary>
		private static readonly string[] relations = new string[] {
			 "GarvivexListApprovalSettingCategoryPrimaryInsType"
		};
		
		private static readonly string[] uniqueindexes = new string[] {
		};
		private static readonly string[] largeProperties = new string[] {
		};
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// ClassMaps returns this null as is, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			var el = new EntityObjectList<GarvivexListPrimaryInsType>();
			// A null input yields an empty typed list instead of an exception.
			if( list != null )
				el.AddRange( list );
			return el;
		}
		public override System.Type ObjectType
		{
			get { return typeof(GarvivexListPrimaryInsType); }
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexListPrimaryInsType>); }
		}
		public override string TableName
		{
			get { return "GarvivexListPrimaryInsType"; }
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
		public override IDictionary<object,System.Type> ClassMaps
		{
			get { return classMaps; }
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
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(1);
			// The parent column and the child column are both named PrimaryInsTypeUid, and
			// Rule.None is given for both update and delete.
			ht.Add( "GarvivexListApprovalSettingCategoryPrimaryInsType", new RelationInfo( Factory, typeof(GarvivexListPrimaryInsType), typeof(GarvivexListApprovalSettingCategory),
				"PrimaryInsTypeUid", "PrimaryInsTypeUid", Rule.None, Rule.None ) );
			return ht;
		}
		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from NewGuidPkInitializer, which matches the Guid type of the key
			// column.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema( DataTable table )
		{
			var _PrimaryInsTypeUid = table.Columns.Add("PrimaryInsTypeUid", typeof(System.Guid));
			// With Unique set, the DataTable rejects a second row that has the same
			// PrimaryInsTypeUid.
			_PrimaryInsTypeUid.Unique = true;
			var _ExternalID = table.Columns.Add("ExternalID", typeof(System.String));
			
			// The three columns marked AllowDBNull in this method are exactly the ones that
			// IsRequired reports as optional.
			_ExternalID.AllowDBNull = true;
			var _Inactive = table.Columns.Add("Inactive", typeof(System.Boolean));
			var _Name = table.Columns.Add("Name", typeof(System.String));
			var _Notes = table.Columns.Add("Notes", typeof(System.String));
			
			_Notes.AllowDBNull = true;
			var _UserDefined = table.Columns.Add("UserDefined", typeof(System.Int16));
			var _LastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			
			_LastModifiedByUid.AllowDBNull = true;
			var _LastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			table.PrimaryKey = new DataColumn[1] { table.Columns["PrimaryInsTypeUid"] };
		}
		protected override void WriteRelations( DataTable table )
		{
			// Checking the relation name keeps the same relation from being added twice. If the
			// child table is not loaded yet, nothing is added on this call.
			if (table.DataSet.Relations["GarvivexListPrimaryInsType*GarvivexListApprovalSettingCategory.PrimaryInsTypeUid"] == null 
				&& table.DataSet.Tables.Contains("GarvivexListApprovalSettingCategory"))
			{
#pragma warning disable 612, 618
                var parent = table.DataSet.Tables["GarvivexListPrimaryInsType"].Columns["PrimaryInsTypeUid"];
				var child = table.DataSet.Tables["GarvivexListApprovalSettingCategory"].Columns["PrimaryInsTypeUid"];

				var relation = table.DataSet.Relations.Add(
					"GarvivexListPrimaryInsType*GarvivexListApprovalSettingCategory.PrimaryInsTypeUid", 
					parent, child);
				
				// Rule.None means that changing or deleting a parent key is not carried over to
				// the child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
#pragma warning restore 612, 618
			}
		}
		public override bool HasColumn( string propName )
		{
			foreach ( string s in columns )
			{
				// The comparison is the ordinal, case-sensitive string ==, so "name" does not
				// match "Name".
				if ( s == propName ) return true;
			}
			return false;
		}
		public override bool IsRequired( string propName )
		{
			switch (propName)
			{
				case "PrimaryInsTypeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				// LastModifiedDate is required here, but IsComplete does not check it. The
				// entity's constructor fills it with the current UTC time when the row is created.
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden( string propName )
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		public override bool IsLargeProperty( string propName )
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
				case "ExternalID":
					// These two limits apply to the two VARCHAR properties. Every other name,
					// including an unknown one, gets -1.
					return 25;
				case "Name":
					return 50;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale( string propName )
		{
			switch ( propName )
			{
				default:
					return -1;
			}
		}
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
				case "UserDefined":
					// A precision of 3 goes with the TINYINT type name, while the CLR type of this
					// property is Int16.
					return 3;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
				case "LastModifiedDate":
					// This is the only property that returns None. Unknown names fall through to
					// Utc. The entity itself converts this value to UTC when it is written and
					// back to local time when it is read.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.Utc;
			}
		}
		public override string GetPropertyTypeName( string propName )
		{
			switch (propName)
			{
				case "PrimaryInsTypeUid":
					return @"UNIQUEIDENTIFIER";
				case "ExternalID":
					return @"VARCHAR";
				case "Inactive":
					return @"BIT";
				case "Name":
					return @"VARCHAR";
				case "Notes":
					return @"TEXT";
				case "UserDefined":
					return @"TINYINT";
				case "LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return @"DATETIME";
				default:
					// Unknown names throw here, whereas GetPropertyType defers to the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType( string propName )
		{
			switch (propName)
			{
				case "PrimaryInsTypeUid":
					return typeof( System.Guid );
				case "ExternalID":
					return typeof( System.String );
				case "Inactive":
					return typeof( System.Boolean );
				case "Name":
					return typeof( System.String );
				case "Notes":
					return typeof( System.String );
				case "UserDefined":
					return typeof( System.Int16 );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "LastModifiedDate":
					return typeof( System.DateTime );
				default:
					return base.GetPropertyType( propName );
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					// No property has relation info of its own, so the result is always null.
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// Every name throws here, including the mapped ones.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
