/*
 * Describes to the Neo framework how the AR_ViewAccountResponsiblePartyByFinancialCenterAggregate
 * entity maps onto a database view of the same name: two Guid key columns and six money amounts,
 * with no relations, unique indexes, large properties or class maps. The static arrays back the
 * column, key and attribute properties. The per-property switch methods answer type, SQL type,
 * requirement and precision queries by column name. WriteBasicSchema builds the matching
 * DataTable, and IsView returning true with no custom commands marks the mapping as a view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_ViewAccountResponsiblePartyByFinancialCenterAggregateMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a list typed to this entity; a null input yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate> l = 
				new EntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate>();
			if (list != null)
				l.AddRange( list );
			return l;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof( AR_ViewAccountResponsiblePartyByFinancialCenterAggregate );
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate> );
			}
		}

		public override string TableName
		{
			get
			{
				return "AR_ViewAccountResponsiblePartyByFinancialCenterAggregate";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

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
		/// <summary>
		/// Composite key: a row is identified by the responsible party and financial center pair,
		/// in the same order as the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"AccountResponsiblePartyUid","FinancialCenterUid"};
		
		/// <summary>
		/// Columns and attributes hold the same eight names in the same order, so each property
		/// name equals its column name.
		/// </summary>
		private static readonly string[] columns = new string[]{"AccountResponsiblePartyUid","FinancialCenterUid","Receipt","ReceiptBalance","Liability","AssignedLiability","LiabilityBalance","AssignedLiabilityBalance"};
		
		private static readonly string[] attributes = new string[]{"AccountResponsiblePartyUid","FinancialCenterUid","Receipt","ReceiptBalance","Liability","AssignedLiability","LiabilityBalance","AssignedLiabilityBalance"};				
		
		private static readonly string[] relations = new string[]{};
		
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties{ get {return largeProperties;} }
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null rather than empty, so ClassMaps returns null and callers must allow for that;
		/// ClassMapColumn is likewise null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn {
			get {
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
		
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new System.Collections.Hashtable(0);
			return infos;
		}

		/// <summary>
		/// Key values for new objects come from a new-Guid initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Column types mirror GetPropertyType: Guid for the two keys and Decimal for the six
		/// amounts.
		/// </summary>
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
				// col still refers to FinancialCenterUid here, so this marks that column nullable
				// before the key is assigned.
				col.AllowDBNull = true;
			col = table.Columns.Add("Receipt", typeof(System.Decimal));
			col = table.Columns.Add("ReceiptBalance", typeof(System.Decimal));
			col = table.Columns.Add("Liability", typeof(System.Decimal));
			col = table.Columns.Add("AssignedLiability", typeof(System.Decimal));
			col = table.Columns.Add("LiabilityBalance", typeof(System.Decimal));
			col = table.Columns.Add("AssignedLiabilityBalance", typeof(System.Decimal));
			// Assigning DataTable.PrimaryKey makes the key columns non-nullable, which undoes the
			// earlier nullable setting on FinancialCenterUid.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["AccountResponsiblePartyUid"],table.Columns["FinancialCenterUid"]};
			// Re-applied after the key assignment, so AccountResponsiblePartyUid stays the only
			// non-nullable key column, in line with IsRequired.
			table.Columns["FinancialCenterUid"].AllowDBNull = true;
		}
		
		/// <summary>
		/// Linear, case-sensitive scan of Columns; for example, "Receipt" returns true but
		/// "receipt" returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach (string column in Columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// FinancialCenterUid, the nullable key column, is the only mapped column not required;
		/// unknown names also return false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch (propName)
			{
			case "AccountResponsiblePartyUid" : return true;
			case "Receipt" : return true;
			case "ReceiptBalance" : return true;
			case "Liability" : return true;
			case "AssignedLiability" : return true;
			case "LiabilityBalance" : return true;
			case "AssignedLiabilityBalance" : return true;
			}
			return false;
		}

		/// <summary>
		/// The switch has no cases, so every name falls through to false.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch (propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty( string propName )
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns -1 for every name, so no column declares a maximum size.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Scale is -1 for all names, including the six MONEY amounts, which declare only a
		/// precision.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// 19 is the precision of the SQL Server MONEY type that GetPropertyTypeName reports for
		/// these six columns; the Guid keys and unknown names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Receipt":
					return 19;
				case "ReceiptBalance":
					return 19;
				case "Liability":
					return 19;
				case "AssignedLiability":
					return 19;
				case "LiabilityBalance":
					return 19;
				case "AssignedLiabilityBalance":
					return 19;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "AccountResponsiblePartyUid" : return "UNIQUEIDENTIFIER";
			case "FinancialCenterUid" : return "UNIQUEIDENTIFIER";
			case "Receipt" : return "MONEY";
			case "ReceiptBalance" : return "MONEY";
			case "Liability" : return "MONEY";
			case "AssignedLiability" : return "MONEY";
			case "LiabilityBalance" : return "MONEY";
			case "AssignedLiabilityBalance" : return "MONEY";
			}
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		/// <summary>
		/// Known columns get their CLR type directly; any other name is passed to the base
		/// EntityMap.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
			case "AccountResponsiblePartyUid": return typeof(System.Guid);
			case "FinancialCenterUid": return typeof(System.Guid);
			case "Receipt": return typeof(System.Decimal);
			case "ReceiptBalance": return typeof(System.Decimal);
			case "Liability": return typeof(System.Decimal);
			case "AssignedLiability": return typeof(System.Decimal);
			case "LiabilityBalance": return typeof(System.Decimal);
			case "AssignedLiabilityBalance": return typeof(System.Decimal);
			}
			return base.GetPropertyType ( propName ) ;
		}

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
			}
			return null;
		}

		/// <summary>
		/// The switch has no cases, so every call throws ApplicationException, even for the eight
		/// mapped column names.
		/// </summary>
		public override string GetXmlPropertyRootName ( string propName )
		{
			switch ( propName )
			{
			}
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		}
	#pragma warning restore 1591
}
