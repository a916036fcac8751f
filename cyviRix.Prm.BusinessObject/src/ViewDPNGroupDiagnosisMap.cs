/*
 * Maps the view of DPN group diagnosis rows onto the Neo entity framework and describes each of
 * its columns. The static name arrays at the bottom feed Columns, Attributes and HasColumn, and
 * WriteBasicSchema builds a DataTable with the same eleven columns, keyed on DpnGroupUid.
 * Per-property switch lookups supply required flags, lengths, precision, database type names and
 * CLR types. The two XML columns are typed as KdbOverride and share one XML root name. Unknown
 * names throw in GetPropertyTypeName and GetXmlPropertyRootName, while the other lookups fall back
 * to defaults.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityMap for ViewDPNGroupDiagnosis.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDPNGroupDiagnosisMap : EntityMap
	{
		/// <summary>
		/// Copies the given entities into a new typed list; a null argument gives an empty list
		/// instead of an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewDPNGroupDiagnosis> indexedEntityObjects = new EntityObjectList<ViewDPNGroupDiagnosis>();
			if(list != null) indexedEntityObjects.AddRange(list);
			return indexedEntityObjects;
		}
		public override Type ObjectType
		{
			get { return typeof(ViewDPNGroupDiagnosis); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewDPNGroupDiagnosis>); }
		}

		public override string TableName
		{
			get { return "ViewDPNGroupDiagnosis"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get	{ return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
		}

		public override string[] Relations
		{
			get	{ return relations; }
		}

		public override string[] LargeProperties
		{
			get	{ return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get	{ return classMaps; }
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
			get	{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get	{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get	{ return false;	}
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get {return null;}
		}

		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes; }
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
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		/// <summary>
		/// New rows get a fresh Guid key, which fits the Guid type of DpnGroupUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column names and types here must match the columns array and GetPropertyType, because
		/// the entity reads the row by these literal names. The five optional columns are marked
		/// AllowDBNull, and the other six are the ones IsRequired reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Unique together with the primary key set below makes DpnGroupUid the single row
			// identity, the same column PrimaryKeyColumns names.
			col = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("DiagnosisSearchDefinition", typeof(string));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DPNNotes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClinicCenterOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));

			// This is set only after every column exists, because the key column is looked up by
			// name.
			table.PrimaryKey = new DataColumn[] {table.Columns["DpnGroupUid"]};
		}

		/// <summary>
		/// A linear, case-sensitive scan of the eleven names, so "Notes" returns false because the
		/// array holds lowercase "notes".
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if(col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true for the six columns that WriteBasicSchema leaves without AllowDBNull; any
		/// other name, including an unknown one, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "DpnGroupUid":
					return true;
				case "DiagnosisSearchDefinition":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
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
		/// -1 means no length limit is recorded; for example "Name" gives 100 and "notes" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					return 100;
				case "ExternalID":
					return 25;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only the two integer columns have a precision: 10 for DisplayOrder and 3 for
		/// UserDefined.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike the size and precision lookups, an unknown name throws ApplicationException here
		/// instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DpnGroupUid":
					return "UNIQUEIDENTIFIER";
				case "DiagnosisSearchDefinition":
					return "TEXT";
				case "Name":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "notes":
					return "TEXT";
				case "DPNNotes":
					return "TEXT";
				case "ClinicCenterOverride":
					return "XML";
				case "ProviderOverride":
					return "XML";
				case "DisplayOrder":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The two XML columns report KdbOverride here although the DataTable stores them as
		/// string; unmapped names go to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DpnGroupUid":
					return typeof(System.Guid);
				case "DiagnosisSearchDefinition":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "notes":
					return typeof(string);
				case "DPNNotes":
					return typeof(string);
				case "ClinicCenterOverride":
					return typeof(KdbOverride);
				case "ProviderOverride":
					return typeof(KdbOverride);
				case "DisplayOrder":
					return typeof(int);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

		/// <summary>
		/// Only the two XML columns have a root name, and both use KdbOverrideBase.RootName; any
		/// other name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterOverride":
					return KdbOverrideBase.RootName;
				case "ProviderOverride":
					return KdbOverrideBase.RootName;
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}


		/// <summary>
		/// These arrays are static, so every instance of the map shares them. Columns and
		/// attributes list the same eleven names in schema order.
		/// </summary>
		private static readonly string[] pkcolumns = { "DpnGroupUid"};
		private static readonly string[] columns = { "DpnGroupUid","DiagnosisSearchDefinition","Name","ExternalID","notes","DPNNotes","ClinicCenterOverride","ProviderOverride","DisplayOrder","Inactive","UserDefined"};
		private static readonly string[] attributes = { "DpnGroupUid","DiagnosisSearchDefinition","Name","ExternalID","notes","DPNNotes","ClinicCenterOverride","ProviderOverride","DisplayOrder","Inactive","UserDefined"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here means there is no subclass mapping, which fits ClassMapColumn also being null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

	}

}
