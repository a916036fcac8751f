/*
 * Describes how the FindFacilityServiceSite view maps to its database columns and to the in-memory
 * DataTable. Static arrays hold the key, columns and attributes, and per-property switches give
 * the required flags, VARCHAR lengths, SQL type names and CLR types for the same seven names.
 * WriteBasicSchema creates the matching DataTable columns and sets ServiceSiteUid as the primary
 * key. The view has no relations, unique indexes, large properties or class maps, and new keys
 * come from a NewGuidPkInitializer. A column added to one list or switch needs the same entry in
 * the others.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Provides database mapping and schema information for FindFacilityServiceSite objects
	/// </summary>
	[ExcludeFromCodeCoverage]
  public class FindFacilityServiceSiteMap : EntityMap
	{
		/// <summary>
		/// A null argument gives an empty typed list instead of null; otherwise every item is added
		/// to a freshly created list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FindFacilityServiceSite> createdList = new EntityObjectList<FindFacilityServiceSite>();
			if(list != null){
				createdList.AddRange(list);
			}
      return createdList;
		}

		public override Type ObjectType
		{
			get { return typeof(FindFacilityServiceSite); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<FindFacilityServiceSite>); }
		}

		public override string TableName
		{
			get { return "FindFacilityServiceSite"; }
		}

        /// <summary>
        /// ServiceSiteUid alone forms the key, matching the primary key WriteBasicSchema sets.
        /// </summary>
        private static readonly string[] pkcolumns = { 
			"ServiceSiteUid"
		};

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

        /// <summary>
        /// HasColumn scans this array, so it decides which names count as columns.
        /// </summary>
        private static readonly string[] columns = {
            "ServiceSiteUid",
			"ExternalID",
			"Name",
			"Inactive",
			"InternalSite",
			"Notes",
			"TypeOfBill"
		
		};

		public override string[] Columns
		{
			get { return columns; }
		}


		/// <summary>
		/// Identical to the column names, since no relation properties exist for this view.
		/// </summary>
		private static readonly string[] attributes = {
        "ServiceSiteUid",
		"ExternalID",
		"Name",
		"Inactive",
		"InternalSite",
		"Notes",
		"TypeOfBill"
		
		};

		public override string[] Attributes
		{
			get { return attributes; }
		}


		/// <summary>
		/// Empty, consistent with the empty Hashtable from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = {
		};

		public override string[] Relations
		{
			get { return relations; }
		}

        private static readonly string[] uniqueindexes = {
		};

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

		private static readonly string[] largeProperties = {
		};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();



		/// <summary>
		/// Null instead of an empty dictionary, in line with ClassMapColumn also returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;


		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}




		/// <summary>
		/// Returns an empty Hashtable so callers get a dictionary rather than null.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
      System.Collections.IDictionary dict = new System.Collections.Hashtable(0);
			return dict;
		}




		/// <summary>
		/// Declared a view, not a UDF view, and none of the insert, update or delete commands are
		/// custom.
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


        /// <summary>
        /// Always null, as there are no unique indexes to look up.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
		    return null;
        }

		public override string DatabaseSuffix
		{
			get { return string.Empty; }
		}


		public override string ClassMapColumn
		{
			get { return null; }
		}


		/// <summary>
		/// A new initializer object is created on each call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		/// <summary>
		/// Populates a DataTable with the basic FindFacilityServiceSite schema.
		/// </summary>
		/// <param name="table">The table to populate.</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			
			// Typed Guid to match the key's CLR type in GetPropertyType.
			var pkcol = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			pkcol.Unique = true;
			
			System.Data.DataColumn newcol;

			// Only ExternalID, Notes and TypeOfBill set AllowDBNull explicitly; the required
			// columns rely on the DataColumn default, and IsRequired carries the required rule.
			newcol = table.Columns.Add("ExternalID", typeof(string));
			newcol.AllowDBNull = true;
			
			newcol = table.Columns.Add("Name", typeof(string));
			
			newcol = table.Columns.Add("Inactive", typeof(bool));
			
			// InternalSite is a required bool, the one column this view has that the patient
			// program view does not.
			newcol = table.Columns.Add("InternalSite", typeof(bool));
			
			newcol = table.Columns.Add("Notes", typeof(string));
			newcol.AllowDBNull = true;
			
			newcol = table.Columns.Add("TypeOfBill", typeof(string));
			newcol.AllowDBNull = true;
			
			// Assigning the primary key also forces the column to be unique and non-nullable in
			// the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["ServiceSiteUid"] };
		}


		/// <summary>
		/// Case-sensitive exact match, so "servicesiteuid" returns false while "ServiceSiteUid"
		/// returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) {
				if (s == propName) {
					return true;
				}
			}
			return false;
		}

	/// <summary>
	/// Required names are the key, Name, Inactive and InternalSite; any other name returns false.
	/// </summary>
	public override bool IsRequired(string propName)
      {
		   switch (propName) {
				case "ServiceSiteUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "InternalSite":
					return true;

				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName){
				default:
					return false;
			}
		}


		public override bool IsLargeProperty(string propName)
		{
			switch(propName){
				default:
					return false;
			}
		}



        /// <summary>
        /// Lengths are given only for the three VARCHAR columns; for example TypeOfBill allows 5
        /// characters, and every other name returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "TypeOfBill":
					return 5;
			default:
				return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName){
				default:
					return -1;
			}
		}


		/// <summary>
		/// No column here has a precision, so every name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName){
				default:
					return -1;
			}
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName){
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws, whereas GetPropertyType hands it to the base class and the flag
		/// methods simply return false.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "InternalSite":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "TypeOfBill":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Each type matches the DataTable column type created in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "ServiceSiteUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "InternalSite":
					return typeof(bool);
				case "Notes":
					return typeof(string);
				case "TypeOfBill":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				default:
					return null;
			}
		}


		/// <summary>
		/// With no cases listed, this throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}



	}
}
