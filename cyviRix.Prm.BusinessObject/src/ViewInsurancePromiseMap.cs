/*
 * Describes the ViewInsurancePromise view to the Neo mapping layer: its table name, its 19 columns
 * and key, and each column's types, sizes and required flag. The static arrays are shared by every
 * map instance, and the property overrides return the same array objects to every caller.
 * WriteBasicSchema builds the DataTable schema for the view with InsurancePromiseUid as primary
 * key. The map reports the source as a view with no relations, unique indexes, large properties or
 * class mapping. Per-property queries match names exactly and case-sensitively.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewInsurancePromiseMap : EntityMap
	{
		/// <summary>
		/// A single key column, which matches the one-element key arrays the factory passes for
		/// lookups.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"InsurancePromiseUid"};
		/// <summary>
		/// columns and attributes list the same 19 names in the same order; HasColumn searches
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] {"InsurancePromiseUid", "ExternalID", "Amount", "PromiseMade", "PromisedBy", "InsurancePayerUid", "InsurancePayerName", "InsurancePayerContactUid", "InsurancePayerContactName", "UnpaidMessageRecipientUserUid", "UnpaidMessageRecipientUserName", "UnpaidMessageRecipientUserGroupUid", "UnpaidMessageRecipientUserGroupName", "Notes", "IsCompleted", "IsBroken", "LastModifiedDate", "LastModifiedByUid", "LastModifiedByName"};
		private static readonly string[] attributes = new string[] {"InsurancePromiseUid", "ExternalID", "Amount", "PromiseMade", "PromisedBy", "InsurancePayerUid", "InsurancePayerName", "InsurancePayerContactUid", "InsurancePayerContactName", "UnpaidMessageRecipientUserUid", "UnpaidMessageRecipientUserName", "UnpaidMessageRecipientUserGroupUid", "UnpaidMessageRecipientUserGroupName", "Notes", "IsCompleted", "IsBroken", "LastModifiedDate", "LastModifiedByUid", "LastModifiedByName"};
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, in line with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps  = null;


		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewInsurancePromise> aList = new EntityObjectList<ViewInsurancePromise>();
			if( list != null ) aList.AddRange(list);
			return aList;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewInsurancePromise); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewInsurancePromise>); }
		}
		public override string TableName { get { return "ViewInsurancePromise"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations  { get { return relations;  } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps  { get { return classMaps;  } }
		public override Boolean IsView { get { return true; } }
		public override Boolean IsUDFView { get { return false; } }
		public override Boolean CustomUpdateCommand { get { return false; } }
		public override Boolean CustomInsertCommand { get { return false; } }
		public override Boolean CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Empty Hashtable with capacity 0, since relations is empty.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relInfos = new Hashtable(0);
			
			return relInfos;
		}



		/// <summary>
		/// A new NewGuidPkInitializer is created on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Column types here are storage types: PromiseMade and PromisedBy are DateTime in the
		/// DataTable, though GetPropertyType reports NeoDate. DataColumn.AllowDBNull already
		/// defaults to true, so the explicit assignments repeat the default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn aDataColumn;

			aDataColumn = table.Columns.Add("InsurancePromiseUid", typeof(Guid));
			// Together with the PrimaryKey assignment at the end, this makes the DataTable reject
			// a second row with the same InsurancePromiseUid.
			aDataColumn.Unique = true;

			aDataColumn = table.Columns.Add("ExternalID", typeof(String));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("Amount", typeof(Decimal));

			aDataColumn = table.Columns.Add("PromiseMade", typeof(DateTime));

			aDataColumn = table.Columns.Add("PromisedBy", typeof(DateTime));

			aDataColumn = table.Columns.Add("InsurancePayerUid", typeof(Guid));

			aDataColumn = table.Columns.Add("InsurancePayerName", typeof(String));

			aDataColumn = table.Columns.Add("InsurancePayerContactUid", typeof(Guid));

			aDataColumn = table.Columns.Add("InsurancePayerContactName", typeof(String));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("UnpaidMessageRecipientUserUid", typeof(Guid));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("UnpaidMessageRecipientUserName", typeof(String));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("UnpaidMessageRecipientUserGroupUid", typeof(Guid));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("UnpaidMessageRecipientUserGroupName", typeof(String));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("Notes", typeof(String));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("IsCompleted", typeof(Boolean));

			aDataColumn = table.Columns.Add("IsBroken", typeof(Boolean));

			aDataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			aDataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			aDataColumn.AllowDBNull = true;

			aDataColumn = table.Columns.Add("LastModifiedByName", typeof(String));
			aDataColumn.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["InsurancePromiseUid"] };
		
		}

		/// <summary>
		/// Linear, case-sensitive scan of the 19 column names; "Amount" returns true while "amount"
		/// returns false.
		/// </summary>
		public override Boolean HasColumn(string propName)
		{
			foreach(string tempPropName in columns)
			{
				if( tempPropName == propName )
					return true;
			}

			return false;
		}
		/// <summary>
		/// Ten properties are required: the nine that IsComplete checks plus LastModifiedDate. Any
		/// other name, including an unknown one, gives false.
		/// </summary>
		public override Boolean IsRequired(string propName)
		{
			return 
				propName == "InsurancePromiseUid" ? true : 
				propName == "Amount" ? true : 
				propName == "PromiseMade" ? true : 
				propName == "PromisedBy" ? true : 
				propName == "InsurancePayerUid" ? true : 
				propName == "InsurancePayerName" ? true : 
				propName == "InsurancePayerContactUid" ? true : 
				propName == "IsCompleted" ? true : 
				propName == "IsBroken" ? true : 
				propName == "LastModifiedDate" ? true : 
				false;
		}
		public override Boolean IsHidden(string propName )
		{
			return false;
		}
		public override Boolean IsLargeProperty(string propName )
		{
			return false;
		}

		/// <summary>
		/// Maximum lengths for the VARCHAR columns; every other name, including Notes (TEXT) and
		/// unknown names, gets -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(string propName)
		{
			return 
				propName == "ExternalID" ? 50 : 
				propName == "InsurancePayerName" ? 100 : 
				propName == "InsurancePayerContactName" ? 225 : 
				propName == "UnpaidMessageRecipientUserName" ? 225 : 
				propName == "UnpaidMessageRecipientUserGroupName" ? 50 : 
				propName == "LastModifiedByName" ? 225 : 
				-1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Amount, a MONEY column, reports precision 19; scale is -1 for every property.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return 
				propName == "Amount" ? 19 : 
				-1;
		}

		/// <summary>
		/// Both branches return None, so every property gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return 
				propName == "LastModifiedDate" ? DateTimeBehavior.None : 
				DateTimeBehavior.None;
		}

		/// <summary>
		/// SQL type names per column. An unknown name throws ApplicationException, unlike
		/// GetPropertyType, which defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "InsurancePromiseUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Amount" : return "MONEY";
				case "PromiseMade" : return "DATE";
				case "PromisedBy" : return "DATE";
				case "InsurancePayerUid" : return "UNIQUEIDENTIFIER";
				case "InsurancePayerName" : return "VARCHAR";
				case "InsurancePayerContactUid" : return "UNIQUEIDENTIFIER";
				case "InsurancePayerContactName" : return "VARCHAR";
				case "UnpaidMessageRecipientUserUid" : return "UNIQUEIDENTIFIER";
				case "UnpaidMessageRecipientUserName" : return "VARCHAR";
				case "UnpaidMessageRecipientUserGroupUid" : return "UNIQUEIDENTIFIER";
				case "UnpaidMessageRecipientUserGroupName" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "IsCompleted" : return "BIT";
				case "IsBroken" : return "BIT";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedByName" : return "VARCHAR";
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "InsurancePromiseUid" : return typeof(Guid);
				case "ExternalID" : return typeof(String);
				case "Amount" : return typeof(Decimal);
				case "PromiseMade" : return typeof(NeoDate);
				case "PromisedBy" : return typeof(NeoDate);
				case "InsurancePayerUid" : return typeof(Guid);
				case "InsurancePayerName" : return typeof(String);
				case "InsurancePayerContactUid" : return typeof(Guid);
				case "InsurancePayerContactName" : return typeof(String);
				case "UnpaidMessageRecipientUserUid" : return typeof(Guid);
				case "UnpaidMessageRecipientUserName" : return typeof(String);
				case "UnpaidMessageRecipientUserGroupUid" : return typeof(Guid);
				case "UnpaidMessageRecipientUserGroupName" : return typeof(String);
				case "Notes" : return typeof(String);
				case "IsCompleted" : return typeof(Boolean);
				case "IsBroken" : return typeof(Boolean);
				case "LastModifiedDate" : return typeof(DateTime);
				case "LastModifiedByUid" : return typeof(Guid);
				case "LastModifiedByName" : return typeof(String);
				default : return base.GetPropertyType( propName );
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
