/*
 * Describes one database view to the mapping framework: its name, a single-column key, six columns
 * with their SQL and CLR types, their nullability and the shape of the in-memory DataTable. The
 * framework asks the map about properties by name, so the columns array, WriteBasicSchema,
 * GetPropertyType and GetPropertyTypeName each list the same six names and must be changed
 * together. IsView returns true, no custom insert, update or delete command is declared, and there
 * are no relations or unique indexes. Receipt columns are absent, and FinancialCenterUid is a
 * plain column here rather than part of the key.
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
	/// <summary>
	/// Maps the main-account-only liability summary view, keyed by account alone, with no receipt
	/// columns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyMap : EntityMap
	{
		/// <summary>
		/// Returns a list typed for this view's entity; a null input gives an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> l = 
				new EntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
			if (list != null)
				l.AddRange( list );
			return l;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof( AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly );
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> );
			}
		}

		public override string TableName
		{
			get
			{
				// The view name is spelled out in full; a rename of the database view must be
				// matched here.
				return "AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly";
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
		/// A single-column key: each account party appears at most once in this view.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"AccountResponsiblePartyUid"};
		
		/// <summary>
		/// HasColumn scans this array, and its order follows the column order in WriteBasicSchema;
		/// add new columns to both in the same place.
		/// </summary>
		private static readonly string[] columns = new string[]{"AccountResponsiblePartyUid","FinancialCenterUid","Liability","AssignedLiability","LiabilityBalance","AssignedLiabilityBalance"};
		
		/// <summary>
		/// Holds the same six names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]{"AccountResponsiblePartyUid","FinancialCenterUid","Liability","AssignedLiability","LiabilityBalance","AssignedLiabilityBalance"};				
		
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
		/// A null class map, together with the null ClassMapColumn, means rows are never split into
		/// subclasses by a column value.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Tells the framework that the source is a view rather than a writable table.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// An empty suffix leaves the view name as it is.
		/// </summary>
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

		/// <summary>
		/// Returns null for any index name, which fits the empty UniqueIndexes array.
		/// </summary>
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
		
		/// <summary>
		/// Builds a new empty Hashtable on each call, since the view has no relations to describe.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new System.Collections.Hashtable(0);
			return infos;
		}

		/// <summary>
		/// A new-Guid initializer is returned even though the key value comes from the view when
		/// rows are read.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Column types here must match GetPropertyType, for example Guid for both Uid columns and
		/// Decimal for the four money columns, or values read into rows will not cast.
		/// </summary>
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
				// Marked unique to match its role as the only primary key column.
				col.Unique = true;
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
				// Every column except the key accepts null, so the Null-suffixed getters on the
				// entity are needed for these.
				col.AllowDBNull = true;
			col = table.Columns.Add("Liability", typeof(System.Decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("AssignedLiability", typeof(System.Decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("LiabilityBalance", typeof(System.Decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("AssignedLiabilityBalance", typeof(System.Decimal));
				col.AllowDBNull = true;
			// Assigned after the columns are added; the key column becomes non-nullable, and the
			// others keep the AllowDBNull set above.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["AccountResponsiblePartyUid"]};
		}
		
		/// <summary>
		/// Compares names with ==, which is ordinal and case-sensitive, so "liability" returns
		/// false; a null name matches nothing and also returns false.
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
		/// Only the account key is required, unlike the per-center map, where every money column is
		/// required.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch (propName)
			{
			case "AccountResponsiblePartyUid" : return true;
			}
			return false;
		}

		/// <summary>
		/// The empty switch returns false for every name, so no property is hidden.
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
		/// Returns -1 for every name; no column here is a string with a size limit.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns -1 for every name, including the MONEY columns, so no scale is given for them.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Precision 19 pairs with the SQL MONEY type reported below; other columns return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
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

		/// <summary>
		/// Returns None for every name because the view has no date or time columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "AccountResponsiblePartyUid" : return "UNIQUEIDENTIFIER";
			case "FinancialCenterUid" : return "UNIQUEIDENTIFIER";
			case "Liability" : return "MONEY";
			case "AssignedLiability" : return "MONEY";
			case "LiabilityBalance" : return "MONEY";
			case "AssignedLiabilityBalance" : return "MONEY";
			}
			// Unknown names throw here; GetPropertyType below falls back to the base class
			// instead.
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		/// <summary>
		/// Names not listed are passed to the base class rather than throwing, unlike
		/// GetPropertyTypeName.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
			case "AccountResponsiblePartyUid": return typeof(System.Guid);
			case "FinancialCenterUid": return typeof(System.Guid);
			case "Liability": return typeof(System.Decimal);
			case "AssignedLiability": return typeof(System.Decimal);
			case "LiabilityBalance": return typeof(System.Decimal);
			case "AssignedLiabilityBalance": return typeof(System.Decimal);
			}
			return base.GetPropertyType ( propName ) ;
		}

		/// <summary>
		/// Returns null for every name because the view has no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
			}
			return null;
		}

		/// <summary>
		/// No property defines an XML root name, so every call throws.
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
