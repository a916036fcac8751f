using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	/// There are no comments for ViewVisitEducationFormsMap in the schema.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitEducationFormsMap : EntityMap
	{
		///<summary>
		/// Creates a list of ViewVisitEducationForms objects.
		///</summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty list rather than null, so callers can always enumerate
			// the result.
			EntityObjectList<ViewVisitEducationForms> eolist = new EntityObjectList<ViewVisitEducationForms>();
			if(list != null)
			{
				eolist.AddRange(list);
			}
			return eolist;
		}
		
		/// <summary>
		/// Gets the Type of the underlying ViewVisitEducationForms object
		/// </summary>
		public override Type ObjectType 
		{	
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.ViewVisitEducationForms);
			}
		}
		
		/// <summary>
		/// Gets the Type of the underlying IEntityObjectList implementation
		/// </summary>
		public override Type ObjectTypeList 
		{	
			get
			{
				return typeof(EntityObjectList<ViewVisitEducationForms>);
			}
		}

		/// <summary>
		/// Returns ViewVisitEducationForms
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ViewVisitEducationForms";
			}
		}

		/// <summary>
		/// The single key column; WriteBasicSchema also marks it unique and sets it as the
		/// DataTable primary key, so duplicate keys in a loaded table fail.
		/// </summary>
		private static readonly string[] pkcolumns = { "VisitEduFormUid" };
		/// <summary>
		/// Gets an array of Primary Keys
		/// </summary>
		public override string[] PrimaryKeyColumns 
		{ 
			get 
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// The order must match the attributes array below, since each attribute shares its
		/// column's name and position here; adding a field means updating both arrays,
		/// WriteBasicSchema and the type switches together.
		/// </summary>
		private static readonly string[] columns = { "VisitEduFormUid", "VisitUid", "PatientUid", "RenderingProviderUid", "RenderingProvider", "Name", "Notes", "PrintedDate", "EduFormUid", "ReportUid", "Data", "DataContentType" };
		///<summary>
		/// Gets an array of all columns the map contains.
		///</summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = { "VisitEduFormUid", "VisitUid", "PatientUid", "RenderingProviderUid", "RenderingProvider", "Name", "Notes", "PrintedDate", "EduFormUid", "ReportUid", "Data", "DataContentType" };
		///<summary>
		/// Gets an array of all attributes the map contains.
		///</summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		private static readonly string[] relations = new string[] { };
		///<summary>
		/// Gets an array of all Relations the map contains.
		///</summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] largeProperties = new string[] { };
		///<summary>
		/// Gets an array of all large properties the map contains.
		///</summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		/// <summary>
		/// Get the list of relations via reflection
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{		
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
	
		/// <summary>
		/// Creates an uniqueidentifier via an InitializerType = "NewGuid".
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, yet this map is a view with no custom insert, update or
			// delete, so records are normally read rather than created.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates DataTable columns from properties and imports the Schema
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{			
			DataColumn dc;
			
			// Only this column is marked unique; it also becomes the table's primary key at the
			// end of the method.
			dc = table.Columns.Add("VisitEduFormUid", typeof(System.Guid));
			dc.Unique = true;
			
			// VisitUid and PatientUid keep the DataTable default for AllowDBNull, and IsRequired
			// reports them as required along with the key.
			dc = table.Columns.Add("VisitUid", typeof(System.Guid));
			
			dc = table.Columns.Add("PatientUid", typeof(System.Guid));
			
			dc = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("RenderingProvider", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("Name", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("PrintedDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("EduFormUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("ReportUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			
			// Data is a byte array stored as VARBINARY, yet LargeProperties is empty and
			// IsLargeProperty is always false, so the document is loaded with the rest of the row.
			dc = table.Columns.Add("Data", typeof(System.Byte[]));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("DataContentType", typeof(string));
			dc.AllowDBNull = true;
			

			// Set the PrimaryKey column
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitEduFormUid"]};
		}
		
		/// <summary>
		/// Gets whether or not the property exists
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A case-sensitive linear match against the column names; a differently cased name
			// returns false.
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Gets whether or not the property is required
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Only the key, visit and patient are required; every other column may be null, as
			// WriteBasicSchema allows.
			switch(propName)
			{
				case "VisitEduFormUid":
					return true;
				case "VisitUid":
					return true;
				case "PatientUid":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets whether or not the property is hidden
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets whether or not the property is large (CLOB, BLOB, etc)
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		private static readonly string[] uniqueindexes = { };
		/// <summary>
		/// Gets an array of all unique indexes that the map contains.
		/// </summary>
		public override string[] UniqueIndexes 
		{ 
			get 
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Gets the column names for an unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Gets the Max size for a property (VARCHAR(20) = 20)
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are in characters for the VARCHAR columns; -1 means no limit is enforced,
			// which covers Notes as TEXT and Data as VARBINARY.
			switch(propName)
			{
				case "RenderingProvider":
					return 225;
				case "Name":
					return 255;
				case "DataContentType":
					return 25;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Gets the Scale for a property (REAL(1,0) = 0)
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1; // no scale
			}
		}
		
		/// <summary>
		/// Gets the Precision for a property (REAL(1,0) = 1)
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1; // no precision
			}
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Gets a list of all extended properties on the object
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Gets property date time behavior
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// PrintedDate is the only property read and written as application-server time;
				// all others are unspecified.
				case "PrintedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gets a specific property's type name (VARCHAR, INT, etc)
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitEduFormUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "RenderingProvider":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "PrintedDate":
					return "DATETIME";
				case "EduFormUid":
					return "UNIQUEIDENTIFIER";
				case "ReportUid":
					return "UNIQUEIDENTIFIER";
				case "Data":
					return "VARBINARY";
				case "DataContentType":
					return "VARCHAR";
				default:
					// An unknown name throws here, while GetPropertyType falls back to the base
					// class for the same input.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Gets a specific property's type
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitEduFormUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "RenderingProviderUid":
					return typeof(System.Guid);
				case "RenderingProvider":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "PrintedDate":
					return typeof(System.DateTime);
				case "EduFormUid":
					return typeof(System.Guid);
				case "ReportUid":
					return typeof(System.Guid);
				case "Data":
					return typeof(System.Byte[]);
				case "DataContentType":
					return typeof(string);
				default:
					// Names not mapped here are left to the base class, whose result is not
					// defined in this file.
					return base.GetPropertyType(propName);
			}
		}

		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Gets a dictionary of properties and mod types if multiple EMs are relating to one table
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		/// <summary>
		/// Gets RelationInfo for a particular property
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Returns true if the map is a view
		/// </summary>
		public override bool IsView
		{
			get
			{
				// Marks the map as a database view, which suits the read-only use of these
				// records.
				return true;
			}
		}
		
		/// <summary>
		/// Returns true if this view was created by a UDF
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gets the Xml Element Name for a property
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					// No property has an XML element name, so every call throws, even for a valid
					// column.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets whether or not the map has a custom update
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gets whether or not the map has a custom insert
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether or not the map has a custom delete
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gets a database suffix to be dynamically changed for multitenancy
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				// An empty suffix leaves the table name unchanged for any tenant.
				return "";
			}
		}
	
		/// <summary>
		/// Gets the class map column for a map that has a dynamic class type
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
	}
}
