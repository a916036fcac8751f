/*
 * Describes a database view to the Neo entity framework: which class and typed list stand for its
 * rows, the 22 column names and their types, sizes and precisions, and how to lay out a matching
 * DataTable. The static arrays at the bottom are the shared source for the Columns, Attributes,
 * PrimaryKeyColumns and similar properties, and HasColumn scans the same column array. The
 * per-name lookups are plain switches on exact, case-sensitive property names, so a new column has
 * to be added to the arrays, to WriteBasicSchema and to each switch that should know about it. The
 * map reports itself as a view with no relations, no unique indexes and no custom insert, update
 * or delete commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	// Auto-generated map to define Entity
	[ExcludeFromCodeCoverage]
	public class ViewStatementLineItemExcludeZeroBalance_MainAccountMap : EntityMap
	{
		#region Overridden Members
		/// <summary>
		/// Copies any given sequence into a new typed list; a null argument gives an empty list,
		/// not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) 
		{ 
			   EntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> result = new EntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount>();
            if( list != null )
            {
                result.AddRange( list );
            }
            return result;
            }

		/// <summary>
		/// ObjectType and ObjectTypeList must name the same entity class that CreateEntityList
		/// builds lists of.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewStatementLineItemExcludeZeroBalance_MainAccount); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount>); } }
		public override string TableName { get {  return "ViewStatementLineItemExcludeZeroBalance_MainAccount"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Marked as a view but not a UDF view; together with the three Custom*Command flags below
        /// being false, no hand-written insert, update or delete command is declared here.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }
        
		public override string DatabaseSuffix { get {  return ""; } }
		/// <summary>
		/// Null here goes with the null classMaps field, so no column is named for choosing a row's
		/// class.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for every index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) 
		{ 
			return null;
         }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds a new empty Hashtable on each call, matching the empty relations array and the
		/// null GetPropertyRelationInfo result.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{ 
			Hashtable relations = new Hashtable(0);

             	return relations;

            }

		/// <summary>
		/// A new initializer is returned per call; the single key column ItemUid is a Guid, which
		/// is the type a new-GUID initializer fits.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{ 
			return new NewGuidPkInitializer ();
         }


		#endregion
		#region Initialization Script
		/// <summary>
		/// Adds the columns in the same order as the columns array. The seven columns with no
		/// AllowDBNull line (RPUid, Type, DisplayOrder, SuperbillUid, SuperbillDate, IsPayment,
		/// CreditSubOrder) are exactly those IsRequired reports as true; they keep the DataColumn
		/// default. Date columns are typed DateTime here, while GetPropertyType reports NeoDate for
		/// them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{ 
			             DataColumn column;

             column = table.Columns.Add("ItemUid", typeof(System.Guid));
             column.Unique = true;
             column.AllowDBNull = true;
             column = table.Columns.Add("RPUid", typeof(System.Guid));

             column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
             column.AllowDBNull = true;
             column = table.Columns.Add("Type", typeof(System.String));
             column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
             column = table.Columns.Add("PatientName", typeof(System.String));
             column.AllowDBNull = true;
             column = table.Columns.Add("RenderingProviderName", typeof(System.String));
             column.AllowDBNull = true;
             column = table.Columns.Add("AccountID", typeof(System.String));
             column.AllowDBNull = true;
             column = table.Columns.Add("SuperbillID", typeof(System.String));
             column.AllowDBNull = true;
             column = table.Columns.Add("SuperbillUid", typeof(System.Guid));

             column = table.Columns.Add("ReferralSourceName", typeof(System.String));
             column.AllowDBNull = true;
             column = table.Columns.Add("SuperbillDate", typeof(System.DateTime));

             column = table.Columns.Add("ItemDate", typeof(System.DateTime));
             column.AllowDBNull = true;
             column = table.Columns.Add("CreditGroupUid", typeof(System.Guid));
             column.AllowDBNull = true;
             column = table.Columns.Add("IsPayment", typeof(System.Int32));

             column = table.Columns.Add("CreditUid", typeof(System.Guid));
             column.AllowDBNull = true;
             column = table.Columns.Add("CreditSubOrder", typeof(System.Int32));

             column = table.Columns.Add("WhoPaid", typeof(System.String));
             column.AllowDBNull = true;
             column = table.Columns.Add("Description", typeof(System.String));
             column.AllowDBNull = true;
             column = table.Columns.Add("Charge", typeof(System.Decimal));
             column.AllowDBNull = true;
             column = table.Columns.Add("Insurance", typeof(System.Decimal));
             column.AllowDBNull = true;
             column = table.Columns.Add("Patient", typeof(System.Decimal));
             column.AllowDBNull = true;
// In ADO.NET, assigning PrimaryKey forces the key column to Unique and to AllowDBNull false,
// overriding the earlier setting on ItemUid.
table.PrimaryKey = new DataColumn[] {
                   table.Columns["ItemUid"]};


        			// Must stay after the PrimaryKey assignment: placed before it, the assignment
        			// would switch ItemUid back to not allowing nulls.
        			table.Columns["ItemUid"].AllowDBNull = true;;

		}

		#endregion

		#region Property Information

		/// <summary>
		/// Linear, case-sensitive scan of the 22 names; "itemuid" or null both give false.
		/// </summary>
		public override bool HasColumn( string propName ) 
		{ 
			foreach ( string col in columns ) 
			{ 
				if ( col == propName ) return true; 
			}      
            return false;
         }

		/// <summary>
		/// Only the seven listed names are required; any other name, including an unknown one,
		/// gives false rather than an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RPUid" : return true;
				case "Type" : return true;
				case "DisplayOrder" : return true;
				case "SuperbillUid" : return true;
				case "SuperbillDate" : return true;
				case "IsPayment" : return true;
				case "CreditSubOrder" : return true;
			}
			return false;
		}

		/// <summary>
		/// IsHidden, IsLargeProperty, GetPropertyScale and GetPropertyDateTimeBehavior have empty
		/// switches, so they return the same default for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty( string propName )
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Gives lengths only for the VARCHAR columns, e.g. "Description" gives 781 and "AccountID"
		/// 25; Guid, integer, date and money columns and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Type" : return 10;
				case "PatientName" : return 225;
				case "RenderingProviderName" : return 225;
				case "AccountID" : return 25;
				case "SuperbillID" : return 25;
				case "ReferralSourceName" : return 50;
				case "WhoPaid" : return 225;
				case "Description" : return 781;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Integer columns give 10 and MONEY columns give 19, e.g. "Charge" gives 19; every other
		/// name gives -1, and scale is -1 for all.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder" : return 10;
				case "IsPayment" : return 10;
				case "CreditSubOrder" : return 10;
				case "Charge" : return 19;
				case "Insurance" : return 19;
				case "Patient" : return 19;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike the other lookups, an unknown name throws ApplicationException here, e.g.
		/// "Balance" throws "Unable to find property Balance".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ItemUid" : return "UNIQUEIDENTIFIER";
				case "RPUid" : return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid" : return "UNIQUEIDENTIFIER";
				case "Type" : return "VARCHAR";
				case "DisplayOrder" : return "INTEGER";
				case "PatientName" : return "VARCHAR";
				case "RenderingProviderName" : return "VARCHAR";
				case "AccountID" : return "VARCHAR";
				case "SuperbillID" : return "VARCHAR";
				case "SuperbillUid" : return "UNIQUEIDENTIFIER";
				case "ReferralSourceName" : return "VARCHAR";
				case "SuperbillDate" : return "DATE";
				case "ItemDate" : return "DATE";
				case "CreditGroupUid" : return "UNIQUEIDENTIFIER";
				case "IsPayment" : return "INTEGER";
				case "CreditUid" : return "UNIQUEIDENTIFIER";
				case "CreditSubOrder" : return "INTEGER";
				case "WhoPaid" : return "VARCHAR";
				case "Description" : return "VARCHAR";
				case "Charge" : return "MONEY";
				case "Insurance" : return "MONEY";
				case "Patient" : return "MONEY";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Unknown names fall through to the base class instead of throwing. SuperbillDate and
		/// ItemDate report NeoDate, matching their DATE type name.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ItemUid" : return typeof(System.Guid);
				case "RPUid" : return typeof(System.Guid);
				case "FinancialCenterUid" : return typeof(System.Guid);
				case "Type" : return typeof(System.String);
				case "DisplayOrder" : return typeof(System.Int32);
				case "PatientName" : return typeof(System.String);
				case "RenderingProviderName" : return typeof(System.String);
				case "AccountID" : return typeof(System.String);
				case "SuperbillID" : return typeof(System.String);
				case "SuperbillUid" : return typeof(System.Guid);
				case "ReferralSourceName" : return typeof(System.String);
				case "SuperbillDate" : return typeof(NeoDate);
				case "ItemDate" : return typeof(NeoDate);
				case "CreditGroupUid" : return typeof(System.Guid);
				case "IsPayment" : return typeof(System.Int32);
				case "CreditUid" : return typeof(System.Guid);
				case "CreditSubOrder" : return typeof(System.Int32);
				case "WhoPaid" : return typeof(System.String);
				case "Description" : return typeof(System.String);
				case "Charge" : return typeof(Decimal);
				case "Insurance" : return typeof(Decimal);
				case "Patient" : return typeof(Decimal);
			}
			return base.GetPropertyType(propName);
		}

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
          return null;
        }

		/// <summary>
		/// The switch has no cases, so this throws for every name, including real columns such as
		/// "ItemUid".
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion

       #region Member Data
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the DataTable key from the same column.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{ "ItemUid" };
		/// <summary>
		/// Order matches WriteBasicSchema and the type switches; HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[]{ "ItemUid", "RPUid", "FinancialCenterUid", "Type", "DisplayOrder", "PatientName", "RenderingProviderName", "AccountID", "SuperbillID", "SuperbillUid", "ReferralSourceName", "SuperbillDate", "ItemDate", "CreditGroupUid", "IsPayment", "CreditUid", "CreditSubOrder", "WhoPaid", "Description", "Charge", "Insurance", "Patient" };
		/// <summary>
		/// Holds the same 22 names in the same order as columns.
		/// </summary>
		static readonly string[] attributes = new string[]{ "ItemUid", "RPUid", "FinancialCenterUid", "Type", "DisplayOrder", "PatientName", "RenderingProviderName", "AccountID", "SuperbillID", "SuperbillUid", "ReferralSourceName", "SuperbillDate", "ItemDate", "CreditGroupUid", "IsPayment", "CreditUid", "CreditSubOrder", "WhoPaid", "Description", "Charge", "Insurance", "Patient" };
		static readonly string[] relations = new string[]{ };
		static readonly string[] uniqueindexes = new string[]{ };
		static readonly string[] largeProperties = new string[]{ };
		static readonly StringDictionary extendedProperties = new StringDictionary( );
        /// <summary>
        /// Null, so ClassMaps returns null rather than an empty dictionary.
        /// </summary>
        static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
}
