/*
 * Describes the PDMPResponse table to the Neo framework: its eight columns, a single Guid primary
 * key, two foreign-key relations to Message and Visit, and per-column metadata looked up by name.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then links the table to
 * Message and Visit when those tables are already in the same DataSet. The column names here are
 * the same strings the entity class uses for row access. Renaming a column therefore means
 * changing the arrays, every per-name lookup and the entity together.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using Directives
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;


	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	#endregion

	#region PDMPResponseMap
	/// <summary>
	/// This class contains meta information about the PDMPResponse entity name
	/// and its underlying data.  In addition you will find meta information
	/// about the table columns and relations to other entity objects.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
	[ExcludeFromCodeCoverage]
	public class PDMPResponseMap : EntityMap
	{
		#region Static Variables
		/// <summary>
		/// Single-column primary key; WriteBasicSchema sets the same column as the DataTable key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PDMPResponseUid"};
		/// <summary>
		/// HasColumn scans the columns in this order; attributes below lists the same eight names
		/// in the same order.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"PDMPResponseUid",		"VisitUid",		"ReportID",		"CreatedDate",		"LastModifiedByUid",		"LastModifiedDate",		"ServicedBy",		"MessageUid"		};
		private static readonly string[] attributes = new string[]
		{
			"PDMPResponseUid",		"VisitUid",		"ReportID",		"CreatedDate",		"LastModifiedByUid",		"LastModifiedDate",		"ServicedBy",		"MessageUid"		};
		/// <summary>
		/// Must match the keys built in GetRelationInfos and the relation names the entity
		/// registers in its constructor.
		/// </summary>
		private static readonly string[] relations = new string[] { "Message", "Visit"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null, and ClassMapColumn also returns null, so this map declares no class-mapping
		/// column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed PDMPResponse list. A null argument gives an empty
		/// list rather than an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PDMPResponse> eList = new EntityObjectList<PDMPResponse>();
			if(list != null) eList.AddRange(list);			
		   	return eList;
		}

		#endregion

		#region Properties
		public override Type ObjectType
		{
			get {return typeof(PDMPResponse);}
		}
		public override Type ObjectTypeList
		{
   			get { return typeof(EntityObjectList<PDMPResponse>);}
		}

		public override string TableName
		{
			get {return "PDMPResponse";}
		}		
		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}
		
		public override string[] Columns
		{
			get {return columns;}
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
		
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override bool IsView
		{
			get {return false;}
		}
		
		public override bool IsUDFView
		{
			get{return false;}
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
			get {return "";}
		}

		public override string ClassMapColumn
		{
			get {return null;}
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
		  	get { return extendedProperties; }
		}
		#endregion

		#region Relation Information
		/// <summary>
		/// Builds a new two-entry table on every call. Each entry names the parent type, the
		/// PDMPResponse child type and the key column on each side, which is MessageUid or VisitUid
		/// on both. GetPropertyRelationInfo builds the same pairs, keyed by foreign-key column
		/// instead of relation name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(2);			infos.Add("Message",
				new RelationInfo(Factory,
					typeof(cyviRix.Prm.BusinessObject.Message),
					typeof(cyviRix.Prm.BusinessObject.PDMPResponse),
					"MessageUid",
					"MessageUid"));			infos.Add("Visit",
				new RelationInfo(Factory,
					typeof(cyviRix.Prm.BusinessObject.Visit),
					typeof(cyviRix.Prm.BusinessObject.PDMPResponse),
					"VisitUid",
					"VisitUid"));
			return infos;
		}
		#endregion

		#region PkInitializer
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new NewGuidPkInitializer on each call, matching the Guid primary key.
			return new NewGuidPkInitializer();
		}
		#endregion

		#region Schema Generation
		protected override void WriteBasicSchema(DataTable table)
	    {
	    	DataColumn col;

// Unique here. The primary-key assignment below also makes ADO.NET disallow DBNull in this column.
col = table.Columns.Add("PDMPResponseUid", typeof(System.Guid));col.Unique = true;
col = table.Columns.Add("VisitUid", typeof(System.Guid));col.AllowDBNull = true;


// ReportID keeps the ADO.NET default, which allows DBNull, so the DataTable itself accepts a row
// without ReportID. That rule is carried by IsRequired and the entity's IsComplete instead.
col = table.Columns.Add("ReportID", typeof(System.String));
col = table.Columns.Add("CreatedDate", typeof(System.DateTime));col.AllowDBNull = true;
col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));col.AllowDBNull = true;
col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));col.AllowDBNull = true;
col = table.Columns.Add("ServicedBy", typeof(System.String));col.AllowDBNull = true;
col = table.Columns.Add("MessageUid", typeof(System.Guid));col.AllowDBNull = true;


	    	// Setting PrimaryKey makes ADO.NET enforce uniqueness and non-null values on
	    	// PDMPResponseUid for rows in this table.
	    	table.PrimaryKey = new DataColumn[] { table.Columns["PDMPResponseUid"]};

    	
		}
		
		/// <summary>
		/// Each relation is added only when none of that name exists yet and the parent table is
		/// already in the DataSet. Running this again therefore adds nothing twice, and a missing
		/// Message or Visit table just skips that link. Relation names follow the form
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
	    {
	    	DataRelation rel;
	    	
			// Relations for this table
			if (table.DataSet.Relations["Message*PDMPResponse.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))			{
				rel = table.DataSet.Relations.Add("Message*PDMPResponse.MessageUid",
				table.DataSet.Tables["Message"].Columns["MessageUid"],
				table.DataSet.Tables["PDMPResponse"].Columns["MessageUid"]);

				// With Rule.None, updating or deleting a Message row does not cascade to its
				// PDMPResponse rows.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			}			if (table.DataSet.Relations["Visit*PDMPResponse.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))			{
				rel = table.DataSet.Relations.Add("Visit*PDMPResponse.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PDMPResponse"].Columns["VisitUid"]);

				// Same non-cascading rules for the Visit link.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			}
		}
		#endregion

		#region HasColumn
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override bool HasColumn(string propName)
		{
		   	// Linear, case-sensitive match against the eight column names, so relation names such
		   	// as Message return false.
		   	foreach (string sName in columns)
		   		if (sName == propName) return true;
		   	return false;
		}
		#endregion

		#region IsRequired
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override bool IsRequired(string propName)
		{
			// Only the key and ReportID are required, which agrees with the entity's IsComplete
			// check.
			if      ( propName == "PDMPResponseUid") return true;
			else if ( propName == "ReportID") return true;
			else return false;
		}
		#endregion
		
		#region IsHidden
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override bool IsHidden(string propName)
		{
			// Every name, known or not, returns false; the per-column branches give the same
			// answer as the fallback.
			if      ( propName == "PDMPResponseUid") return false;
			else if ( propName == "VisitUid") return false;
			else if ( propName == "ReportID") return false;
			else if ( propName == "CreatedDate") return false;
			else if ( propName == "LastModifiedByUid") return false;
			else if ( propName == "LastModifiedDate") return false;
			else if ( propName == "ServicedBy") return false;
			else if ( propName == "MessageUid") return false;
			else return false;
		}		
		#endregion

		#region IsLargeProperty
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override bool IsLargeProperty(string propName)
		{
			// Returns false for every name, consistent with the empty largeProperties array.
			if      ( propName == "PDMPResponseUid") return false;
			else if ( propName == "VisitUid") return false;
			else if ( propName == "ReportID") return false;
			else if ( propName == "CreatedDate") return false;
			else if ( propName == "LastModifiedByUid") return false;
			else if ( propName == "LastModifiedDate") return false;
			else if ( propName == "ServicedBy") return false;
			else if ( propName == "MessageUid") return false;
			else return false;
		}		
		#endregion
		#region GetPropertyMaxSize
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns -1 for every name, including unknown ones.
			if      ( propName == "PDMPResponseUid") return -1;
			else if ( propName == "VisitUid") return -1;
			else if ( propName == "ReportID") return -1;
			else if ( propName == "CreatedDate") return -1;
			else if ( propName == "LastModifiedByUid") return -1;
			else if ( propName == "LastModifiedDate") return -1;
			else if ( propName == "ServicedBy") return -1;
			else if ( propName == "MessageUid") return -1;
			else return -1;
		}		
		#endregion

		#region GetPropertyScale
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override int GetPropertyScale(string propName)
		{
			// Same as GetPropertyMaxSize: -1 for every name.
			if      ( propName == "PDMPResponseUid") return -1;
			else if ( propName == "VisitUid") return -1;
			else if ( propName == "ReportID") return -1;
			else if ( propName == "CreatedDate") return -1;
			else if ( propName == "LastModifiedByUid") return -1;
			else if ( propName == "LastModifiedDate") return -1;
			else if ( propName == "ServicedBy") return -1;
			else if ( propName == "MessageUid") return -1;
			else return -1;
		}		
		#endregion

		#region GetPropertyPrecision
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override int GetPropertyPrecision(string propName)
		{
			// Likewise -1 for every name.
			if      ( propName == "PDMPResponseUid") return -1;
			else if ( propName == "VisitUid") return -1;
			else if ( propName == "ReportID") return -1;
			else if ( propName == "CreatedDate") return -1;
			else if ( propName == "LastModifiedByUid") return -1;
			else if ( propName == "LastModifiedDate") return -1;
			else if ( propName == "ServicedBy") return -1;
			else if ( propName == "MessageUid") return -1;
			else return -1;
		}		
		#endregion

		#region GetPropertyDateTimeBehavior
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Returns DateTimeBehavior.None for every name. The UTC and local-time conversion of
			// the two date columns happens in the entity's own property accessors.
			if      ( propName == "PDMPResponseUid") return DateTimeBehavior.None;
			else if ( propName == "VisitUid") return DateTimeBehavior.None;
			else if ( propName == "ReportID") return DateTimeBehavior.None;
			else if ( propName == "CreatedDate") return DateTimeBehavior.None;
			else if ( propName == "LastModifiedByUid") return DateTimeBehavior.None;
			else if ( propName == "LastModifiedDate") return DateTimeBehavior.None;
			else if ( propName == "ServicedBy") return DateTimeBehavior.None;
			else if ( propName == "MessageUid") return DateTimeBehavior.None;
			else return DateTimeBehavior.None;
		}
		#endregion
		#region GetPropertyTypeName
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike the lookups above, an unknown name throws ApplicationException instead of
			// returning a default. For example, GetPropertyTypeName("Message") throws, because
			// relation names are not columns.
			if      ( propName == "PDMPResponseUid") return "UNIQUEIDENTIFIER";
			else if ( propName == "VisitUid") return "UNIQUEIDENTIFIER";
			else if ( propName == "ReportID") return "TEXT";
			else if ( propName == "CreatedDate") return "DATETIME";
			else if ( propName == "LastModifiedByUid") return "UNIQUEIDENTIFIER";
			else if ( propName == "LastModifiedDate") return "DATETIME";
			else if ( propName == "ServicedBy") return "TEXT";
			else if ( propName == "MessageUid") return "UNIQUEIDENTIFIER";
			else throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#region GetPropertyType
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override Type GetPropertyType(string propName)
		{
			// Maps each column to its CLR type, matching WriteBasicSchema. Any other name goes to
			// the base class rather than throwing.
			if      ( propName == "PDMPResponseUid") return typeof(System.Guid);
			else if ( propName == "VisitUid") return typeof(System.Guid);
			else if ( propName == "ReportID") return typeof(System.String);
			else if ( propName == "CreatedDate") return typeof(System.DateTime);
			else if ( propName == "LastModifiedByUid") return typeof(System.Guid);
			else if ( propName == "LastModifiedDate") return typeof(System.DateTime);
			else if ( propName == "ServicedBy") return typeof(System.String);
			else if ( propName == "MessageUid") return typeof(System.Guid);

			return base.GetPropertyType(propName);
		}
		#endregion

		#region GetPropertyRelationInfo
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns a new RelationInfo for MessageUid or VisitUid, and null for any other name,
			// including the primary key and the relation names themselves.
			if (propName == "MessageUid")
				return new RelationInfo(Factory,
					typeof(cyviRix.Prm.BusinessObject.Message),
					typeof(cyviRix.Prm.BusinessObject.PDMPResponse),
					"MessageUid",
					"MessageUid");			if (propName == "VisitUid")
				return new RelationInfo(Factory,
					typeof(cyviRix.Prm.BusinessObject.Visit),
					typeof(cyviRix.Prm.BusinessObject.PDMPResponse),
					"VisitUid",
					"VisitUid");
			else return null;
		}
		#endregion

		#region GetXmlPropertyRootName
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Generated code")]
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property of this entity has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
