/*
 * Describes the ViewPatientCase view to the Neo framework: its eleven columns, the single key
 * column, each column's SQL type name, .NET type, size and required flag, and the DataTable schema
 * built for it. IsView is true, and the map declares no relations, unique indexes, large
 * properties or class maps. The static arrays are shared by every instance and handed out directly
 * by the property getters. The same column names appear again in the switches below and in
 * ViewPatientCaseBase, so adding or renaming a column means editing each of these places.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	//-----------------------------------------------
	///  Entity Map
	//-----------------------------------------------
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientCaseMap : EntityMap
	{
		#region Fields

		/// <summary>
		/// The one key column; WriteBasicSchema sets the same column as the DataTable's primary
		/// key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientCaseUid" };
		/// <summary>
		/// Columns and attributes carry the same eleven names, in the same order as the schema
		/// built below; HasColumn searches only columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "PatientCaseUid", "PatientUid", "Name", "CaseTypeUid", "CaseTypeName", "AccountUid", "AccountName", "StartDate", "EndDate", "Notes", "Inactive" };
		private static readonly string[] attributes = new string[] { "PatientCaseUid", "PatientUid", "Name", "CaseTypeUid", "CaseTypeName", "AccountUid", "AccountName", "StartDate", "EndDate", "Notes", "Inactive" };
		/// <summary>
		/// These are empty arrays rather than null, so Relations, UniqueIndexes and LargeProperties
		/// return arrays with zero entries.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, as is ClassMapColumn, so ClassMaps returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion

		#region Constructor

		public ViewPatientCaseMap()
		{
		}

		#endregion

		#region Relation Infos

		/// <summary>
		/// Returns a fresh empty Hashtable on each call, in line with the empty relations array and
		/// with GetPropertyRelationInfo returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(0);
			return relInfos;
		}

		#endregion

		#region Factories
		/// <summary>
		/// Copies the given entities into a new typed list; a null input gives an empty list rather
		/// than an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<Neo.Core.IEntityObject> list )
		{
			EntityObjectList<ViewPatientCase> entities = new EntityObjectList<ViewPatientCase>();
			if ( list != null ) 
			{
				entities.AddRange( list );
			}
			return entities;
		}

		#endregion Factories

	 	#region Properties
        public override Type ObjectType { get { return typeof(ViewPatientCase); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientCase>); } }
		public override string TableName { get { return "ViewPatientCase"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }       
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Marks the map as describing a view, and not a UDF view.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Adds the columns in the same order as the columns array. Only PatientCaseUid is flagged
		/// unique, and assigning it as the table's PrimaryKey also makes it non-null under ADO.NET.
		/// StartDate and EndDate are stored as DateTime here, while GetPropertyType reports them as
		/// NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn dc;
            dc = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
			dc.Unique = true;
            dc = table.Columns.Add("PatientUid", typeof(System.Guid));
            dc = table.Columns.Add("Name", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("CaseTypeUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("CaseTypeName", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("AccountUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("AccountName", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("StartDate", typeof(System.DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("EndDate", typeof(System.DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            table.PrimaryKey = new DataColumn[] { table.Columns["PatientCaseUid"] };
		}

        /// <summary>
        /// A linear, case-sensitive scan of columns; for example, "Name" is found but "name"
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName) 
		{
            foreach( string p in columns )
			{
				if( p == propName )
				{ 
					return true;
				}
			}
			return false;
		} 

        /// <summary>
        /// These are the same three columns that IsComplete in ViewPatientCaseBase checks for
        /// DBNull.
        /// </summary>
        public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "PatientCaseUid" : return true; 
				case "PatientUid" : return true; 
				case "Inactive" : return true; 
				default: return false; 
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
		/// Only three string columns have a size: Name 100, CaseTypeName 50 and AccountName 255.
		/// Notes and every non-string column get -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch(propName)
			{
				case "Name" : return 100;
				case "CaseTypeName" : return 50;
				case "AccountName" : return 255;
				default: return -1;
			}
		}

		/// <summary>
		/// No column has a scale or precision, so this method and GetPropertyPrecision return -1
		/// for any name.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision( string propName )
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Every column, dates included, reports Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch(propName)
			{
				default: return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Unknown names throw an ApplicationException that names the property, whereas
		/// GetPropertyType hands unknown names to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch(propName)
			{
				case "PatientCaseUid" : return "UNIQUEIDENTIFIER";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "Name" : return "VARCHAR";
				case "CaseTypeUid" : return "UNIQUEIDENTIFIER";
				case "CaseTypeName" : return "VARCHAR";
				case "AccountUid" : return "UNIQUEIDENTIFIER";
				case "AccountName" : return "VARCHAR";
				case "StartDate" : return "DATE";
				case "EndDate" : return "DATE";
				case "Notes" : return "TEXT";
				case "Inactive" : return "BIT";
				default: 
						ApplicationException exc = new ApplicationException("Unable to find property " + propName);
						throw exc;
			}
		} 

		/// <summary>
		/// The two dates report NeoDate, matching the typed getters in ViewPatientCaseBase.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch(propName)
			{
				case "PatientCaseUid" : return typeof(System.Guid);
				case "PatientUid" : return typeof(System.Guid);
				case "Name" : return typeof(System.String);
				case "CaseTypeUid" : return typeof(System.Guid);
				case "CaseTypeName" : return typeof(System.String);
				case "AccountUid" : return typeof(System.Guid);
				case "AccountName" : return typeof(System.String);
				case "StartDate" : return typeof(NeoDate);
				case "EndDate" : return typeof(NeoDate);
				case "Notes" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws an ApplicationException for every name, whether it is a listed column or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			ApplicationException exc = new ApplicationException("Unable to find property " + propName);
			throw exc;		
		}

		#endregion	
	}
}
