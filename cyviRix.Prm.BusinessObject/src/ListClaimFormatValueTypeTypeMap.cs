/*
 * Describes the ListClaimFormatValueTypeType table to the Neo framework. It supplies the column
 * names, the single Guid primary key, two parent-to-child relations and the DataTable schema. It
 * also answers per-property metadata queries such as required flags, maximum sizes, precision and
 * SQL type names. The static arrays are returned directly by the property getters, so every caller
 * sees the same array instances. WriteBasicSchema defines the columns and primary key,
 * WriteRelations links this table to its two child tables inside the DataSet, and GetRelationInfos
 * describes those same two links for the object layer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Collections ;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatValueTypeTypeMap : EntityMap
	{
		#region Private static declarations and values created by the wizard
		/// <summary>
		/// The column order matches the order in which WriteBasicSchema adds the columns. HasColumn
		/// searches the columns array.
		/// </summary>
		private static readonly string[] pkcolumns = {"ClaimFormatValueTypeTypeUid"};
		private static readonly string[] columns = {"ClaimFormatValueTypeTypeUid", "Name", "Tag", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "AllowUserDataEntry", "UserSelectableType"};
		/// <summary>
		/// Attributes lists the same nine names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = {"ClaimFormatValueTypeTypeUid", "Name", "Tag", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "AllowUserDataEntry", "UserSelectableType"};
		/// <summary>
		/// These relation names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = {"ListClaimFormatOptionTypeClaimFormatValueTypeType", "ListClaimFormatValueTypeClaimFormatValueTypeType"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		/// <summary>
		/// A single static, initially empty dictionary returned by ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
		/// <summary>
		/// Wraps any sequence of IEntityObject in a typed list. A null argument yields an empty
		/// list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{ 
			EntityObjectList<ListClaimFormatValueTypeType> ret = new EntityObjectList<ListClaimFormatValueTypeType>();  
			if (list != null) ret.AddRange(list); 
			return ret; 
		}
		public override Type ObjectType 
		{
			get { return typeof(ListClaimFormatValueTypeType); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListClaimFormatValueTypeType>); }
		}
		public override string TableName 
		{
			get { return "ListClaimFormatValueTypeType"; }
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
		
		/// <summary>
		/// No class map is defined, so ClassMaps returns null, in line with ClassMapColumn also
		/// returning null.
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
			get { return null;}
		}
		/// <summary>
		/// No unique indexes are declared, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
				get { return extendedProperties; }
		}

		/// <summary>
		/// Both relations link this table's key to a column of the same name in the child type,
		/// with Rule.None for both update and delete. This mirrors the DataRelations that
		/// WriteRelations adds.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary d = new System.Collections.Hashtable(2);
			d.Add("ListClaimFormatOptionTypeClaimFormatValueTypeType", new RelationInfo(Factory, typeof(ListClaimFormatValueTypeType), typeof(ListClaimFormatOptionType), "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid", Rule.None, Rule.None));
			d.Add("ListClaimFormatValueTypeClaimFormatValueTypeType", new RelationInfo(Factory, typeof(ListClaimFormatValueTypeType), typeof(ListClaimFormatValueType), "ClaimFormatValueTypeTypeUid", "ClaimFormatValueTypeTypeUid", Rule.None, Rule.None));
			return d;
		}


		/// <summary>
		/// New rows receive their primary key from a NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the key column is marked Unique, and only LastModifiedByUid sets AllowDBNull
		/// explicitly. The other columns keep the DataColumn defaults.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{

			System.Data.DataColumn col;
			col = table.Columns.Add("ClaimFormatValueTypeTypeUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add( "Name", typeof(System.String)); 
			col = table.Columns.Add( "Tag", typeof(System.String)); 
			col = table.Columns.Add( "DisplayOrder", typeof(System.Int32)); 
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime)); 
			col = table.Columns.Add( "UserDefined", typeof(System.Int16)); 
			col = table.Columns.Add( "AllowUserDataEntry", typeof(System.Boolean)); 
			col = table.Columns.Add( "UserSelectableType", typeof(System.Boolean)); 

			// In ADO.NET, assigning PrimaryKey also makes the key column non-nullable, in addition
			// to the Unique flag set earlier.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["ClaimFormatValueTypeTypeUid"]};
		}

		/// <summary>
		/// Each relation is added at most once because of the check on its name. It is also skipped
		/// if the child table is not yet in the DataSet, so a call made before that table exists
		/// leaves the relation out.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListClaimFormatValueTypeType*ListClaimFormatOptionType.ClaimFormatValueTypeTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatOptionType") == true)  
			{
					DataRelation relation;
					relation = table.DataSet.Relations.Add("ListClaimFormatValueTypeType*ListClaimFormatOptionType.ClaimFormatValueTypeTypeUid",
						table.DataSet.Tables["ListClaimFormatValueTypeType"].Columns["ClaimFormatValueTypeTypeUid"], 
						table.DataSet.Tables["ListClaimFormatOptionType"].Columns["ClaimFormatValueTypeTypeUid"]);
					// With Rule.None, changing or deleting a parent key is not cascaded to the
					// child rows.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListClaimFormatValueTypeType*ListClaimFormatValueType.ClaimFormatValueTypeTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatValueType") == true)  
			{

					DataRelation relation;
					relation = table.DataSet.Relations.Add("ListClaimFormatValueTypeType*ListClaimFormatValueType.ClaimFormatValueTypeTypeUid",
						table.DataSet.Tables["ListClaimFormatValueTypeType"].Columns["ClaimFormatValueTypeTypeUid"], 
						table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeTypeUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// A linear search using ordinal, case-sensitive string equality, so "Name" returns true
		/// and "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string p in columns)
			{
				if (p == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Eight of the nine columns are required; only LastModifiedByUid is not, matching the one
		/// column marked AllowDBNull in WriteBasicSchema. Unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "ClaimFormatValueTypeTypeUid":
					return true;
				case "Name":
					return true;
				case "Tag":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				case "AllowUserDataEntry":
					return true;
				case "UserSelectableType":
					return true;
			}
			return false;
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
		/// Only the two string columns report a maximum size: 100 for Name and 50 for Tag. Every
		/// other name, known or unknown, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				case "Name":
					return 100;
				case "Tag":
					return 50;
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Precision is given only for the integer columns: 10 for DisplayOrder (INTEGER) and 3 for
		/// UserDefined (TINYINT). Everything else returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
			}
			return -1;
		}
		
		/// <summary>
		/// Returns DateTimeBehavior.None for every name; the LastModifiedDate case gives the same
		/// result as the fallback.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch( propName )
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
		/// to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName)
			{
				case "ClaimFormatValueTypeTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "Tag":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "AllowUserDataEntry":
					return "BIT";
				case "UserSelectableType":
					return "BIT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// These CLR types match the DataColumn types in WriteBasicSchema. UserDefined is Int16
		/// even though its SQL type name is TINYINT.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch( propName)
			{
				case "ClaimFormatValueTypeTypeUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "Tag":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "AllowUserDataEntry":
					return typeof(System.Boolean);
				case "UserSelectableType":
					return typeof(System.Boolean);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No property maps to a relation here, so this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, including the known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
