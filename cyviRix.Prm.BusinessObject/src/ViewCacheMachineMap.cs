/*
 * Describes to the entity-mapping framework how the ViewCacheMachine database view maps onto
 * ViewCacheMachine objects: its name, key, column list, SQL and CLR types, sizes, precision and
 * which columns are required. The name arrays are static, so every instance of the map shares
 * them. WriteBasicSchema builds DataTable columns in the same order as the columns array, and
 * HasColumn searches that same array. The per-property methods answer each metadata question with
 * a switch on the property name. The map is flagged as a view with no custom commands, relations,
 * large properties or unique indexes.
 */
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewCacheMachineMap : EntityMap 
	{
		/// <summary>
		/// Wraps the given objects in a typed list for this entity. A null input gives an empty
		/// list, not null, so callers can always enumerate the result.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewCacheMachine> eol = new EntityObjectList<ViewCacheMachine>();
			if( list != null )
			{
				eol.AddRange(list);
			}
			return eol;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewCacheMachine); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewCacheMachine>); }
		}

		public override string TableName
		{
			get { return "ViewCacheMachine";}
		}

		/// <summary>
		/// The one key column. It must agree with the DataTable primary key set at the end of
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] pkcolumns = { "CacheMachineUid" };
		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}

		/// <summary>
		/// Lists all 37 columns in schema order. Adding a column means updating this array,
		/// attributes, WriteBasicSchema, GetPropertyTypeName and GetPropertyType, plus
		/// GetPropertyMaxSize or GetPropertyPrecision where they apply. HasColumn only sees names
		/// listed here.
		/// </summary>
		static readonly string[] columns = { "CacheMachineUid", "Inactive", "ExternalID", "Name", "URL", "Notes", "PatientCount", "ProviderCount", "Providers", "UserCount", "Users", "FinancialCenterCount", "PendingInQueue", "FailuresInQueue", "TotalInQueue", "ReplicationMode", "Status", "LogonAt", "ConnectionStatus", "UploadStartAt", "UploadFailures", "UploadPending", "UploadTotal", "UploadTableInProgress", "UploadStatus", "LastUploadCompletedDate", "LastCopiedObjectInUploadTableInProgress", "UploadFailureDetail", "DownloadStartAt", "DownloadFailures", "DownloadPending", "DownloadTotal", "DownloadTableInProgress", "DownloadStatus", "LastDownloadCompletedDate", "LastCopiedObjectInDownloadTableInProgress", "DownloadFailureDetail" };
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Holds the same 37 names in the same order as columns, so each property name equals its
		/// column name for this view.
		/// </summary>
		static readonly string[] attributes = { "CacheMachineUid", "Inactive", "ExternalID", "Name", "URL", "Notes", "PatientCount", "ProviderCount", "Providers", "UserCount", "Users", "FinancialCenterCount", "PendingInQueue", "FailuresInQueue", "TotalInQueue", "ReplicationMode", "Status", "LogonAt", "ConnectionStatus", "UploadStartAt", "UploadFailures", "UploadPending", "UploadTotal", "UploadTableInProgress", "UploadStatus", "LastUploadCompletedDate", "LastCopiedObjectInUploadTableInProgress", "UploadFailureDetail", "DownloadStartAt", "DownloadFailures", "DownloadPending", "DownloadTotal", "DownloadTableInProgress", "DownloadStatus", "LastDownloadCompletedDate", "LastCopiedObjectInDownloadTableInProgress", "DownloadFailureDetail" };
 		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty arrays rather than null, so callers can enumerate these lists without a null
		/// check.
		/// </summary>
		static readonly string[] relations = {  };
		public override string[] Relations
		{
			get { return relations; }
		}

		static readonly string[] largeProperties = {  };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Callers get null rather than an empty dictionary. ClassMapColumn is also null, so no
		/// class mapping is defined for this entity.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the mapped object as a database view.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// All three custom-command flags are false for this view.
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

		static readonly string[] uniqueindexes = {  };
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// One static StringDictionary is shared by every instance of this map and starts empty.
		/// Anything added to it is seen by all callers.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
		{
			get {return extendedProperties;}
		}

		/// <summary>
		/// Builds a new empty Hashtable on each call, since this view has no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call. The key column CacheMachineUid is typed
		/// System.Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 37 columns in the same order and with the same CLR types as the columns array
		/// and GetPropertyType. Only the four columns that IsRequired reports as required skip the
		/// explicit AllowDBNull line.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			var col1 = table.Columns.Add("CacheMachineUid", typeof(System.Guid));
			// Marks the key column unique as soon as it is added. Assigning PrimaryKey at the end
			// also makes it unique and disallows null.
			col1.Unique = true;
			var col2 = table.Columns.Add("Inactive", typeof(Boolean));
			var col3 = table.Columns.Add("ExternalID", typeof(String));
			col3.AllowDBNull = true;
			var col4 = table.Columns.Add("Name", typeof(String));
			var col5 = table.Columns.Add("URL", typeof(String));
			col5.AllowDBNull = true;
			var col6 = table.Columns.Add("Notes", typeof(String));
			col6.AllowDBNull = true;
			var col7 = table.Columns.Add("PatientCount", typeof(Int32));
			col7.AllowDBNull = true;
			var col8 = table.Columns.Add("ProviderCount", typeof(Int32));
			col8.AllowDBNull = true;
			var col9 = table.Columns.Add("Providers", typeof(String));
			col9.AllowDBNull = true;
			var col10 = table.Columns.Add("UserCount", typeof(Int32));
			col10.AllowDBNull = true;
			var col11 = table.Columns.Add("Users", typeof(String));
			col11.AllowDBNull = true;
			var col12 = table.Columns.Add("FinancialCenterCount", typeof(Int32));
			col12.AllowDBNull = true;
			var col13 = table.Columns.Add("PendingInQueue", typeof(Int32));
			col13.AllowDBNull = true;
			var col14 = table.Columns.Add("FailuresInQueue", typeof(Int32));
			col14.AllowDBNull = true;
			var col15 = table.Columns.Add("TotalInQueue", typeof(Int32));
			col15.AllowDBNull = true;
			// Int16 matches the SMALLINT type name and the precision of 5 reported for this
			// column.
			var col16 = table.Columns.Add("ReplicationMode", typeof(Int16));
			var col17 = table.Columns.Add("Status", typeof(String));
			col17.AllowDBNull = true;
			var col18 = table.Columns.Add("LogonAt", typeof(System.DateTime));
			col18.AllowDBNull = true;
			var col19 = table.Columns.Add("ConnectionStatus", typeof(String));
			col19.AllowDBNull = true;
			var col20 = table.Columns.Add("UploadStartAt", typeof(System.DateTime));
			col20.AllowDBNull = true;
			var col21 = table.Columns.Add("UploadFailures", typeof(Int32));
			col21.AllowDBNull = true;
			var col22 = table.Columns.Add("UploadPending", typeof(Int32));
			col22.AllowDBNull = true;
			var col23 = table.Columns.Add("UploadTotal", typeof(Int32));
			col23.AllowDBNull = true;
			var col24 = table.Columns.Add("UploadTableInProgress", typeof(String));
			col24.AllowDBNull = true;
			var col25 = table.Columns.Add("UploadStatus", typeof(String));
			col25.AllowDBNull = true;
			var col26 = table.Columns.Add("LastUploadCompletedDate", typeof(System.DateTime));
			col26.AllowDBNull = true;
			var col27 = table.Columns.Add("LastCopiedObjectInUploadTableInProgress", typeof(String));
			col27.AllowDBNull = true;
			var col28 = table.Columns.Add("UploadFailureDetail", typeof(String));
			col28.AllowDBNull = true;
			var col29 = table.Columns.Add("DownloadStartAt", typeof(System.DateTime));
			col29.AllowDBNull = true;
			var col30 = table.Columns.Add("DownloadFailures", typeof(Int32));
			col30.AllowDBNull = true;
			var col31 = table.Columns.Add("DownloadPending", typeof(Int32));
			col31.AllowDBNull = true;
			var col32 = table.Columns.Add("DownloadTotal", typeof(Int32));
			col32.AllowDBNull = true;
			var col33 = table.Columns.Add("DownloadTableInProgress", typeof(String));
			col33.AllowDBNull = true;
			var col34 = table.Columns.Add("DownloadStatus", typeof(String));
			col34.AllowDBNull = true;
			var col35 = table.Columns.Add("LastDownloadCompletedDate", typeof(System.DateTime));
			col35.AllowDBNull = true;
			var col36 = table.Columns.Add("LastCopiedObjectInDownloadTableInProgress", typeof(String));
			col36.AllowDBNull = true;
			var col37 = table.Columns.Add("DownloadFailureDetail", typeof(String));
			col37.AllowDBNull = true;
			// Must run after the key column has been added, because it looks the column up by
			// name. ADO.NET then enforces uniqueness and non-null on CacheMachineUid.
			table.PrimaryKey = new DataColumn[1]{ table.Columns["CacheMachineUid"] };
		}
		// Property Meta Data

		public override bool HasColumn(string propName)
		{
			// Does a linear, case-sensitive search with string ==. For example, "Name" returns
			// true but "name" returns false.
			foreach( string column in columns)
			{
				if( column == propName )
					return true;
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// Exactly four properties count as required. Any other or unknown name returns false
			// instead of throwing.
			switch(propName)
			{
				case "CacheMachineUid":
				case "Inactive":
				case "Name":
				case "ReplicationMode":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Hides no property. Every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Returns false for any name, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns maximum lengths only for VARCHAR columns. Every other name gives -1,
			// including the TEXT and XML columns and unknown names. For example, "Name" gives 50
			// and "Notes" gives -1.
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "URL":
					return 255;
				case "UploadTableInProgress":
					return 255;
				case "LastCopiedObjectInUploadTableInProgress":
					return 256;
				case "DownloadTableInProgress":
					return 255;
				case "LastCopiedObjectInDownloadTableInProgress":
					return 256;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			// Scale is -1 for every property, since none of these columns is a decimal type.
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			// INTEGER columns report 10 digits, which covers the largest Int32 value, 2147483647.
			// SMALLINT ReplicationMode reports 5 digits, which covers the largest Int16 value,
			// 32767. All other names give -1.
			switch(propName)
			{
				case "PatientCount":
					return 10;
				case "ProviderCount":
					return 10;
				case "UserCount":
					return 10;
				case "FinancialCenterCount":
					return 10;
				case "PendingInQueue":
					return 10;
				case "FailuresInQueue":
					return 10;
				case "TotalInQueue":
					return 10;
				case "ReplicationMode":
					return 5;
				case "UploadFailures":
					return 10;
				case "UploadPending":
					return 10;
				case "UploadTotal":
					return 10;
				case "DownloadFailures":
					return 10;
				case "DownloadPending":
					return 10;
				case "DownloadTotal":
					return 10;
				default:
					return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Each listed DATETIME column and the default case all return DateTimeBehavior.None,
			// so every property gets the same behavior.
			switch(propName)
			{
				case "LogonAt":
					return DateTimeBehavior.None;
				case "UploadStartAt":
					return DateTimeBehavior.None;
				case "LastUploadCompletedDate":
					return DateTimeBehavior.None;
				case "DownloadStartAt":
					return DateTimeBehavior.None;
				case "LastDownloadCompletedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			// Maps each property to its SQL type name. An unknown name throws an
			// ApplicationException; for example, "Foo" gives "Unable to find property Foo".
			// GetPropertyType behaves differently and defers to the base class.
			switch( propName )
			{    
				case "CacheMachineUid": return "UNIQUEIDENTIFIER";
				case "Inactive": return "BIT";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "URL": return "VARCHAR";
				case "Notes": return "TEXT";
				case "PatientCount": return "INTEGER";
				case "ProviderCount": return "INTEGER";
				case "Providers": return "TEXT";
				case "UserCount": return "INTEGER";
				case "Users": return "TEXT";
				case "FinancialCenterCount": return "INTEGER";
				case "PendingInQueue": return "INTEGER";
				case "FailuresInQueue": return "INTEGER";
				case "TotalInQueue": return "INTEGER";
				case "ReplicationMode": return "SMALLINT";
				case "Status": return "TEXT";
				case "LogonAt": return "DATETIME";
				case "ConnectionStatus": return "TEXT";
				case "UploadStartAt": return "DATETIME";
				case "UploadFailures": return "INTEGER";
				case "UploadPending": return "INTEGER";
				case "UploadTotal": return "INTEGER";
				case "UploadTableInProgress": return "VARCHAR";
				case "UploadStatus": return "TEXT";
				case "LastUploadCompletedDate": return "DATETIME";
				case "LastCopiedObjectInUploadTableInProgress": return "VARCHAR";
				// The SQL type is XML, but GetPropertyType and the DataTable schema treat this
				// column as a String.
				case "UploadFailureDetail": return "XML";
				case "DownloadStartAt": return "DATETIME";
				case "DownloadFailures": return "INTEGER";
				case "DownloadPending": return "INTEGER";
				case "DownloadTotal": return "INTEGER";
				case "DownloadTableInProgress": return "VARCHAR";
				case "DownloadStatus": return "TEXT";
				case "LastDownloadCompletedDate": return "DATETIME";
				case "LastCopiedObjectInDownloadTableInProgress": return "VARCHAR";
				case "DownloadFailureDetail": return "XML";
				default:
					throw new ApplicationException("Unable to find property " + propName );
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			// Mirrors the CLR types used in WriteBasicSchema. Names not listed here are passed to
			// the base implementation instead of throwing.
			switch( propName )
			{    
				case "CacheMachineUid": return typeof(System.Guid);
				case "Inactive": return typeof(Boolean);
				case "ExternalID": return typeof(String);
				case "Name": return typeof(String);
				case "URL": return typeof(String);
				case "Notes": return typeof(String);
				case "PatientCount": return typeof(Int32);
				case "ProviderCount": return typeof(Int32);
				case "Providers": return typeof(String);
				case "UserCount": return typeof(Int32);
				case "Users": return typeof(String);
				case "FinancialCenterCount": return typeof(Int32);
				case "PendingInQueue": return typeof(Int32);
				case "FailuresInQueue": return typeof(Int32);
				case "TotalInQueue": return typeof(Int32);
				case "ReplicationMode": return typeof(Int16);
				case "Status": return typeof(String);
				case "LogonAt": return typeof(System.DateTime);
				case "ConnectionStatus": return typeof(String);
				case "UploadStartAt": return typeof(System.DateTime);
				case "UploadFailures": return typeof(Int32);
				case "UploadPending": return typeof(Int32);
				case "UploadTotal": return typeof(Int32);
				case "UploadTableInProgress": return typeof(String);
				case "UploadStatus": return typeof(String);
				case "LastUploadCompletedDate": return typeof(System.DateTime);
				case "LastCopiedObjectInUploadTableInProgress": return typeof(String);
				case "UploadFailureDetail": return typeof(String);
				case "DownloadStartAt": return typeof(System.DateTime);
				case "DownloadFailures": return typeof(Int32);
				case "DownloadPending": return typeof(Int32);
				case "DownloadTotal": return typeof(Int32);
				case "DownloadTableInProgress": return typeof(String);
				case "DownloadStatus": return typeof(String);
				case "LastDownloadCompletedDate": return typeof(System.DateTime);
				case "LastCopiedObjectInDownloadTableInProgress": return typeof(String);
				case "DownloadFailureDetail": return typeof(String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for every name, which matches the empty relation list.
			switch( propName )
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the two XML-typed columns, because no XML root
			// names are defined.
			switch( propName )
			{
				default:
					throw new ApplicationException("Unable to find property " + propName );
			}
		}
	}
}
