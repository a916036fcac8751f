/*
 * Describes the ViewAccountResponsiblePartyInfo view to the Neo entity layer: which class and list
 * type to build, the twelve column names, the single Guid key, and each column's SQL type, CLR
 * type, length and required flag. Each lookup is answered from static arrays or from switch
 * statements on the exact, case-sensitive column name. Those literal names must therefore stay in
 * step across the arrays, WriteBasicSchema and every switch. IsView reports true, and no
 * relations, unique indexes or large properties are declared, so the map carries only flat column
 * data.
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
	public class ViewAccountResponsiblePartyInfoMap : EntityMap
	{
		public ViewAccountResponsiblePartyInfoMap() : base()
		{}
		
		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList; a null input yields an empty list
		/// rather than null, so callers can iterate the result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<ViewAccountResponsiblePartyInfo>();
			if (list != null)
			{
				result.AddRange(list);
			}
			
			return result;
		}
		
		public override Type ObjectType
		{
			get {return typeof(ViewAccountResponsiblePartyInfo);}
		}
		
		public override Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<ViewAccountResponsiblePartyInfo>);}
		}

		public override string TableName
		{
			get {return "ViewAccountResponsiblePartyInfo";}
		}
		
		/// <summary>
		/// Key column list; it names the same column that WriteBasicSchema sets as the DataTable
		/// primary key, so the two must change together.
		/// </summary>
		static readonly string[] pkcolumns = 
		{
			"AccountResponsiblePartyUid"			
		};

		/// <summary>
		/// Column names in schema order, shared by every instance of this map and scanned by
		/// HasColumn; a name added here also needs a case in GetPropertyTypeName, GetPropertyType
		/// and WriteBasicSchema.
		/// </summary>
		static readonly string[] columns = 
		{
			"AccountResponsiblePartyUid", "ResponsiblePartyUid", "Type", "FirstName", "LastName", "Name", "Email1", "Email2", "SendStatement", "SendPaperlessStatements", "Inactive", "ExternalID"
		};
				
		/// <summary>
		/// Holds the same names in the same order as columns, since every column is exposed as a
		/// plain attribute.
		/// </summary>
		static readonly string[] attributes = 
		{
			"AccountResponsiblePartyUid", "ResponsiblePartyUid", "Type", "FirstName", "LastName", "Name", "Email1", "Email2", "SendStatement", "SendPaperlessStatements", "Inactive", "ExternalID"
		};

		/// <summary>
		/// Empty, which matches the empty table from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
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

		/// <summary>
		/// Returns null for any name, which is consistent with the empty uniqueindexes array.
		/// </summary>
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
		/// New rows get their key from NewGuidPkInitializer, which fits the Guid type of
		/// AccountResponsiblePartyUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Builds the in-memory DataTable columns in the same order as the columns array, with CLR
		/// types that match GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			
			dataColumn = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
			dataColumn.Unique = true;
			
			dataColumn = table.Columns.Add("ResponsiblePartyUid", typeof(Guid));
			
			dataColumn = table.Columns.Add("Type", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("FirstName", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("LastName", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("Name", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("Email1", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("Email2", typeof(String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("SendStatement", typeof(Boolean));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("SendPaperlessStatements", typeof(Int16));
			dataColumn.AllowDBNull = true;
			
			dataColumn = table.Columns.Add("Inactive", typeof(Boolean));
			
			dataColumn = table.Columns.Add("ExternalID", typeof(String));
			dataColumn.AllowDBNull = true;
			
			// Assigning PrimaryKey in ADO.NET also marks the key column unique and sets
			// AllowDBNull to false on it, so after this line AccountResponsiblePartyUid cannot be
			// null in the table.
			table.PrimaryKey = new DataColumn[]{table.Columns["AccountResponsiblePartyUid"]};
		}
		
		#endregion

		/// <summary>
		/// Linear scan using ordinal, case-sensitive string equality: for example,
		/// HasColumn("Email1") is true but HasColumn("email1") is false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(var column in columns)
				if(column == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Only the key, ResponsiblePartyUid and Inactive are required; every other name, including
		/// unknown ones, yields false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartyUid":
					return true;
				case "ResponsiblePartyUid":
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
		/// Gives character limits only for the string columns, for example 250 for Name and 25 for
		/// ExternalID; Guid, Boolean and Int16 columns and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Type":
					return 100;
				case "FirstName":
					return 50;
				case "LastName":
					return 50;
				case "Name":
					return 250;
				case "Email1":
					return 100;
				case "Email2":
					return 100;
				case "ExternalID":
					return 25;
			} 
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
		/// Maps each column to its database type name; unlike GetPropertyType, it does not pass an
		/// unknown name to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "ResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Email1":
					return "VARCHAR";
				case "Email2":
					return "VARCHAR";
				case "SendStatement":
					return "BIT";
				case "SendPaperlessStatements":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "ExternalID":
					return "VARCHAR";
			} 
			// Any name outside the twelve columns, such as a relation name or a misspelling, ends
			// here with an ApplicationException that names it.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AccountResponsiblePartyUid":
					return typeof(Guid);
				case "ResponsiblePartyUid":
					return typeof(Guid);
				case "Type":
					return typeof(String);
				case "FirstName":
					return typeof(String);
				case "LastName":
					return typeof(String);
				case "Name":
					return typeof(String);
				case "Email1":
					return typeof(String);
				case "Email2":
					return typeof(String);
				case "SendStatement":
					return typeof(Boolean);
				case "SendPaperlessStatements":
					return typeof(Int16);
				case "Inactive":
					return typeof(Boolean);
				case "ExternalID":
					return typeof(String);
			} 
			// Names not listed, such as a misspelled column, are handed to the base EntityMap
			// rather than rejected here.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// No property of this view has an XML root name, so every call throws with the requested
		/// name in the message.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		
										
	}
}
