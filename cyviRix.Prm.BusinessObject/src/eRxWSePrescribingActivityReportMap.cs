//
// **DO NOT MODIFY**
// EntityMap class code generated using Neo
// Template:         DevTools\Neo\Templates\CS\EntityMap_CS.xsl
// XML Data source:  Code\eRx\eRx.NET\rensaNo\NeoSource\eRx.2010.xml
//


using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps eRxWSePrescribingActivityReport entities for the Neo framework onto a database table of
	/// the same name, describing its ten columns, its Guid primary key and two foreign keys to
	/// parent clinic-center and pharmacy-clearinghouse lists. The column, attribute and relation
	/// arrays are static, so every instance of the map shares them, and the properties return them
	/// by reference. WriteBasicSchema builds the DataTable columns and primary key, and
	/// WriteRelations then links that table to parent tables already in the same DataSet.
	/// WriteRelations reads this entity's columns through the DataSet, so the table must already be
	/// in the DataSet with its schema written. The remaining overrides answer per-property
	/// questions by switching on the exact column name.
	/// </summary>
	[ExcludeFromCodeCoverage]  //Tell Code Coverage to skip this class since it is generated.
	public class eRxWSePrescribingActivityReportMap : EntityMap
	{
		/// <summary>
		/// Single-column key. WriteBasicSchema marks this same column unique and sets it as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"eRxWSePrescribingActivityReportUid"
		};
		/// <summary>
		/// Column names in table order. HasColumn searches this array, and the switch cases in the
		/// lookups below use these same spellings.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"eRxWSePrescribingActivityReportUid",
			"eRxWSClinicCenterUid",
			"eRxWSPharmacyClearinghouseUid",
			"MessageID",
			"MessageXML",
			"ReceivedDateTime",
			"Successful",
			"Processed",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
		/// <summary>
		/// Lists the same ten names as columns, so every mapped column is also exposed as a
		/// property.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"eRxWSePrescribingActivityReportUid",
			"eRxWSClinicCenterUid",
			"eRxWSPharmacyClearinghouseUid",
			"MessageID",
			"MessageXML",
			"ReceivedDateTime",
			"Successful",
			"Processed",
			"LastModifiedDate",
			"LastModifiedByUid"
		};
		/// <summary>
		/// These names are the keys GetRelationInfos uses in its Hashtable.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"eRxWSClinicCenter",
			"eRxWSPharmacyClearinghouse"
		};
		/// <summary>
		/// Empty, which matches GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};
		private static readonly string[] largeProperties = new string[] {
		};
		/// <summary>
		/// Nothing here adds entries, but the dictionary is static and returned as is, so an entry
		/// added by a caller is seen by every map instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null together with a null ClassMapColumn means no column selects a subclass for a row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<eRxWSePrescribingActivityReport> typedList =
				new EntityObjectList<eRxWSePrescribingActivityReport>();
			if (list != null)
				typedList.AddRange(list);
			return typedList;
		}

		public override Type ObjectType
		{
			get { return typeof(eRxWSePrescribingActivityReport);}
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<eRxWSePrescribingActivityReport>);}
		}
		public override string TableName
		{
			get {
				return "eRxWSePrescribingActivityReport";}
		}
		/// <summary>
		/// Returns the shared static array itself, so a caller that writes into it changes the
		/// mapping for all instances.
		/// </summary>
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
			get { return attributes; }
		}
		public override string[] Relations
		{
			get { return relations; }
		}
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView
		{
			get { return false;}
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
			get {
				return null;
			}
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every name, since UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a new Hashtable on each call. Each RelationInfo pairs a parent list type with
		/// this entity, joined on the Uid column of the same name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var relations = new Hashtable(2);

			relations.Add("eRxWSClinicCenter",
				new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSePrescribingActivityReport), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"));

			relations.Add("eRxWSPharmacyClearinghouse",
				new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSePrescribingActivityReport), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"));

			return relations;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Only MessageID, Successful and LastModifiedByUid set AllowDBNull, and these are the
		/// three names IsRequired answers false for. DataColumn already allows nulls by default, so
		/// IsRequired, not this schema, carries the required rule.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("eRxWSePrescribingActivityReportUid", typeof(Guid));
			column.Unique=true;
			column = table.Columns.Add("eRxWSClinicCenterUid", typeof(Guid));
			column = table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(Guid));
		column = table.Columns.Add("MessageID", typeof(string));
				column.AllowDBNull=true;

			column = table.Columns.Add("MessageXML", typeof(string));
			column = table.Columns.Add("ReceivedDateTime", typeof(DateTime));
		column = table.Columns.Add("Successful", typeof(bool));
				column.AllowDBNull=true;

			column = table.Columns.Add("Processed", typeof(bool));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
				column.AllowDBNull=true;

			// Set after all columns exist. The primary key also enforces uniqueness on the key
			// column.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["eRxWSePrescribingActivityReportUid"]};
		}

		/// <summary>
		/// Each relation is named "ParentTable*ChildTable.Column" and is added only when no
		/// relation with that name exists and the parent table is in the DataSet. A second call
		/// therefore adds no duplicate, and a missing parent table is skipped without an error.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSePrescribingActivityReport.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter"))
			{
				DataRelation relation = table.DataSet.Relations.Add(
					"ListeRxWSClinicCenter*eRxWSePrescribingActivityReport.eRxWSClinicCenterUid",
					table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], 
					table.DataSet.Tables["eRxWSePrescribingActivityReport"].Columns["eRxWSClinicCenterUid"]);
				// With Rule.None, updating or deleting a parent key does not cascade to or change
				// the child rows here.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*eRxWSePrescribingActivityReport.eRxWSPharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
			{
				DataRelation relation = table.DataSet.Relations.Add(
					"ListeRxWSPharmacyClearinghouse*eRxWSePrescribingActivityReport.eRxWSPharmacyClearinghouseUid",
					table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], 
					table.DataSet.Tables["eRxWSePrescribingActivityReport"].Columns["eRxWSPharmacyClearinghouseUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Linear, case-sensitive exact match. For example, "MessageID" returns true, while
		/// "messageid" and attribute names outside columns return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Seven properties are required. MessageID, Successful and LastModifiedByUid fall through
		/// to false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSePrescribingActivityReportUid": return true;
				case "eRxWSClinicCenterUid": return true;
				case "eRxWSPharmacyClearinghouseUid": return true;
				case "MessageXML": return true;
				case "ReceivedDateTime": return true;
				case "Processed": return true;
				case "LastModifiedDate": return true;
				default : return false;
			}
		}

		/// <summary>
		/// Every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}

		/// <summary>
		/// Every name returns false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}

		/// <summary>
		/// Only MessageID has a size, 10, matching its VARCHAR type. Every other name, including
		/// MessageXML, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "MessageID": return 10;
				default : return -1;
			}
		}

		/// <summary>
		/// Every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}

		/// <summary>
		/// Every name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}

		/// <summary>
		/// Every branch, including the default, returns None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "ReceivedDateTime": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException with the name in the message.
		/// GetPropertyType instead defers to the base class, and GetPropertyRelationInfo returns
		/// null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSePrescribingActivityReportUid": return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid": return "UNIQUEIDENTIFIER";
				case "MessageID": return "VARCHAR";
				case "MessageXML": return "TEXT";
				case "ReceivedDateTime": return "DATETIME";
				case "Successful": return "BIT";
				case "Processed": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The types match the DataColumn types given in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSePrescribingActivityReportUid": return typeof(Guid);
				case "eRxWSClinicCenterUid": return typeof(Guid);
				case "eRxWSPharmacyClearinghouseUid": return typeof(Guid);
				case "MessageID": return typeof(string);
				case "MessageXML": return typeof(string);
				case "ReceivedDateTime": return typeof(DateTime);
				case "Successful": return typeof(bool);
				case "Processed": return typeof(bool);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default : return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by the foreign-key column name rather than the relation name. Each call builds a
		/// new RelationInfo with the same arguments GetRelationInfos uses, and any other property
		/// returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxWSClinicCenterUid" : 
					return new RelationInfo(Factory, 
						typeof(ListeRxWSClinicCenter), 
						typeof(eRxWSePrescribingActivityReport), 
						"eRxWSClinicCenterUid","eRxWSClinicCenterUid");
				case "eRxWSPharmacyClearinghouseUid" : 
					return new RelationInfo(Factory, 
						typeof(ListeRxWSPharmacyClearinghouse), 
						typeof(eRxWSePrescribingActivityReport), 
						"eRxWSPharmacyClearinghouseUid","eRxWSPharmacyClearinghouseUid");
				default : return null;
			}
		}

		/// <summary>
		/// Throws for every name, because no case is listed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
