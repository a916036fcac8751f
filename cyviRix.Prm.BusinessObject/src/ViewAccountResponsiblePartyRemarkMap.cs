/*
 * Describes the ViewAccountResponsiblePartyRemark view to the Neo entity layer: five Guid and
 * Boolean columns keyed by a PK column, with no relations, unique indexes or large properties.
 * Each lookup answers from static arrays or from switches on the exact column name. Those names
 * must stay in step with WriteBasicSchema and with ViewAccountResponsiblePartyRemarkBase. Unlike
 * the other columns, PK is left nullable both in the schema and in IsRequired.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewAccountResponsiblePartyRemarkMap : EntityMap
	{
		public ViewAccountResponsiblePartyRemarkMap() : base()
		{}
		
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ViewAccountResponsiblePartyRemark>();
			if (list != null)
			{
				result.AddRange(list);
			}
			
			return result;
		}
		
		public override Type ObjectType
		{
			get {return typeof(ViewAccountResponsiblePartyRemark);}
		}
		
		public override Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<ViewAccountResponsiblePartyRemark>);}
		}

		public override string TableName
		{
			get {return "ViewAccountResponsiblePartyRemark";}
		}
		
		/// <summary>
		/// Single key column; it must match the column that WriteBasicSchema assigns as the
		/// DataTable primary key.
		/// </summary>
		static readonly string[] pkcolumns = 
		{
			"PK"			
		};

		/// <summary>
		/// Column names in schema order, shared by all instances and scanned by HasColumn.
		/// </summary>
		static readonly string[] columns = 
		{
			"PK", "RemarkUid", "OwnerUid", "AccountPersonUid", "Inactive"
		};
				
		static readonly string[] attributes = 
		{
			"PK", "RemarkUid", "OwnerUid", "AccountPersonUid", "Inactive"
		};

		static readonly string[] relations = 
		{
			
		};

		static readonly string[] uniqueindexes = 
		{
			
		};
		
		static readonly string[] largeProperties = 
		{
			
		};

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
			get {return attributes;}
		}
		
		public override string[] Relations
		{
			get {return relations;}
		}

		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}

		/// <summary>
		/// One shared, empty StringDictionary that ExtendedProperties returns for every instance.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();

		static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps 
		{
			get { return classMaps; }
		}
		
		public override bool IsView
		{
			get { return true; }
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
			get { return null; }
		}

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

		protected override IDictionary GetRelationInfos()
		{
			var result = new Hashtable(0);
			return result;
		}
						
		#region Schema as source
		
		/// <summary>
		/// New rows get a fresh Guid key from NewGuidPkInitializer, matching the Guid type of PK.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the DataTable columns in the same order, and with the same CLR types, that
		/// GetPropertyType reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			
			dataColumn = table.Columns.Add("PK", typeof(Guid));
			dataColumn.Unique = true;
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("RemarkUid", typeof(Guid));
			
			dataColumn = table.Columns.Add("OwnerUid", typeof(Guid));
			
			dataColumn = table.Columns.Add("AccountPersonUid", typeof(Guid));
			
			dataColumn = table.Columns.Add("Inactive", typeof(Boolean));
			
			// Setting PrimaryKey in ADO.NET marks PK unique and sets AllowDBNull to false on it,
			// so the AllowDBNull line made when the column was added does not survive this
			// assignment; the next line sets it again afterwards.
			table.PrimaryKey = new DataColumn[]{table.Columns["PK"]};
			table.Columns["PK"].AllowDBNull = true;
		}
		
		#endregion

		/// <summary>
		/// Ordinal, case-sensitive linear scan of columns: "pk" is not found, though "PK" is.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(var column in columns)
				if(column == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Lists every column except PK, so no PK value is demanded; unknown names give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RemarkUid":
					return true;
				case "OwnerUid":
					return true;
				case "AccountPersonUid":
					return true;
				case "Inactive":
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
		/// None of these columns is a string, so no length limit applies and every name yields -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1; 
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
		/// base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK":
					return "UNIQUEIDENTIFIER";
				case "RemarkUid":
					return "UNIQUEIDENTIFIER";
				case "OwnerUid":
					return "UNIQUEIDENTIFIER";
				case "AccountPersonUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
			} 
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PK":
					return typeof(Guid);
				case "RemarkUid":
					return typeof(Guid);
				case "OwnerUid":
					return typeof(Guid);
				case "AccountPersonUid":
					return typeof(Guid);
				case "Inactive":
					return typeof(Boolean);
			} 
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Every call throws, since no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		
										
	}
}
