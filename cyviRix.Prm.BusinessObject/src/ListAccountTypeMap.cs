/*
 * Describes how the ListAccountType table maps onto ListAccountType objects for the base
 * EntityMap. It gives the table name, key, column names, SQL types, sizes, required flags and six
 * relations, using parallel string arrays and switch lookups keyed by property name. All of these
 * must name the same nine columns in step. WriteBasicSchema builds the DataTable columns and key
 * first. WriteRelations runs after that and adds foreign-key relations only to child tables
 * already in the same DataSet. Relation metadata comes from GetRelationInfos, whose keys match the
 * relations array.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	[ExcludeFromCodeCoverage]		
	public class ListAccountTypeMap : EntityMap
	{ 
		/// <summary>
		/// The single primary key column. It must match the key that WriteBasicSchema sets and the
		/// Guid type that GetPropertyType reports for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{			
			"AccountTypeUid"			
		};				
		
		/// <summary>
		/// Database column names in schema order. HasColumn searches only this array, so a column
		/// added elsewhere but not here is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]
		{			
			"AccountTypeUid",			
			"ExternalID",			
			"Name",			
			"ANSICode",			
			"Notes",			
			"Inactive",			
			"LastModifiedByUid",			
			"LastModifiedDate",			
			"UserDefined"			
		};

		/// <summary>
		/// Property names, identical to the column names here. A rename must be made in both arrays
		/// and in every switch below.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{			
			"AccountTypeUid",			
			"ExternalID",			
			"Name",			
			"ANSICode",			
			"Notes",			
			"Inactive",			
			"LastModifiedByUid",			
			"LastModifiedDate",			
			"UserDefined"			
		};
		

		/// <summary>
		/// Relation names, returned as they are. Each entry must equal a key in the hashtable that
		/// GetRelationInfos builds, and that method uses the same six strings.
		/// </summary>
		private static readonly string[] relations = new string[]
		{			
			"AccountPeriodAccountType",			
			"InsuranceCarrierAccountType",			
			"InsurancePlanAccountType",			
			"ViewClaimedSuperbillHistoryExtendedAccountType",			
			"ViewSuperbillFullInsuranceAccountType",			
			"ViewSuperbillPayerCurrentCarrierExtendedAccountType"			
		};
		
		/// <summary>
		/// Wraps any sequence of entity objects in a typed ListAccountType list.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ListAccountType> coll = new EntityObjectList<ListAccountType>();
			// A null input gives an empty list, never null.
			if ( list != null )
			{
				coll.AddRange( list );
			}
			return coll;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof( ListAccountType );
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<ListAccountType> ); 
			}
		}
		
		public override string TableName
		{
			get
			{
				return "ListAccountType";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// These getters hand out the shared static arrays themselves, so a caller that writes into
		/// one changes it for every instance.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// No unique indexes besides the key. GetUniqueIndexColumns therefore returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
		{			
		};

		private static readonly string[] largeProperties = new string[]
		{			
		};
		
		/// <summary>
		/// One static dictionary shared by all instances. Nothing in this class adds entries to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		
		/// <summary>
		/// Null, together with the null ClassMapColumn, so no column selects a subtype.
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
		
		/// <summary>
		/// Returns null for every name, which matches the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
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
		/// Builds one RelationInfo per relation name. ListAccountType is the parent in each, joined
		/// on AccountTypeUid to the same column in the child. Rule.None is used for both update and
		/// delete.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 6 matches the six entries added below. A seventh relation also needs
			// an entry in the relations array.
			System.Collections.IDictionary hashtable = new System.Collections.Hashtable( 6 );			
			hashtable.Add( "AccountPeriodAccountType", new RelationInfo( base.Factory, typeof( ListAccountType ), typeof( AccountPeriod ), "AccountTypeUid", "AccountTypeUid", Rule.None, Rule.None ) );			
			hashtable.Add( "InsuranceCarrierAccountType", new RelationInfo( base.Factory, typeof( ListAccountType ), typeof( InsuranceCarrier ), "AccountTypeUid", "AccountTypeUid", Rule.None, Rule.None ) );			
			hashtable.Add( "InsurancePlanAccountType", new RelationInfo( base.Factory, typeof( ListAccountType ), typeof( InsurancePlan ), "AccountTypeUid", "AccountTypeUid", Rule.None, Rule.None ) );			
			hashtable.Add( "ViewClaimedSuperbillHistoryExtendedAccountType", new RelationInfo( base.Factory, typeof( ListAccountType ), typeof( ViewClaimedSuperbillHistoryExtended ), "AccountTypeUid", "AccountTypeUid", Rule.None, Rule.None ) );			
			hashtable.Add( "ViewSuperbillFullInsuranceAccountType", new RelationInfo( base.Factory, typeof( ListAccountType ), typeof( ViewSuperbillFullInsurance ), "AccountTypeUid", "AccountTypeUid", Rule.None, Rule.None ) );			
			hashtable.Add( "ViewSuperbillPayerCurrentCarrierExtendedAccountType", new RelationInfo( base.Factory, typeof( ListAccountType ), typeof( ViewSuperbillPayerCurrentCarrierExtended ), "AccountTypeUid", "AccountTypeUid", Rule.None, Rule.None ) );			
			return hashtable;
		}
		
		/// <summary>
		/// A new initializer is made on each call. The key column is Guid-typed in every descriptor
		/// in this class.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Column types here must agree with GetPropertyType, for example a short for UserDefined
		/// and a Guid for both Uid columns.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column;			
			column = table.Columns.Add( "AccountTypeUid", typeof(Guid));
			// Setting PrimaryKey later also makes this column unique. This line states it
			// explicitly.
			column.Unique = true;			
			column = table.Columns.Add( "ExternalID", typeof(string));
			// Nullable columns are set explicitly. Required-ness for callers comes from
			// IsRequired, not from these DataColumn flags.
			column.AllowDBNull = true;			
			column = table.Columns.Add( "Name", typeof(string));			
			column = table.Columns.Add( "ANSICode", typeof(string));
			column.AllowDBNull = true;			
			column = table.Columns.Add( "Notes", typeof(string));
			column.AllowDBNull = true;			
			column = table.Columns.Add( "Inactive", typeof(bool));			
			column = table.Columns.Add( "LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;			
			column = table.Columns.Add( "LastModifiedDate", typeof(DateTime));			
			column = table.Columns.Add( "UserDefined", typeof(short));			
			// Setting the primary key makes AccountTypeUid non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[]{table.Columns["AccountTypeUid"]};
		}
		
		/// <summary>
		/// The table must belong to a DataSet, which is read on every step. The parent is looked up
		/// by the name ListAccountType, so the table must carry that name in the set.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;			
			// Both checks are needed. The name check stops a second call from adding a relation
			// with a duplicate name, which Relations.Add rejects. The Contains check skips child
			// tables that are not loaded, so the order in which tables are added does not matter.
			if (table.DataSet.Relations["ListAccountType*AccountPeriod.AccountTypeUid"] == null && 
				table.DataSet.Tables.Contains("AccountPeriod"))
			{
				// Relation names follow Parent*Child.Column, for example
				// "ListAccountType*AccountPeriod.AccountTypeUid". The guard above must use the
				// same string.
				relation = table.DataSet.Relations.Add( "ListAccountType*AccountPeriod.AccountTypeUid",
				table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], 
				table.DataSet.Tables["AccountPeriod"].Columns["AccountTypeUid"] );
				// Rule.None: changing or deleting a parent key does not cascade to AccountPeriod
				// rows. The same applies to each block below.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;				
			}
			
			if (table.DataSet.Relations["ListAccountType*InsuranceCarrier.AccountTypeUid"] == null && 
				table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
				relation = table.DataSet.Relations.Add( "ListAccountType*InsuranceCarrier.AccountTypeUid",
				table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], 
				table.DataSet.Tables["InsuranceCarrier"].Columns["AccountTypeUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;				
			}
			
			if (table.DataSet.Relations["ListAccountType*InsurancePlan.AccountTypeUid"] == null && 
				table.DataSet.Tables.Contains("InsurancePlan"))
			{
				relation = table.DataSet.Relations.Add( "ListAccountType*InsurancePlan.AccountTypeUid",
				table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], 
				table.DataSet.Tables["InsurancePlan"].Columns["AccountTypeUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;				
			}
			
			if (table.DataSet.Relations["ListAccountType*ViewClaimedSuperbillHistoryExtended.AccountTypeUid"] == null && 
				table.DataSet.Tables.Contains("ViewClaimedSuperbillHistoryExtended"))
			{
				relation = table.DataSet.Relations.Add( "ListAccountType*ViewClaimedSuperbillHistoryExtended.AccountTypeUid",
				table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], 
				table.DataSet.Tables["ViewClaimedSuperbillHistoryExtended"].Columns["AccountTypeUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;				
			}
			
			if (table.DataSet.Relations["ListAccountType*ViewSuperbillFullInsurance.AccountTypeUid"] == null && 
				table.DataSet.Tables.Contains("ViewSuperbillFullInsurance"))
			{
				relation = table.DataSet.Relations.Add( "ListAccountType*ViewSuperbillFullInsurance.AccountTypeUid",
				table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], 
				table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["AccountTypeUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;				
			}
			
			if (table.DataSet.Relations["ListAccountType*ViewSuperbillPayerCurrentCarrierExtended.AccountTypeUid"] == null && 
				table.DataSet.Tables.Contains("ViewSuperbillPayerCurrentCarrierExtended"))
			{
				relation = table.DataSet.Relations.Add( "ListAccountType*ViewSuperbillPayerCurrentCarrierExtended.AccountTypeUid",
				table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], 
				table.DataSet.Tables["ViewSuperbillPayerCurrentCarrierExtended"].Columns["AccountTypeUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;				
			}
		}

		/// <summary>
		/// Uses an exact, case-sensitive comparison against the columns array. For example,
		/// "accounttypeuid" returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string item in columns )
			{
				if ( item == propName )
				{
					return true;
				}
			}
			return false;
		} 
		
		/// <summary>
		/// Five properties are required: AccountTypeUid, Name, Inactive, LastModifiedDate and
		/// UserDefined.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch ( propName )
			{				
				case "AccountTypeUid":						
					return true;				
				case "Name":						
					return true;				
				case "Inactive":						
					return true;				
				case "LastModifiedDate":						
					return true;				
				case "UserDefined":						
					return true;				
				// Unknown names, and the nullable columns, return false rather than throwing.
				default:
					return false;
			}
		}
		
		public override bool IsHidden( string propName )
		{
			switch ( propName )
			{
				default:	
					return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch ( propName )
			{
				default:	
					return false;
			}
		}

		/// <summary>
		/// Returns the character limits of the VARCHAR columns. Any other name, Notes (TEXT)
		/// included, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{				
				// ExternalID 25, Name 50, ANSICode 2. For example, a three-character ANSICode is
				// over its size.
				case "ExternalID":						
					return (int)25;				
				case "Name":						
					return (int)50;				
				case "ANSICode":						
					return (int)2;				
				default:	
					return (int)-1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			switch ( propName )
			{
				default:	
					return (int)-1;
			}
		}

		/// <summary>
		/// Only UserDefined reports a precision. It is 3 digits, enough for TINYINT values up to
		/// 255, although the CLR type is short.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{				
				case "UserDefined":						
					return (int)3;				
				default:	
					return (int)-1;
			}
		}

		/// <summary>
		/// LastModifiedDate is the only column treated as UTC. Every other name, date or not, gets
		/// Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{				
				case "LastModifiedDate":						
					return DateTimeBehavior.Utc;				
				default:	
					return DateTimeBehavior.Local;
			}
		}
		
		/// <summary>
		/// Maps each property to its SQL type name. The switch must list the same nine names as the
		/// columns array.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{				
				case "AccountTypeUid":						
					return "UNIQUEIDENTIFIER";				
				case "ExternalID":						
					return "VARCHAR";				
				case "Name":						
					return "VARCHAR";				
				case "ANSICode":						
					return "VARCHAR";				
				case "Notes":						
					return "TEXT";				
				case "Inactive":						
					return "BIT";				
				case "LastModifiedByUid":						
					return "UNIQUEIDENTIFIER";				
				case "LastModifiedDate":						
					return "DATETIME";				
				case "UserDefined":						
					return "TINYINT";				
				// Unlike GetPropertyType, an unknown name throws here instead of being passed to
				// the base class.
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// CLR types must match the DataColumn types in WriteBasicSchema.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch ( propName )
			{				
				case "AccountTypeUid":						
					return typeof(Guid);				
				case "ExternalID":						
					return typeof(string);				
				case "Name":						
					return typeof(string);				
				case "ANSICode":						
					return typeof(string);				
				case "Notes":						
					return typeof(string);				
				case "Inactive":						
					return typeof(bool);				
				case "LastModifiedByUid":						
					return typeof(Guid);				
				case "LastModifiedDate":						
					return typeof(DateTime);				
				case "UserDefined":						
					return typeof(short);				
				// Names not listed are resolved by the base class rather than rejected.
				default:	
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// Returns null for every property. Relations are reached only through the named relations,
		/// not through a property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
				default:	
					return null;
			}
		}

		public override string GetXmlPropertyRootName( string propName )
		{
			// Throws for every name, including valid columns.
			throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}
