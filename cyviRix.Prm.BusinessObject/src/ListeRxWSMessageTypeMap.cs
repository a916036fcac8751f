/*
 * Describes to the EntityMap base class how ListeRxWSMessageType entities map onto the
 * ListeRxWSMessageType table. It supplies the column names, the Guid key and how new keys are
 * made, the type, size, precision and required flag of each column, and one relation to
 * ListeRxWSPharmacyClearinghouse through eRxWSPharmacyClearinghouseUid. The same fifteen property
 * names recur in the static arrays, WriteBasicSchema and the per-property switches, so adding or
 * renaming a column means editing each of them together. WriteBasicSchema defines the DataTable
 * columns, and WriteRelations links that table to the clearinghouse table only when both sit in
 * one DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	
	[ExcludeFromCodeCoverage]
	public class ListeRxWSMessageTypeMap : EntityMap
	{
		#region CreateEntityList
		/// <summary>
		/// Wraps the given entities in a typed list. A null argument gives an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListeRxWSMessageType> eol = new EntityObjectList<ListeRxWSMessageType>();
			if(list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}
		#endregion
	
		#region ObjectType
		public override Type ObjectType
		{
			get
			{
				return typeof(ListeRxWSMessageType);
			}
		}
		#endregion
	
		#region ObjectTypeList
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListeRxWSMessageType>);
			}
		}
		#endregion
	
		#region TableName
		public override string TableName
		{
			get
			{
				return "ListeRxWSMessageType";
			}
		}
		#endregion
	
		#region PrimaryKeyColumns
		/// <summary>
		/// The single key column is also the first entry of columns and attributes.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"eRxWSMessageTypeUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns; 
			}
		}
		#endregion
		
		#region Columns
		/// <summary>
		/// Property names in the order WriteBasicSchema adds them. HasColumn searches this array,
		/// so a name missing here is reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]{
				"eRxWSMessageTypeUid",
				"eRxWSPharmacyClearinghouseUid",
				"ExternalID",
				"Name",
				"Tag",
				"TransactionType",
				"TranslatorAQN",
				"TransmissionAQN",
				"InterfaceDetailsAQN",
				"GeneratorAQN",
				"RestrictTo",
				"eMedHx_ClaimData",
				"eMedHx_FillData",
				"LastModifiedDate",
				"LastModifiedByUid"
			};
		public override string[] Columns
		{
			get
			{
				return columns; 
			}
		}
		#endregion
		
		#region Attributes
		/// <summary>
		/// Holds the same fifteen names as columns, in the same order, but is a separate array.
		/// Keep the two in step.
		/// </summary>
		private static readonly string[] attributes = new string[]{
				"eRxWSMessageTypeUid",
				"eRxWSPharmacyClearinghouseUid",
				"ExternalID",
				"Name",
				"Tag",
				"TransactionType",
				"TranslatorAQN",
				"TransmissionAQN",
				"InterfaceDetailsAQN",
				"GeneratorAQN",
				"RestrictTo",
				"eMedHx_ClaimData",
				"eMedHx_FillData",
				"LastModifiedDate",
				"LastModifiedByUid"
			};
		public override string[] Attributes
		{
			get
			{
				return attributes; 
			}
		}
		#endregion
	
		#region Relations
		/// <summary>
		/// The one relation name, and the same key GetRelationInfos uses in its table.
		/// </summary>
		private static readonly string[] relations = new string[]{"eRxWSPharmacyClearinghouse"};
		public override string[] Relations
		{
			get
			{
				return relations; 
			}
		}
		#endregion
	
		#region LargeProperties
		/// <summary>
		/// No large properties. IsLargeProperty agrees and returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties; 
			}
		}
		#endregion
	
		#region ClassMaps
		/// <summary>
		/// No class map is supplied, and ClassMapColumn likewise returns null.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		public override IDictionary<Object, Type> ClassMaps
		{
			get
			{
				return classMaps; 
			}
		}
		#endregion
	
		#region Is Meta Data
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn 
		{ 
			get
			{
				return null; 
			} 
		} 

		#endregion

		#region UniqueIndexes
		/// <summary>
		/// No unique indexes are declared. GetUniqueIndexColumns returns null for any name, listed
		/// or not.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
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
		#endregion
	
		#region ExtendedProperties
		/// <summary>
		/// Static and mutable, so anything added through ExtendedProperties is shared by every
		/// instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties; 
			}
		}
		#endregion
	
		#region GetRelationInfos
		/// <summary>
		/// Builds a new table on each call, keyed by the name in relations. The RelationInfo
		/// matches the one GetPropertyRelationInfo returns for the foreign key column:
		/// clearinghouse type, message-type type, then the key column name on each side.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		    Hashtable table = new Hashtable(1);
            table.Add("eRxWSPharmacyClearinghouse", new RelationInfo(Factory,typeof(ListeRxWSPharmacyClearinghouse),typeof(ListeRxWSMessageType),
                "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"));
            return table;
		}
		#endregion
	

		#region GetPkInitializer
		/// <summary>
		/// Gives new entities a fresh key, which fits the Guid type of eRxWSMessageTypeUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
            return new NewGuidPkInitializer();
		}
		#endregion
	
		#region WriteBasicSchema
		/// <summary>
		/// The columns given AllowDBNull = true are exactly those IsRequired reports as false. The
		/// key column is marked Unique and then made the table's primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("eRxWSMessageTypeUid", typeof(Guid)).Unique = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(Guid));
			table.Columns.Add("ExternalID", typeof(String));
			table.Columns.Add("Name", typeof(String));
			table.Columns.Add("Tag", typeof(String));
			table.Columns.Add("TransactionType", typeof(String));
			table.Columns.Add("TranslatorAQN", typeof(String)).AllowDBNull = true;
			table.Columns.Add("TransmissionAQN", typeof(String)).AllowDBNull = true;
			table.Columns.Add("InterfaceDetailsAQN", typeof(String)).AllowDBNull = true;
			table.Columns.Add("GeneratorAQN", typeof(String)).AllowDBNull = true;
			table.Columns.Add("RestrictTo", typeof(Int16)).AllowDBNull = true;
			table.Columns.Add("eMedHx_ClaimData", typeof(Int16)).AllowDBNull = true;
			table.Columns.Add("eMedHx_FillData", typeof(Int16)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(Guid)).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSMessageTypeUid"]};
		}
		#endregion
	
		#region WriteRelation
		protected override void WriteRelations(DataTable table)
		{
			// The table must already belong to a DataSet, or table.DataSet is null. The name check
			// stops a second call from adding a duplicate relation, and the Contains check skips
			// the link when the clearinghouse table is not loaded. The child column is looked up
			// by the literal table name, so the table must be named as TableName returns.
			if(table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*ListeRxWSMessageType.eRxWSPharmacyClearinghouseUid"] == null
			    && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
			{
			    DataRelation eRxWSPharmacyClearinghouseeRxWSMessageTypeRelation = 
					table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*ListeRxWSMessageType.eRxWSPharmacyClearinghouseUid",
					 table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"],
					 table.DataSet.Tables["ListeRxWSMessageType"].Columns["eRxWSPharmacyClearinghouseUid"]);
			    // With Rule.None, changing or deleting a clearinghouse row is not cascaded to its
			    // message-type rows. While constraints are enforced, the DataSet rejects such a
			    // change instead.
			    eRxWSPharmacyClearinghouseeRxWSMessageTypeRelation.ChildKeyConstraint.UpdateRule = Rule.None;
			    eRxWSPharmacyClearinghouseeRxWSMessageTypeRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
	
		#region HasColumn
		/// <summary>
		/// Linear scan with case-sensitive equality, so HasColumn("Name") is true but
		/// HasColumn("name") is false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if(col == propName)
				{
					return true;
				}
			}
			return false;
		}
		#endregion
	
		#region IsRequired
		/// <summary>
		/// Seven properties are required. LastModifiedByUid, the AQN columns, the smallint columns
		/// and any unknown name give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSMessageTypeUid" : return true;
				case "eRxWSPharmacyClearinghouseUid" : return true;
				case "ExternalID" : return true;
				case "Name" : return true;
				case "Tag" : return true;
				case "TransactionType" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}
		#endregion

		#region IsHidden
		/// <summary>
		/// Has no cases, so every name gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		#endregion
	
		#region IsLargeProperty
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		#endregion
	
		#region GetPropertyMaxSize
		/// <summary>
		/// Text limits in characters: 50 for the four short text columns and 1024 for the four AQN
		/// columns. For example, "Tag" gives 50 and "RestrictTo" gives -1, as do non-text and
		/// unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" : return 50;
				case "Name" : return 50;
				case "Tag" : return 50;
				case "TransactionType" : return 50;
				case "TranslatorAQN" : return 1024;
				case "TransmissionAQN" : return 1024;
				case "InterfaceDetailsAQN" : return 1024;
				case "GeneratorAQN" : return 1024;
				default : return -1;
			}
		}
		#endregion
	
		#region GetPropertyScale
		/// <summary>
		/// Has no cases, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
		#endregion
	
		#region GetPropertyPrecision
		/// <summary>
		/// Precision 5 for the three Int16 columns, whose largest value 32767 has five digits.
		/// Every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "RestrictTo" : return 5;
				case "eMedHx_ClaimData" : return 5;
				case "eMedHx_FillData" : return 5;
				default : return -1;
			}
		}
		#endregion

		#region GetPropertyDateTimeBehavior
		/// <summary>
		/// Only LastModifiedDate is treated as UTC. Every other name, date or not and known or not,
		/// gives Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
				default : return DateTimeBehavior.Local;
			}
		}
		#endregion

		#region GetPropertyTypeName
		/// <summary>
		/// Database type names for the fifteen columns. Unlike most lookups here, an unknown name
		/// throws ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSMessageTypeUid" : return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Tag" : return "VARCHAR";
				case "TransactionType" : return "VARCHAR";
				case "TranslatorAQN" : return "VARCHAR";
				case "TransmissionAQN" : return "VARCHAR";
				case "InterfaceDetailsAQN" : return "VARCHAR";
				case "GeneratorAQN" : return "VARCHAR";
				case "RestrictTo" : return "SMALLINT";
				case "eMedHx_ClaimData" : return "SMALLINT";
				case "eMedHx_FillData" : return "SMALLINT";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	
		#region GetPropertyType
		/// <summary>
		/// Unknown names are passed to the base class rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSMessageTypeUid" : return typeof(Guid);
				case "eRxWSPharmacyClearinghouseUid" : return typeof(Guid);
				case "ExternalID" : return typeof(String);
				case "Name" : return typeof(String);
				case "Tag" : return typeof(String);
				case "TransactionType" : return typeof(String);
				case "TranslatorAQN" : return typeof(String);
				case "TransmissionAQN" : return typeof(String);
				case "InterfaceDetailsAQN" : return typeof(String);
				case "GeneratorAQN" : return typeof(String);
				case "RestrictTo" : return typeof(Int16);
				case "eMedHx_ClaimData" : return typeof(Int16);
				case "eMedHx_FillData" : return typeof(Int16);
				case "LastModifiedDate" : return typeof(DateTime);
				case "LastModifiedByUid" : return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion
	
		#region GetPropertyRelationInfo
		/// <summary>
		/// Only the foreign key column has relation info, as a new instance on each call. Every
		/// other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxWSPharmacyClearinghouseUid":
					return new RelationInfo(Factory,typeof(ListeRxWSPharmacyClearinghouse),typeof(ListeRxWSMessageType),"eRxWSPharmacyClearinghouseUid","eRxWSPharmacyClearinghouseUid");
				default: return null;
			}
		}
		#endregion
		
		#region GetXmlPropertyRootName
		/// <summary>
		/// Has no cases, so every call throws, with the property name in the message.
		/// </summary>
		public override String GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
