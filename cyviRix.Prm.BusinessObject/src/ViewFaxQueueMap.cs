/*
 * Describes the ViewFaxQueue view to the Neo mapping layer: its 22 columns, their .NET and
 * database types, sizes, precision and DateTime behavior, and a single primary key, FaxQueueUid.
 * Static arrays back the Columns, Attributes and PrimaryKeyColumns properties. WriteBasicSchema
 * builds a DataTable with the same names in the same order. Per-name switch methods answer
 * metadata questions one property at a time. The view declares no relations, unique indexes, large
 * properties or class maps, and it reports no custom insert, update or delete commands.
 */
#region Using Directives
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections;
#endregion

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFaxQueueMap : EntityMap
	{
		/// <summary>
		/// This is the only key column. ViewFaxQueueFactory passes a one-element key array that
		/// lines up with it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "FaxQueueUid" };
		/// <summary>
		/// Returns an empty typed list when list is null instead of failing, so the caller gets a
		/// list object either way.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eolist = new EntityObjectList<ViewFaxQueue>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}
		/// <summary>
		/// These names must stay in step with attributes, the switch statements below and
		/// WriteBasicSchema in both spelling and order, because HasColumn and the property lookups
		/// compare names exactly.
		/// </summary>
		private static readonly string[] columns =
			new string[]
				{
					"FaxQueueUid", "TransactionID", "StatusID", "Message", "StatusDetail", "FaxType", "FaxNumber", "FaxReceipientName", "FaxCoverSheet", "PatientUid", "PatientName", "UserUid", "UserName", "SubmitTime", "CompletionTime", "LastModifiedDate", "Submitted", "ServicedBy", "FaxServerUid", "FaxServer", "RetryFaxNumber", "FaxDocuments"
				};
		private static readonly string[] attributes =
			new string[]
				{
					"FaxQueueUid", "TransactionID", "StatusID", "Message", "StatusDetail", "FaxType", "FaxNumber", "FaxReceipientName", "FaxCoverSheet", "PatientUid", "PatientName", "UserUid", "UserName", "SubmitTime", "CompletionTime", "LastModifiedDate", "Submitted", "ServicedBy", "FaxServerUid", "FaxServer", "RetryFaxNumber", "FaxDocuments"
				};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,System.Type> classMaps = null;

		public override System.Type ObjectType
		{
			get { return typeof(ViewFaxQueue);	}
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFaxQueue>);	}
		}
		public override string TableName
		{
			get { return "ViewFaxQueue";	}
		}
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
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// Reported as a view; the factory for this type derives from ObjectFactoryView.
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
		public override string DatabaseSuffix
		{
			get { return "" ; }
		}
		public override string ClassMapColumn
		{
			get { return  null ; }
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns a new empty Hashtable on each call, since the view declares no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary table = new Hashtable(0);
			
			return table;
		}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, paired with the Guid type of the
		/// single key column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. FaxQueueUid is marked Unique
		/// and then made the PrimaryKey. Every other column except LastModifiedDate sets
		/// AllowDBNull, and the ...Null getters in ViewFaxQueueBase test these cells for DBNull.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			table.Columns.Add("FaxQueueUid", typeof(Guid)).Unique = true;
			table.Columns.Add("TransactionID", typeof(Decimal)).AllowDBNull = true;
			table.Columns.Add("StatusID", typeof(Int32)).AllowDBNull = true;
			table.Columns.Add("Message", typeof(String)).AllowDBNull = true;
			table.Columns.Add("StatusDetail", typeof(String)).AllowDBNull = true;
			table.Columns.Add("FaxType", typeof(String)).AllowDBNull = true;
			table.Columns.Add("FaxNumber", typeof(String)).AllowDBNull = true;
			table.Columns.Add("FaxReceipientName", typeof(String)).AllowDBNull = true;
			table.Columns.Add("FaxCoverSheet", typeof(String)).AllowDBNull = true;
			table.Columns.Add("PatientUid", typeof(Guid)).AllowDBNull = true;
			table.Columns.Add("PatientName", typeof(String)).AllowDBNull = true;
			table.Columns.Add("UserUid", typeof(Guid)).AllowDBNull = true;
			table.Columns.Add("UserName", typeof(String)).AllowDBNull = true;
			table.Columns.Add("SubmitTime", typeof(DateTime)).AllowDBNull = true;
			table.Columns.Add("CompletionTime", typeof(DateTime)).AllowDBNull = true;
			// Unlike its neighbours, this column has no AllowDBNull assignment. IsRequired reports
			// it as required alongside FaxQueueUid.
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.Columns.Add("Submitted", typeof(Boolean)).AllowDBNull = true;
			table.Columns.Add("ServicedBy", typeof(String)).AllowDBNull = true;
			table.Columns.Add("FaxServerUid", typeof(Guid)).AllowDBNull = true;
			table.Columns.Add("FaxServer", typeof(String)).AllowDBNull = true;
			table.Columns.Add("RetryFaxNumber", typeof(String)).AllowDBNull = true;
			table.Columns.Add("FaxDocuments", typeof(String)).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["FaxQueueUid"]};
		}

		#region OOAD Patterns

		/// <summary>
		/// Does a linear, case-sensitive scan of the 22 names. An unknown or null name returns
		/// false. Example: "FaxNumber" matches, but "faxnumber" does not.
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
		/// Only the key and LastModifiedDate are required. Every other name, including an unknown
		/// one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "FaxQueueUid" : return true;
				case "LastModifiedDate" : return true;
				default: return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// Gives lengths only for the nine columns that GetPropertyTypeName reports as VARCHAR.
		/// TEXT, numeric, Guid, date and unknown names get -1. Example: FaxNumber and
		/// RetryFaxNumber both allow 15.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "FaxType" : return 10;
				case "FaxNumber" : return 15;
				case "FaxReceipientName" : return 500;
				case "FaxCoverSheet" : return 50;
				case "PatientName" : return 100;
				case "UserName" : return 100;
				case "ServicedBy" : return 20;
				case "FaxServer" : return 10;
				case "RetryFaxNumber" : return 15;
				default: return -1;
			}
		}
		/// <summary>
		/// Only TransactionID has a scale, 0, so it holds no digits after the decimal point.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "TransactionID" : return 0;
				default: return -1;
			}
		}
		/// <summary>
		/// With the scale above, this describes TransactionID as a DECIMAL of precision 18 and
		/// scale 0, so whole numbers of up to 18 digits. StatusID gets precision 10 as an INTEGER,
		/// and every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "TransactionID" : return 18;
				case "StatusID" : return 10;
				default: return -1;
			}
		}
		/// <summary>
		/// The three DATETIME columns are flagged Utc, and ViewFaxQueueBase converts exactly these
		/// three to local time when read.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "SubmitTime" : return Neo.Core.DateTimeBehavior.Utc;
				case "CompletionTime" : return Neo.Core.DateTimeBehavior.Utc;
				case "LastModifiedDate" : return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "FaxQueueUid" : return   "UNIQUEIDENTIFIER";
				case "TransactionID" : return   "DECIMAL";
				case "StatusID" : return   "INTEGER";
				case "Message" : return   "TEXT";
				case "StatusDetail" : return   "TEXT";
				case "FaxType" : return   "VARCHAR";
				case "FaxNumber" : return   "VARCHAR";
				case "FaxReceipientName" : return   "VARCHAR";
				case "FaxCoverSheet" : return   "VARCHAR";
				case "PatientUid" : return   "UNIQUEIDENTIFIER";
				case "PatientName" : return   "VARCHAR";
				case "UserUid" : return   "UNIQUEIDENTIFIER";
				case "UserName" : return   "VARCHAR";
				case "SubmitTime" : return   "DATETIME";
				case "CompletionTime" : return   "DATETIME";
				case "LastModifiedDate" : return   "DATETIME";
				case "Submitted" : return   "BIT";
				case "ServicedBy" : return   "VARCHAR";
				case "FaxServerUid" : return   "UNIQUEIDENTIFIER";
				case "FaxServer" : return   "VARCHAR";
				case "RetryFaxNumber" : return   "VARCHAR";
				case "FaxDocuments" : return   "TEXT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Each .NET type matches the one WriteBasicSchema gives the column. Unknown names go to
		/// the base.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "FaxQueueUid" : return    typeof(Guid);
				case "TransactionID" : return    typeof(Decimal);
				case "StatusID" : return    typeof(Int32);
				case "Message" : return    typeof(String);
				case "StatusDetail" : return    typeof(String);
				case "FaxType" : return    typeof(String);
				case "FaxNumber" : return    typeof(String);
				case "FaxReceipientName" : return    typeof(String);
				case "FaxCoverSheet" : return    typeof(String);
				case "PatientUid" : return    typeof(Guid);
				case "PatientName" : return    typeof(String);
				case "UserUid" : return    typeof(Guid);
				case "UserName" : return    typeof(String);
				case "SubmitTime" : return    typeof(DateTime);
				case "CompletionTime" : return    typeof(DateTime);
				case "LastModifiedDate" : return    typeof(DateTime);
				case "Submitted" : return    typeof(Boolean);
				case "ServicedBy" : return    typeof(String);
				case "FaxServerUid" : return    typeof(Guid);
				case "FaxServer" : return    typeof(String);
				case "RetryFaxNumber" : return    typeof(String);
				case "FaxDocuments" : return    typeof(String);
				default: return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every name, since no case is listed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
