/*
 * Describes the WebRegistration table to the Neo framework: its name, its ten columns with their
 * database and .NET types, the Guid primary key, which properties are required, size limits and
 * date handling, and how to build the in-memory DataTable schema. All answers come from static
 * arrays and switch statements, so every instance returns the same values. The table declares no
 * relations, unique indexes or large properties. Property names passed to the per-property methods
 * must match the column names exactly, because every comparison is case-sensitive.
 */
#region Using Directives

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class WebRegistrationMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[1] {"WebRegistrationUid"}; 
		/// <summary>
		/// Columns and attributes hold the same ten names in the same order, so property names and
		/// column names coincide for this entity.
		/// </summary>
		private static readonly string[] columns = new string[10] { "WebRegistrationUid", "PersonUid", "EmailAddress", "PhoneNumber", "BirthDate", "CreatedDateTime", "IsExpired", "IsPasswordReset", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[10] { "WebRegistrationUid", "PersonUid", "EmailAddress", "PhoneNumber", "BirthDate", "CreatedDateTime", "IsExpired", "IsPasswordReset", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[0] {  };
		private static readonly string[] uniqueindexes = new string[0] {  };
		private static readonly string[] largeProperties = new string[0] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();

    	/// <summary>
    	/// ClassMaps returns this null, and ClassMapColumn also returns null.
    	/// </summary>
    	private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Wraps the given entities in a new typed list; a null input yields an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<WebRegistration> eolist = new EntityObjectList<WebRegistration>();
			if (list != null)
			{
				eolist.AddRange(list);
			}
			return eolist;
		}
  
		public override Type ObjectType
		{
			get
			{
				return typeof(WebRegistration);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<WebRegistration>);
			}
		}
		public override string TableName
		{
			get
			{	
				return "WebRegistration";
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
		
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		public override string ClassMapColumn
		{
			get
			{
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

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every index name, matching the empty uniqueindexes array.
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
    		IDictionary ht = new Hashtable(0);
			return ht;
		}
		
		/// <summary>
		/// Each call returns a new NewGuidPkInitializer for the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the ten columns in the same order as the columns array; only EmailAddress,
		/// PhoneNumber, BirthDate and LastModifiedByUid are explicitly marked AllowDBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			
			dc = table.Columns.Add("WebRegistrationUid", typeof(System.Guid));
			dc.Unique = true;

			
			dc = table.Columns.Add("PersonUid", typeof(System.Guid));

			
			dc = table.Columns.Add("EmailAddress", typeof(System.String));
			dc.AllowDBNull = true;

			
			dc = table.Columns.Add("PhoneNumber", typeof(System.String));
			dc.AllowDBNull = true;

			
			dc = table.Columns.Add("BirthDate", typeof(System.DateTime));
			dc.AllowDBNull = true;

			
			dc = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));

			
			dc = table.Columns.Add("IsExpired", typeof(System.Boolean));

			
			dc = table.Columns.Add("IsPasswordReset", typeof(System.Boolean));

			
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;

			
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting the primary key also makes WebRegistrationUid unique and non-nullable in the
			// DataTable, on top of the Unique flag set earlier.
			table.PrimaryKey = new DataColumn[]{table.Columns["WebRegistrationUid"]};
    
		}

		/// <summary>
		/// Performs a linear, case-sensitive scan of the ten column names; for example,
		/// "EmailAddress" matches but "emailaddress" does not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Six names are required, including LastModifiedDate; EmailAddress, PhoneNumber, BirthDate
		/// and LastModifiedByUid return false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "WebRegistrationUid":
					return true;
				case "PersonUid":
					return true;
				case "CreatedDateTime":
					return true;
				case "IsExpired":
					return true;
				case "IsPasswordReset":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		 }
		
		/// <summary>
		/// Only the two string columns have a size: 100 for EmailAddress and 80 for PhoneNumber.
		/// Every other name, including unknown ones, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "EmailAddress":
					return 100;
				case "PhoneNumber":
					return 80;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// All three date columns are flagged DateOnly; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "BirthDate":
					return DateTimeBehavior.DateOnly;		
				case "CreatedDateTime":
					return DateTimeBehavior.DateOnly;		
				case "LastModifiedDate":
					return DateTimeBehavior.DateOnly;		
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType below falls back
		/// to the base class for them.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "WebRegistrationUid":
					return "UNIQUEIDENTIFIER";

				case "PersonUid":
					return "UNIQUEIDENTIFIER";

				case "EmailAddress":
					return "VARCHAR";

				case "PhoneNumber":
					return "VARCHAR";

				case "BirthDate":
					return "DATETIME";

				case "CreatedDateTime":
					return "DATETIME";

				case "IsExpired":
					return "BIT";

				case "IsPasswordReset":
					return "BIT";

				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate":
					return "DATETIME";

				default:
                    throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the .NET type that matches each column's DataTable type in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "WebRegistrationUid":
					return typeof(System.Guid);

				case "PersonUid":
					return typeof(System.Guid);

				case "EmailAddress":
					return typeof(System.String);

				case "PhoneNumber":
					return typeof(System.String);

				case "BirthDate":
					return typeof(System.DateTime);

				case "CreatedDateTime":
					return typeof(System.DateTime);

				case "IsExpired":
					return typeof(System.Boolean);

				case "IsPasswordReset":
					return typeof(System.Boolean);

				case "LastModifiedByUid":
					return typeof(System.Guid);

				case "LastModifiedDate":
					return typeof(System.DateTime);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, in line with the empty relations array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// With no cases in the switch, every name, known or not, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
} 
