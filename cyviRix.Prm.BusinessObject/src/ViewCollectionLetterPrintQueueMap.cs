using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlTypes;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map for the read-only ViewCollectionLetterPrintQueue view. The entity base class, the schema
	/// and every switch below have to agree on the same sixteen column names.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCollectionLetterPrintQueueMap : Neo.Framework.EntityMap 
	{
		/// <summary> 
		/// Creates a new list of type EntityObjectList
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ViewCollectionLetterPrintQueue> entList = new EntityObjectList<ViewCollectionLetterPrintQueue>();
			if (list != null) 
			{
                entList.AddRange(list);
            }
            return entList;
		}

		/// <summary>
		/// ViewUid is the only key, and the factory's FindObject and ReplaceObject each pass
		/// exactly one Guid for it.
		/// </summary>
		private static readonly string[] pkcolumns = { "ViewUid" };
		/// <summary> 
		/// The type of the underlying object
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewCollectionLetterPrintQueue);  } }
		/// <summary> 
		/// The type of the underlying list
		/// </summary>
		public override System.Type ObjectTypeList  { get  { return typeof(EntityObjectList<ViewCollectionLetterPrintQueue>); } }
		/// <summary> 
		/// Logical name of the table that data is stored in
		/// </summary>
		public override string TableName { get { return "ViewCollectionLetterPrintQueue"; } }
		/// <summary> 
		/// Logical name of the the primary key columns of the table
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// This order matches WriteBasicSchema and the IsDBNullValue chain. HasColumn compares
		/// names exactly, including case.
		/// </summary>
		private static readonly string[] columns = { "ViewUid", "AccountResponsiblePartyUid", "ExternalID", "ARName", "BalanceInCollections", "PaymentDueDate", "PaymentAmount", "CollectionStatusUid", "CollectionStatus", "CollectionStatusLevelUid", "CollectionStatusLevel", "DaysSinceLastPayment", "LetterName", "LetterGeneratedDate", "AttachmentGroupUid", "LastPrinted" };

   		/// <summary> 
		/// Logical name of the columns of the table that are available for access
		/// </summary>
		public override string[] Columns { get { return columns; } }

		private static readonly string[] attributes = { "ViewUid", "AccountResponsiblePartyUid", "ExternalID", "ARName", "BalanceInCollections", "PaymentDueDate", "PaymentAmount", "CollectionStatusUid", "CollectionStatus", "CollectionStatusLevelUid", "CollectionStatusLevel", "DaysSinceLastPayment", "LetterName", "LetterGeneratedDate", "AttachmentGroupUid", "LastPrinted" };

   		/// <summary> 
		/// Logical name of the columns of the table that are not hidden
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		private static readonly string[] relations = { };

   		/// <summary> 
		/// Logical name of the table of relations
		/// </summary>
		public override string[] Relations { get { return relations; } }

		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };

		/// <summary> 
		/// Used to specify large properties that should not be loaded by default in queries
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary> 
		/// A dictionary of subclasses names to their respective EntityMap types
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Determines if this object can be written to
		/// </summary>
		public override bool IsView { get { return true; } }

		/// <summary>
		/// Determines if this is a user defined view that contains extra fields on a specific table
		/// </summary>
		public override bool IsUDFView { get { return false; } }
			
		/// <summary>
		/// Allows for a custom-coded update command to override the default update command
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
			
		/// <summary>
		/// Allows for a custom-coded insert command to override the default insert command
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
			
		/// <summary>
		/// Allows for a custom-coded delete command to override the default delete command
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }			

		/// <summary>
		/// Appended to the table name when accessing the database
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }


		/// <summary> 
		/// Used for generating a hash on the client object. Column used in the "Order By" clause.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary> 
		/// Returns unique indexes
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary> 
		/// Returns the columns for the specified index
		/// </summary>
		/// <remarks>The value should be included in UniqueIndexes for this to work</remarks>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// This map defines no extended properties, unlike the clearinghouse map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary {};

		/// <summary>
		/// Returns string/value pairs defining any custom properites for the table
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary> 
		/// Lazily computes and returns the relation information
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary ht = new Hashtable( 0 );

			return ht;
		}

		/// <summary> 
		/// Returns the primary key initializer for the defined columns of the underlying type
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
            
		/// <summary> 
		/// Writes the schema for this maps underlying type to the specified DataTable  
		/// </summary>           
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			DataColumn column;

			column = table.Columns.Add("ViewUid", typeof(System.Guid));
			// Five columns, ViewUid, AccountResponsiblePartyUid, PaymentAmount,
			// LetterGeneratedDate and AttachmentGroupUid, are left without AllowDBNull = true.
			// Those five are the ones IsRequired and IsComplete treat as mandatory.
			column.Unique = true;
			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ARName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("BalanceInCollections", typeof(System.Decimal));
			column.AllowDBNull = true;
			// The schema stores this column as DateTime, while GetPropertyType reports NeoDate and
			// the entity getter reads NeoDate.
			column = table.Columns.Add("PaymentDueDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("PaymentAmount", typeof(System.Decimal));
			// CollectionStatusUid and CollectionStatusLevelUid allow nulls here, but their
			// GetProperty cases return the typed value without checking for DBNull first.
			column = table.Columns.Add("CollectionStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CollectionStatus", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CollectionStatusLevelUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CollectionStatusLevel", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DaysSinceLastPayment", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("LetterName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LetterGeneratedDate", typeof(System.DateTime));
			column = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
			column = table.Columns.Add("LastPrinted", typeof(System.String));
			column.AllowDBNull = true;
			// Setting the primary key last means ViewUid already exists when it is looked up by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["ViewUid"] };
		}
			
		/// <summary>
		/// Returns true if the specified property exists for the defined type
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach(string column in columns)
			{
				if ( column == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified property is required for the defined columns type
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
				// Only these five columns are required, and this list has to stay in step with
				// IsComplete and the schema's AllowDBNull settings.
				case "ViewUid" :
					return true;
				case "AccountResponsiblePartyUid" :
					return true;
				case "PaymentAmount" :
					return true;
				case "LetterGeneratedDate" :
					return true;
				case "AttachmentGroupUid" :
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified property is hidden for the defined type
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified property is large for the defined type
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			switch(propName)
			{ }
			return false;
		}

		/// <summary>
		/// Returns the maximum size of the specifed property
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch(propName)
			{
				// Only the VARCHAR columns have a size. LetterName is TEXT and reports -1 along
				// with the non-string columns.
				case "ExternalID" :
					return 25;
				case "ARName" :
					return 225;
				case "CollectionStatus" :
					return 150;
				case "CollectionStatusLevel" :
					return 100;
				case "LastPrinted" :
					return 30;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale of the specifed property
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns the precision of the specifed property
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch(propName)
			{
				// These precisions match the types: 19 digits for MONEY and 10 digits for a 32-bit
				// INTEGER. Scale remains -1 for all of them.
				case "BalanceInCollections" :
					return 19;
				case "PaymentAmount" :
					return 19;
				case "DaysSinceLastPayment" :
					return 10;
			}
			return -1;
		}

		/// <summary>
		/// Returns the DateTime behavior of the specifed property
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch(propName)
			{
				case "LetterGeneratedDate" :
					// LetterGeneratedDate is the only column with a date-time behavior, and it
					// goes with the local-time conversion in the entity getter.
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name of the specifed property
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch(propName)
			{
				case "ViewUid" :
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "ARName" :
					return "VARCHAR";
				case "BalanceInCollections" :
					return "MONEY";
				case "PaymentDueDate" :
					// PaymentDueDate is DATE in the database, DateTime in the schema and NeoDate
					// on the entity.
					return "DATE";
				case "PaymentAmount" :
					return "MONEY";
				case "CollectionStatusUid" :
					return "UNIQUEIDENTIFIER";
				case "CollectionStatus" :
					return "VARCHAR";
				case "CollectionStatusLevelUid" :
					return "UNIQUEIDENTIFIER";
				case "CollectionStatusLevel" :
					return "VARCHAR";
				case "DaysSinceLastPayment" :
					return "INTEGER";
				case "LetterName" :
					return "TEXT";
				case "LetterGeneratedDate" :
					return "DATETIME";
				case "AttachmentGroupUid" :
					return "UNIQUEIDENTIFIER";
				case "LastPrinted" :
					return "VARCHAR";
				default: 
					// An unknown name throws here, while GetPropertyType falls back to the base
					// map.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the type of the specified property
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch(propName)
			{
				case "ViewUid" :
					return typeof(System.Guid);
				case "AccountResponsiblePartyUid" :
					return typeof(System.Guid);
				case "ExternalID" :
					return typeof(System.String);
				case "ARName" :
					return typeof(System.String);
				case "BalanceInCollections" :
					return typeof(System.Decimal);
				case "PaymentDueDate" :
					return typeof(Neo.Core.NeoDate);
				case "PaymentAmount" :
					return typeof(System.Decimal);
				case "CollectionStatusUid" :
					return typeof(System.Guid);
				case "CollectionStatus" :
					return typeof(System.String);
				case "CollectionStatusLevelUid" :
					return typeof(System.Guid);
				case "CollectionStatusLevel" :
					return typeof(System.String);
				case "DaysSinceLastPayment" :
					return typeof(System.Int32);
				case "LetterName" :
					return typeof(System.String);
				case "LetterGeneratedDate" :
					return typeof(System.DateTime);
				case "AttachmentGroupUid" :
					return typeof(System.Guid);
				case "LastPrinted" :
					return typeof(System.String);
				default: 
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the relation information for the specified property
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch(propName)
			{
			}
			return null;
		}

		/// <summary>
		/// Returns the name of the xml element that corresponds to the root of the defined object type
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{

			// This always throws, because the view defines no XML root names.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
	}
}
