/*
 * Describes the ViewPersonContact view to the Neo entity framework. It covers sixteen columns
 * keyed by PersonContactUid, their SQL and CLR types, sizes, precisions and required flags, and
 * the DataTable schema that holds the rows. Phone1 to Phone4 are stored as strings in the
 * DataTable but reported as type Phone with SQL type XML. GetXmlPropertyRootName supplies their
 * root element name, so these two methods together tie the XML columns to the Phone type. Every
 * answer is a fixed switch or static array, so a column change must be repeated in each of them.
 */
#pragma warning disable 1591
using System;
using System.Data;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPersonContactMap : Neo.Framework.EntityMap
	{
		#region Properties
		/// <summary>
		/// Returns the static classMaps field, which is null; ClassMapColumn is null too, so no
		/// per-row class mapping is declared.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override Type ObjectType
		{
			get { return typeof( ViewPersonContact ); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof( Neo.Framework.EntityObjectList<ViewPersonContact> ); }
		}
		/// <summary>
		/// A null argument gives an empty typed list rather than null; otherwise all given entities
		/// are added.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var aList = new Neo.Framework.EntityObjectList<ViewPersonContact>();
			
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}
		public override String TableName
		{
			get { return "ViewPersonContact"; }
		}
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		public override String[] Columns
		{
			get { return columns; }
		}
		
		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		/// <summary>
		/// Flags the source as a view; IsUDFView and all three Custom*Command flags are false.
		/// </summary>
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
		public override String DatabaseSuffix
		{
			get { return string.Empty; }
		}
		public override String ClassMapColumn
		{
			get { return null; }
		}
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every index name; uniqueindexes is empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Returns an empty Hashtable of capacity zero, matching the empty relations array and the
		/// null from GetPropertyRelationInfo.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable( 0 );
			
			return map;
		}
		
		/// <summary>
		/// Each call creates a new NewGuidPkInitializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		
		/// <summary>
		/// Column order here matches the columns array. Columns without an AllowDBNull line keep
		/// the DataColumn default; the required ones are listed in IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("PersonContactUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			
			column = table.Columns.Add("ContactPersonUid", typeof(System.Guid));
			
			column = table.Columns.Add("FullName", typeof(System.String));
			column.AllowDBNull = true;
			
			// Phone columns hold serialized XML text in the row, while GetPropertyType reports
			// them as Phone.
			column = table.Columns.Add("Phone1", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Phone2", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Phone3", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Phone4", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ContactRelationshipUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Relationship", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			
			column = table.Columns.Add("EmergencyContact", typeof(System.Boolean));
			
			column = table.Columns.Add("AuthorizedToMakzenmeRiaDecisions", typeof(System.Boolean));
			
			// Stored as Int16, the same width as the short-based AllowHIPAAReleases enum in
			// ViewPersonContactBase; GetPropertyType also reports Int16, not the enum.
			column = table.Columns.Add("AllowHIPAARelease", typeof(System.Int16));
			
			column = table.Columns.Add("HIPAARelease", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("PowerOfAttorney", typeof(System.Boolean));
			
			// Setting PrimaryKey makes ADO.NET mark PersonContactUid as not allowing DBNull. No
			// later line re-allows it, so a row with a null key is rejected.
			table.PrimaryKey = new DataColumn[]{ table.Columns["PersonContactUid"] };
		}
		
		
		/// <summary>
		/// Case-sensitive ordinal linear scan of columns: "Phone1" returns true, "phone1" returns
		/// false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach( string column in columns )
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
			
		}
		
		/// <summary>
		/// Eight properties are required; unknown names return false rather than throwing.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			switch(propName)
			{
				case "PersonContactUid": return true;
				case "PersonUid": return true;
				case "ContactPersonUid": return true;
				case "DisplayOrder": return true;
				case "EmergencyContact": return true;
				case "AuthorizedToMakzenmeRiaDecisions": return true;
				case "AllowHIPAARelease": return true;
				case "PowerOfAttorney": return true;
				default: return false;
			}
		}
		
		public override bool IsHidden(String propName)
		{
			return false;
		}
		public override bool IsLargeProperty(String propName)
		{
			return false;
		}
		/// <summary>
		/// FullName allows 225 characters and Relationship 50; every other name, including the XML
		/// columns, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch(propName)
			{
				case "FullName": return 225;
				case "Relationship": return 50;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(String propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// Precision counts digits of the largest value: Int32 max 2147483647 gives 10 and SMALLINT
		/// max 32767 gives 5. Scale is -1 for every name.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch(propName)
			{
				case "DisplayOrder": return 10;
				case "AllowHIPAARelease": return 5;
				default: return -1;
			}
		}

       
		
		/// <summary>
		/// Returns None for every name; this view has no date column.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw ApplicationException, while GetPropertyType falls back to the base
		/// class instead.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "PersonContactUid": return "UNIQUEIDENTIFIER";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				case "ContactPersonUid": return "UNIQUEIDENTIFIER";
				case "FullName": return "VARCHAR";
				case "Phone1": return "XML";
				case "Phone2": return "XML";
				case "Phone3": return "XML";
				case "Phone4": return "XML";
				case "ContactRelationshipUid": return "UNIQUEIDENTIFIER";
				case "Relationship": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "EmergencyContact": return "BIT";
				case "AuthorizedToMakzenmeRiaDecisions": return "BIT";
				case "AllowHIPAARelease": return "SMALLINT";
				// HIPAARelease is XML in SQL terms but maps to a plain String and has no case in
				// GetXmlPropertyRootName.
				case "HIPAARelease": return "XML";
				case "PowerOfAttorney": return "BIT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
   		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				
				// return class types
				case "PersonContactUid": return typeof(System.Guid);
				case "PersonUid": return typeof(System.Guid);
				case "ContactPersonUid": return typeof(System.Guid);
				case "FullName": return typeof(System.String);
				// The four phone columns report Phone, while their DataTable columns are String.
				case "Phone1": return typeof(Phone);
				case "Phone2": return typeof(Phone);
				case "Phone3": return typeof(Phone);
				case "Phone4": return typeof(Phone);
				case "ContactRelationshipUid": return typeof(System.Guid);
				case "Relationship": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "EmergencyContact": return typeof(System.Boolean);
				case "AuthorizedToMakzenmeRiaDecisions": return typeof(System.Boolean);
				case "AllowHIPAARelease": return typeof(System.Int16);
				case "HIPAARelease": return typeof(System.String);
				case "PowerOfAttorney": return typeof(System.Boolean);
				default: return base.GetPropertyType( propName );
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Only the four phone columns return PhoneBase.RootName; any other name, HIPAARelease
		/// included, throws ApplicationException.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch (propName)
			{
				case "Phone1": return PhoneBase.RootName;
				case "Phone2": return PhoneBase.RootName;
				case "Phone3": return PhoneBase.RootName;
				case "Phone4": return PhoneBase.RootName;
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		#endregion
		#region Member variables
		
		/// <summary>
		/// PersonContactUid is the only key column and must match the PrimaryKey set in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {
				"PersonContactUid"
			};
		
		/// <summary>
		/// columns and attributes list the same sixteen names in schema order; HasColumn searches
		/// only this array.
		/// </summary>
		private static readonly String[] columns = new String[] {
				"PersonContactUid", "PersonUid", "ContactPersonUid", "FullName", "Phone1", "Phone2", "Phone3", "Phone4", "ContactRelationshipUid", "Relationship", "DisplayOrder", "EmergencyContact", "AuthorizedToMakzenmeRiaDecisions", "AllowHIPAARelease", "HIPAARelease", "PowerOfAttorney"
			};
		
		private static readonly String[] attributes = new String[] {
				"PersonContactUid", "PersonUid", "ContactPersonUid", "FullName", "Phone1", "Phone2", "Phone3", "Phone4", "ContactRelationshipUid", "Relationship", "DisplayOrder", "EmergencyContact", "AuthorizedToMakzenmeRiaDecisions", "AllowHIPAARelease", "HIPAARelease", "PowerOfAttorney"
			};

		private static readonly String[] relations = new String[] {
			};
		
		private static readonly String[] uniqueindexes = new String[] {
			};
		private static readonly String[] largeProperties = new string[]
			{
			};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		#endregion
	}
}
#pragma warning restore 1591
