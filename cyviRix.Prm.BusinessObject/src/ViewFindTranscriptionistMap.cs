/*
 * Describes to the Neo framework a view of twelve person columns keyed by the Guid PersonUid. It
 * gives the framework the table name, the column and attribute lists, and for each column its
 * database type, CLR type, maximum length and required flag, plus a DataTable schema built from
 * the same column set. The string arrays are static, so every instance returns the same array
 * objects. Per-column lookups are switch statements over exact, case-sensitive names. Unknown
 * names fall to a default of false, -1, None or null. GetPropertyTypeName and
 * GetXmlPropertyRootName throw ApplicationException instead, and GetPropertyType hands unknown
 * names to the base map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFindTranscriptionistMap : Neo.Framework.EntityMap
	{
		public ViewFindTranscriptionistMap()
		{
		}

		#region EntityMap abstract member implementations

		/// <summary>
		/// Wraps the given objects in a new typed list. A null input yields an empty list rather
		/// than an exception, so the caller always gets a list back.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			var ret = new EntityObjectList<ViewFindTranscriptionist>();
			if (list != null)
				ret.AddRange(list);
			return ret;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ViewFindTranscriptionist); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindTranscriptionist>); }
		}

		public override string TableName
		{
			get { return "ViewFindTranscriptionist"; }
		}

		/// <summary>
		/// Single-column key. WriteBasicSchema and IsRequired also treat PersonUid as the key, so
		/// all three must change together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PersonUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return ViewFindTranscriptionistMap.pkcolumns; }
		}

		/// <summary>
		/// Columns and attributes hold the same names in the same order that WriteBasicSchema adds
		/// them. HasColumn searches this array, so a column added to the schema but not here
		/// reports false.
		/// </summary>
		private static readonly string[] columns = new string[] { "PersonUid", "Inactive", "ExternalID", "FullName", "AkaName", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName" };

		public override string[] Columns
		{
			get { return ViewFindTranscriptionistMap.columns; }
		}

		private static readonly string[] attributes = new string[] { "PersonUid", "Inactive", "ExternalID", "FullName", "AkaName", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName" };

		public override string[] Attributes
		{
			get { return ViewFindTranscriptionistMap.attributes; }
		}
		

		/// <summary>
		/// Empty arrays rather than null, so a loop over relations, unique indexes or large
		/// properties simply runs zero times.
		/// </summary>
		private static readonly string[] relations = new string[0];

		public override string[] Relations
		{
			get { return ViewFindTranscriptionistMap.relations; }
		}
		


		private static readonly string[] uniqueindexes = new string[0];

		public override string[] UniqueIndexes
		{
			get { return ViewFindTranscriptionistMap.uniqueindexes; }
		}

		private static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get { return ViewFindTranscriptionistMap.largeProperties; }
		}
		
		/// <summary>
		/// Builds a new empty Hashtable on each call, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(0);
			return infos;
		}

		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return ViewFindTranscriptionistMap.classMaps; }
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

		/// <summary>
		/// A static field, so this one dictionary is shared by every instance of the map, and
		/// anything added to it is seen through all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Returns null for any name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return ViewFindTranscriptionistMap.extendedProperties; }
		}

		/// <summary>
		/// Returns a new initializer object on every call instead of a cached one.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the order of the columns array, with types that match
		/// GetPropertyType. AllowDBNull is set explicitly on each column whose SQL comment is
		/// marked null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			//PersonUid uniqueidentifier
			DataColumn pPersonUid = table.Columns.Add("PersonUid", typeof(System.Guid));
			pPersonUid.Unique = true;
			//Inactive bit
			DataColumn pInactive = table.Columns.Add("Inactive", typeof(bool));
			//ExternalID varchar(25) null
			DataColumn pExternalID = table.Columns.Add("ExternalID", typeof(string));
			pExternalID.AllowDBNull = true;
			//FullName varchar(225) null
			DataColumn pFullName = table.Columns.Add("FullName", typeof(string));
			pFullName.AllowDBNull = true;
			//AkaName varchar(225) null
			DataColumn pAkaName = table.Columns.Add("AkaName", typeof(string));
			pAkaName.AllowDBNull = true;
			//Prefix varchar(25) null
			DataColumn pPrefix = table.Columns.Add("Prefix", typeof(string));
			pPrefix.AllowDBNull = true;
			//FirstName varchar(50) null
			DataColumn pFirstName = table.Columns.Add("FirstName", typeof(string));
			pFirstName.AllowDBNull = true;
			//MiddleName varchar(50) null
			DataColumn pMiddleName = table.Columns.Add("MiddleName", typeof(string));
			pMiddleName.AllowDBNull = true;
			//LastName varchar(50)
			DataColumn pLastName = table.Columns.Add("LastName", typeof(string));
			//Suffix varchar(50) null
			DataColumn pSuffix = table.Columns.Add("Suffix", typeof(string));
			pSuffix.AllowDBNull = true;
			//AkaFirstName varchar(50) null
			DataColumn pAkaFirstName = table.Columns.Add("AkaFirstName", typeof(string));
			pAkaFirstName.AllowDBNull = true;
			//AkaLastName varchar(50) null
			DataColumn pAkaLastName = table.Columns.Add("AkaLastName", typeof(string));
			pAkaLastName.AllowDBNull = true;
			// Setting PrimaryKey makes ADO.NET treat PersonUid as unique and non-null. A row whose
			// PersonUid duplicates another, or is missing, is then rejected when it is added to
			// the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
		}

		/// <summary>
		/// Exact, case-sensitive match against Columns. For example "LastName" returns true, while
		/// "lastname" and null both return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			string[] cols = this.Columns;
			for (int i = 0; i < cols.Length; i++)
				if (cols[i] == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// The three true cases are exactly the columns whose SQL comments in WriteBasicSchema lack
		/// null. Every other name, including an unknown one, counts as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{				
				case "PersonUid":
					return true;
				
				case "Inactive":
					return true;
				
				case "LastName":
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
		/// Lengths repeat the varchar sizes in the schema comments; for example, FullName gives
		/// 225. PersonUid and Inactive have no length and, like unknown names, give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{				
				case "ExternalID":
					return 25;
				
				case "FullName":
					return 225;
				
				case "AkaName":
					return 225;
				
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
				
				case "AkaFirstName":
					return 50;
				
				case "AkaLastName":
					return 50;
				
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

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{

				default:
					return Neo.Core.DateTimeBehavior.None;
			
			}
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType falls back to the base map for them.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				
				case "Inactive":
					return "BIT";
				
				case "ExternalID":
					return "VARCHAR";
				
				case "FullName":
					return "VARCHAR";
				
				case "AkaName":
					return "VARCHAR";
				
				case "Prefix":
					return "VARCHAR";
				
				case "FirstName":
					return "VARCHAR";
				
				case "MiddleName":
					return "VARCHAR";
				
				case "LastName":
					return "VARCHAR";
				
				case "Suffix":
					return "VARCHAR";
				
				case "AkaFirstName":
					return "VARCHAR";
				
				case "AkaLastName":
					return "VARCHAR";
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {

                case "PersonUid":
                    return typeof(System.Guid);
                case "Inactive":
                    return typeof(bool);
                case "ExternalID":
                    return typeof(string);
                case "FullName":
                    return typeof(string);
                case "AkaName":
                    return typeof(string);
                case "Prefix":
                    return typeof(string);
                case "FirstName":
                    return typeof(string);
                case "MiddleName":
                    return typeof(string);
                case "LastName":
                    return typeof(string);
                case "Suffix":
                    return typeof(string);
                case "AkaFirstName":
                    return typeof(string);
                case "AkaLastName":
                    return typeof(string);

                default:
                    return base.GetPropertyType(propName);
            }
        }

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// No column has an XML root name, so every call throws, even for a known column.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}		
		#endregion
	}
}
