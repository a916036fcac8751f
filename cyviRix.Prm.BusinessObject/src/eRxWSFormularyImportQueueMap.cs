/*
 * Describes how the eRxWSFormularyImportQueue entity maps to its table of the same name for the
 * Neo EntityMap base. Static arrays list the 24 columns, their matching attribute names, the
 * single Guid key and one relation. Per-property switch methods report required flags, sizes,
 * precision, SQL type names, CLR types and date handling. WriteBasicSchema and WriteRelations
 * build the in-memory DataTable and its link to the ListeRxWSPharmacyClearinghouse table. The
 * parent relation is described in three places that are kept in step: the relations array,
 * GetRelationInfos and GetPropertyRelationInfo.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxWSFormularyImportQueueMap : EntityMap
	{
		/// <summary>
		/// This is the only key column; WriteBasicSchema makes the same column the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "eRxWSFormularyImportQueueUid" };
		/// <summary>
		/// Column and attribute names are identical and in the same order, so each property maps to
		/// a column of the same name. A new column has to be added to both arrays and to the
		/// per-property switches below.
		/// </summary>
		private static readonly string[] columns = new string[] { "eRxWSFormularyImportQueueUid", "eRxWSPharmacyClearinghouseUid", "ActionToPerform", "Status", "PayorID", "SourceName", "FormularyName", "FormularyAndBenefitRecordType", "FormularyAndBenefitListType", "FormularyAndBenefitListID", "FormularyAndBenefitID", "EffectiveDate", "ExtractDate", "FormularyFileName", "FormularyFileLength", "FormularyDirectoryName", "FormularyDataFileName", "ListAction", "DownloadElapsedTime", "Processed", "Successful", "ProcessStatus", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] { "eRxWSFormularyImportQueueUid", "eRxWSPharmacyClearinghouseUid", "ActionToPerform", "Status", "PayorID", "SourceName", "FormularyName", "FormularyAndBenefitRecordType", "FormularyAndBenefitListType", "FormularyAndBenefitListID", "FormularyAndBenefitID", "EffectiveDate", "ExtractDate", "FormularyFileName", "FormularyFileLength", "FormularyDirectoryName", "FormularyDataFileName", "ListAction", "DownloadElapsedTime", "Processed", "Successful", "ProcessStatus", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// This is the name of the one relation, and it is used as the key in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "eRxWSPharmacyClearinghouse" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// It is empty and, being static, is shared by every map instance; no extended properties
		/// are declared.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// This is null, and ClassMapColumn below is null as well; no class-map entries are
		/// declared for this entity.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

	    /// <summary>
	    /// Builds a typed EntityObjectList from any sequence of entities. A null input yields an
	    /// empty list rather than null, so callers can always iterate the result.
	    /// </summary>
	    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{ 
		   EntityObjectList<eRxWSFormularyImportQueue> newlist = new EntityObjectList<eRxWSFormularyImportQueue>();
			if (list != null)
			{
				newlist.AddRange(list);
			}
			return newlist;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(eRxWSFormularyImportQueue);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<eRxWSFormularyImportQueue>);
			}
		}

		public override string TableName
		{
			get
			{
				return "eRxWSFormularyImportQueue";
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
			get
			{
				return "";
			}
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

		/// <summary>
		/// No unique indexes are declared, so every index name falls to the default and returns
		/// null, matching the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
				switch (uniqueIndex)
				{
				default: return null;
				}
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
			// The capacity is 1 because exactly one relation is registered.
			Hashtable r = new Hashtable(1);
			// The parent list type ListeRxWSPharmacyClearinghouse and the child
			// eRxWSFormularyImportQueue are joined on eRxWSPharmacyClearinghouseUid on both sides.
			// GetPropertyRelationInfo builds an identical RelationInfo for that column.
			r.Add("eRxWSPharmacyClearinghouse", new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSFormularyImportQueue), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"));

			return r;
		}

		/// <summary>
		/// A new initializer instance is returned on each call; the key it serves is the Guid
		/// column eRxWSFormularyImportQueueUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Declares the DataTable columns in the same order as the columns array, and the column
		/// types line up with GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			// Marking the column Unique, plus the PrimaryKey assignment at the end, keeps
			// duplicate queue keys out of the table.
			table.Columns.Add("eRxWSFormularyImportQueueUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
			// The column is TINYINT in the database but stored as short, the same Int16 that
			// GetPropertyType reports; the same holds for Status.
			table.Columns.Add("ActionToPerform", typeof(short));
			table.Columns.Add("Status", typeof(short));
			// The columns given AllowDBNull = true are exactly those IsRequired does not list. The
			// twelve left without it are the twelve for which IsRequired returns true, so both
			// places change together.
			table.Columns.Add("PayorID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("SourceName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FormularyName", typeof(string));
			table.Columns.Add("FormularyAndBenefitRecordType", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FormularyAndBenefitListType", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FormularyAndBenefitListID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FormularyAndBenefitID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			table.Columns.Add("ExtractDate", typeof(System.DateTime));
			table.Columns.Add("FormularyFileName", typeof(string));
			table.Columns.Add("FormularyFileLength", typeof(long)).AllowDBNull = true;
			table.Columns.Add("FormularyDirectoryName", typeof(string));
			table.Columns.Add("FormularyDataFileName", typeof(string));
			table.Columns.Add("ListAction", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DownloadElapsedTime", typeof(double)).AllowDBNull = true;
			table.Columns.Add("Processed", typeof(bool));
			table.Columns.Add("Successful", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("ProcessStatus", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			// Setting the primary key also makes the key column non-null in the DataTable.
			table.PrimaryKey = new DataColumn[]{table.Columns["eRxWSFormularyImportQueueUid"]};
		}
		/// <summary>
		/// Adds the foreign-key DataRelation from the parent clearinghouse table, but only when the
		/// DataSet already holds that table and the relation is not yet present.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			// The name check stops a repeat call from adding a relation with a duplicate name,
			// which DataRelationCollection.Add would reject with an exception. The Contains check
			// avoids indexing a table that is not in the DataSet.
			if (table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*eRxWSFormularyImportQueue.eRxWSPharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
			{
				// The parent column comes from ListeRxWSPharmacyClearinghouse and the child column
				// from this table, both named eRxWSPharmacyClearinghouseUid. The relation name
				// follows the form Parent*Child.Column.
				DataRelation relation = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*eRxWSFormularyImportQueue.eRxWSPharmacyClearinghouseUid", table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], table.DataSet.Tables["eRxWSFormularyImportQueue"].Columns["eRxWSPharmacyClearinghouseUid"]);
				// With Rule.None, updating or deleting a parent row in the DataSet leaves the
				// matching queue rows untouched instead of cascading the change.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// This is a linear, case-sensitive ordinal scan of the columns array. For example,
		/// "Status" returns true, "status" returns false, and a null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string key in columns)
			{
				if (key == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns true only for the twelve names listed. Any other name, including an unknown one
		/// or one with different casing, returns false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSFormularyImportQueueUid": return true;
				case "eRxWSPharmacyClearinghouseUid": return true;
				case "ActionToPerform": return true;
				case "Status": return true;
				case "FormularyName": return true;
				case "EffectiveDate": return true;
				case "ExtractDate": return true;
				case "FormularyFileName": return true;
				case "FormularyDirectoryName": return true;
				case "FormularyDataFileName": return true;
				case "Processed": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		
		/// <summary>
		/// The switch is empty, so every name, known or not, returns false; IsLargeProperty below
		/// behaves the same way.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// Gives character limits for the VARCHAR columns. ProcessStatus, which is TEXT, and all
		/// non-string columns fall through to -1 rather than a size.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "PayorID": return 30;
				case "SourceName": return 35;
				case "FormularyName": return 50;
				case "FormularyAndBenefitRecordType": return 3;
				case "FormularyAndBenefitListType": return 3;
				case "FormularyAndBenefitListID": return 10;
				case "FormularyAndBenefitID": return 50;
				case "FormularyFileName": return 512;
				case "FormularyDirectoryName": return 2048;
				case "FormularyDataFileName": return 4096;
				case "ListAction": return 1;
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Only the two TINYINT columns report a precision, which is 3. Every other name, including
		/// unknown ones, returns -1, as GetPropertyScale does for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "ActionToPerform": return 3;
				case "Status": return 3;
			}
			return -1;
		}
		
		/// <summary>
		/// Only LastModifiedDate is flagged UTC; EffectiveDate and ExtractDate, which are DATE
		/// columns, get DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the SQL type name for each property. Unlike GetPropertyType there is no base
		/// fallback, so an unknown name reaches the exception below.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSFormularyImportQueueUid": return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid": return "UNIQUEIDENTIFIER";
				case "ActionToPerform": return "TINYINT";
				case "Status": return "TINYINT";
				case "PayorID": return "VARCHAR";
				case "SourceName": return "VARCHAR";
				case "FormularyName": return "VARCHAR";
				case "FormularyAndBenefitRecordType": return "VARCHAR";
				case "FormularyAndBenefitListType": return "VARCHAR";
				case "FormularyAndBenefitListID": return "VARCHAR";
				case "FormularyAndBenefitID": return "VARCHAR";
				case "EffectiveDate": return "DATE";
				case "ExtractDate": return "DATE";
				case "FormularyFileName": return "VARCHAR";
				case "FormularyFileLength": return "BIGINT";
				case "FormularyDirectoryName": return "VARCHAR";
				case "FormularyDataFileName": return "VARCHAR";
				case "ListAction": return "VARCHAR";
				case "DownloadElapsedTime": return "FLOAT";
				case "Processed": return "BIT";
				case "Successful": return "BIT";
				case "ProcessStatus": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			// For example, GetPropertyTypeName("Foo") throws with the message "Unable to find
			// property Foo".
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSFormularyImportQueueUid": return typeof(Guid);
				case "eRxWSPharmacyClearinghouseUid": return typeof(Guid);
				case "ActionToPerform": return typeof(System.Int16);
				case "Status": return typeof(System.Int16);
				case "PayorID": return typeof(string);
				case "SourceName": return typeof(string);
				case "FormularyName": return typeof(string);
				case "FormularyAndBenefitRecordType": return typeof(string);
				case "FormularyAndBenefitListType": return typeof(string);
				case "FormularyAndBenefitListID": return typeof(string);
				case "FormularyAndBenefitID": return typeof(string);
				// The DATE columns surface as NeoDate here, while WriteBasicSchema gives them
				// DateTime columns.
				case "EffectiveDate": return typeof(Neo.Core.NeoDate);
				case "ExtractDate": return typeof(Neo.Core.NeoDate);
				case "FormularyFileName": return typeof(string);
				case "FormularyFileLength": return typeof(System.Int64);
				case "FormularyDirectoryName": return typeof(string);
				case "FormularyDataFileName": return typeof(string);
				case "ListAction": return typeof(string);
				case "DownloadElapsedTime": return typeof(double);
				case "Processed": return typeof(System.Boolean);
				case "Successful": return typeof(System.Boolean);
				case "ProcessStatus": return typeof(string);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
			}
			// Names not listed are passed to the base implementation instead of throwing.
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Only the foreign-key column has relation info, and every other name returns null. A new
		/// RelationInfo is built on each call, with the same arguments as in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxWSPharmacyClearinghouseUid": return new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSFormularyImportQueue), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
			return null;
		}
		/// <summary>
		/// No property has an XML root name, so every call throws an ApplicationException naming
		/// the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
