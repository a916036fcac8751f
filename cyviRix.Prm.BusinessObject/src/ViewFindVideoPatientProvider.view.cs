using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Keeps no per-instance state: every array and dictionary it hands out is a static field, so
	/// all callers get the same instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindVideoPatientProviderMap : Neo.Framework.EntityMap
	{

		/// <summary>
		/// Wraps any sequence in a typed list. A null argument gives an empty list rather than
		/// null, so callers can iterate the result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ViewFindVideoPatientProvider> entityObjectList = new Neo.Framework.EntityObjectList<ViewFindVideoPatientProvider>();
			
			if (list != null)
			{
				entityObjectList.AddRange(list);
				
			}
			return entityObjectList;
		}

		public override System.Type ObjectType 
		{
			get { return typeof(ViewFindVideoPatientProvider); }
		}
		
		public override System.Type ObjectTypeList 
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewFindVideoPatientProvider>); }
		}

	
		public override string TableName
		{
			get { return "ViewFindVideoPatientProvider"; }
		}
		/// <summary>
		/// PatientProviderRelationshipUid is the sole key, so the same provider linked to different
		/// patients gives separate rows.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PatientProviderRelationshipUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Property names equal column names here, so Columns and Attributes hold the same fifteen
		/// entries in the same order. Renaming a column means changing both arrays and every switch
		/// below.
		/// </summary>
		private static readonly string[] columns = new string[] { "ProviderUid", "PatientProviderRelationshipUid", "PatientUid", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "ProviderType", "PhoneType1", "PhoneType2", "PhoneType3", "PhoneType4", "Email1", "Email2" } ;
		public override string[] Columns
		{
			get { return columns;}
		}

		private static readonly string[] attributes = new string[] { "ProviderUid", "PatientProviderRelationshipUid", "PatientUid", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "ProviderType", "PhoneType1", "PhoneType2", "PhoneType3", "PhoneType4", "Email1", "Email2" } ;
		public override string[] Attributes
		{
			get{ return attributes;}
		}

		/// <summary>
		/// No relations are mapped. This matches GetRelationInfos, which returns an empty table,
		/// and GetPropertyRelationInfo, which returns null for every name.
		/// </summary>
		private static readonly string[] relations = new string[] {};
		public override string[] Relations
		{
			get { return relations;}
		}

		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{
			get { return largeProperties;}
		}
		
		/// <summary>
		/// The field is static, so one dictionary instance is shared by every instance of this map.
		/// It starts empty and nothing in this class adds to it.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// Both this and ClassMapColumn are null, so no class map and no class-map column are given
		/// for this view.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		
		/// <summary>
		/// Marks the mapped name as a view rather than a table, and as not a UDF view.
		/// </summary>
		public override bool IsView { get { return true; }}
		public override bool IsUDFView { get { return false; }}
			
			
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; }}
		public override bool CustomDeleteCommand { get { return false; }}
		public override string DatabaseSuffix { get { return @""; }}
			


		public override string ClassMapColumn { get { return null; }}
			
			
		public override string[] UniqueIndexes
		{
			get {  return uniqueindexes; }
		}
		/// <summary>
		/// No unique indexes are declared, so every index name, known or not, gets null rather than
		/// an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary rels = new System.Collections.Hashtable(0);

			return rels;
		}

		
		/// <summary>
		/// Hands out a new-Guid initializer although the type is a view, so a newly created object
		/// would get a fresh PatientProviderRelationshipUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds columns in the same order as the columns array: Guid for the three Uid columns and
		/// string for the rest. A column without an AllowDBNull line keeps the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
		
			col = table.Columns.Add("ProviderUid",typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PatientProviderRelationshipUid",typeof(System.Guid));
			// Unique makes the DataTable reject two rows with the same
			// PatientProviderRelationshipUid, which fits its role as the only key column.
			col.Unique = true;
			
			col = table.Columns.Add("PatientUid",typeof(System.Guid));
			
			col = table.Columns.Add("Prefix",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("FirstName",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("MiddleName",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastName",typeof(System.String));
			
			col = table.Columns.Add("Suffix",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("ProviderType",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PhoneType1",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PhoneType2",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PhoneType3",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("PhoneType4",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Email1",typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Email2",typeof(System.String));
			col.AllowDBNull = true;
			
			
			
			
			// Setting the primary key makes the column non-nullable, so AllowDBNull is set back to
			// true on the next line to keep rows with a null PatientProviderRelationshipUid loadable.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["PatientProviderRelationshipUid"]};
			table.Columns["PatientProviderRelationshipUid"].AllowDBNull = true;
			
		}



		/// <summary>
		/// Does a linear, case-sensitive scan of Columns. "LastName" gives true, while "lastname"
		/// and null give false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in Columns)
				if (c == propName)
					return true;
					
			return false;
		}


		/// <summary>
		/// Only three names are required: the key, PatientUid and LastName. Every other name,
		/// including unknown ones, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PatientProviderRelationshipUid":
					return true;
				case "PatientUid":
					return true;
				case "LastName":
					return true;
				default:
					return false;
			}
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
		/// Returns the string length limits: Prefix 25, Email1 and Email2 100, and every other
		/// string column 50. The three Guid columns and any unknown name get -1, which marks that
		/// no size is given.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			
				case "Prefix":
					return 25;
					
				case "FirstName":
					return 50;
					
				case "MiddleName":
					return 50;
					
				case "LastName":
					return 50;
					
				case "Suffix":
					return 50;
					
				case "ProviderType":
					return 50;
					
				case "PhoneType1":
					return 50;
					
				case "PhoneType2":
					return 50;
					
				case "PhoneType3":
					return 50;
					
				case "PhoneType4":
					return 50;
					
				case "Email1":
					return 100;
					
				case "Email2":
					return 100;
					
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Scale and precision are -1 for every name, because every column here is a Guid or a
		/// string.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// The switch has only a default branch, so every name, including unknown ones, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Returns the database type name for each column. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException here instead of being passed to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "ProviderUid":  return "UNIQUEIDENTIFIER";
				case "PatientProviderRelationshipUid":  return "UNIQUEIDENTIFIER";
				case "PatientUid":  return "UNIQUEIDENTIFIER";
				case "Prefix":  return "VARCHAR";
				case "FirstName":  return "VARCHAR";
				case "MiddleName":  return "VARCHAR";
				case "LastName":  return "VARCHAR";
				case "Suffix":  return "VARCHAR";
				case "ProviderType":  return "VARCHAR";
				case "PhoneType1":  return "VARCHAR";
				case "PhoneType2":  return "VARCHAR";
				case "PhoneType3":  return "VARCHAR";
				case "PhoneType4":  return "VARCHAR";
				case "Email1":  return "VARCHAR";
				case "Email2":  return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property "+propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "ProviderUid":
					return typeof (System.Guid);
				case "PatientProviderRelationshipUid":
					return typeof (System.Guid);
				case "PatientUid":
					return typeof (System.Guid);
				case "Prefix":
					return typeof (System.String);
				case "FirstName":
					return typeof (System.String);
				case "MiddleName":
					return typeof (System.String);
				case "LastName":
					return typeof (System.String);
				case "Suffix":
					return typeof (System.String);
				case "ProviderType":
					return typeof (System.String);
				case "PhoneType1":
					return typeof (System.String);
				case "PhoneType2":
					return typeof (System.String);
				case "PhoneType3":
					return typeof (System.String);
				case "PhoneType4":
					return typeof (System.String);
				case "Email1":
					return typeof (System.String);
				case "Email2":
					return typeof (System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// The switch has only a default branch, so this throws ApplicationException for every name
		/// and no property gets an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				
				default:
					throw new System.ApplicationException("Unable to find property "+propName);
			}
		}
		
	}

}
