/*
 * Describes the VieweRxEligibilityOutbound view to the entity framework: its 16 columns with their
 * types, sizes and required flags, its single Guid primary key, and its one relation to
 * eRxEligibilityOutbound. WriteBasicSchema builds the DataTable columns, and WriteRelations then
 * links that table to eRxEligibilityOutbound in the same DataSet. The lookups by property name
 * answer from fixed switches and fall back to a default, to the base class, or to an exception for
 * names they don't know. IsView is true, and all three custom command flags are false.
 */
#pragma warning disable 1591
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class VieweRxEligibilityOutboundMap : Neo.Framework.EntityMap {
			/// <summary>
			/// A null input gives an empty list rather than an exception.
			/// </summary>
			public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) { Neo.Framework.EntityObjectList<VieweRxEligibilityOutbound> objects = new Neo.Framework.EntityObjectList<VieweRxEligibilityOutbound>(); if (list != null) objects.AddRange(list); return objects; }

		public override System.Type ObjectType { get { return typeof(VieweRxEligibilityOutbound); } }

		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<VieweRxEligibilityOutbound>); } }

		public override string TableName {
			get { return "VieweRxEligibilityOutbound"; }
		}
		/// <summary>
		/// The single key column is also the column the relation to eRxEligibilityOutbound joins
		/// on.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"eRxEligibilityOutboundUid"};
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// Holds the 16 column names in schema order. HasColumn searches this array, and attributes
		/// carries the same names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"eRxEligibilityOutboundUid","RequestDate","Patient","Provider","Successful","eRxSentDateTime","SendResponse","ClearingHouse","PatientUid","ProviderUid","eRxMessageType","eRxMessageID","OrderNumber","OrderDateTime","eRxMessageTypeUid","Processed"};
		public override string[] Columns {
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] {
			"eRxEligibilityOutboundUid","RequestDate","Patient","Provider","Successful","eRxSentDateTime","SendResponse","ClearingHouse","PatientUid","ProviderUid","eRxMessageType","eRxMessageID","OrderNumber","OrderDateTime","eRxMessageTypeUid","Processed"};
		public override string[] Attributes {
			get { return attributes; }
		}

		private static readonly string[] relations = new string[] {
			"eRxEligibilityOutbound"};
		public override string[] Relations {
			get { return relations; }
		}

		/// <summary>
		/// Empty, so GetUniqueIndexColumns returns null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		private static readonly string[] largeProperties = new string[] {
};
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			switch(uniqueIndex) {
			default: return null;}
		}
		/// <summary>
		/// A single static dictionary is shared by every instance of this map, so an entry added
		/// through ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary t = new System.Collections.Hashtable(1);
			t.Add("eRxEligibilityOutbound", new Neo.Core.Util.RelationInfo(this.Factory, typeof(VieweRxEligibilityOutbound), typeof(eRxEligibilityOutbound), "eRxEligibilityOutboundUid","eRxEligibilityOutboundUid",System.Data.Rule.None,System.Data.Rule.None));
			return t;
		}
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		public override bool IsView { 
			get {
				return true;
			}
		}
		public override bool IsUDFView { 
				get { return false; }
		} 
		public override bool CustomUpdateCommand { 
				get { return false; }
		}
		public override bool CustomInsertCommand { 
				get { return false; }
		}
		public override bool CustomDeleteCommand { 
				get { return false; }
		}
		public override Neo.Core.IPkInitializer GetPkInitializer () {return new Neo.Framework.NewGuidPkInitializer();}
		#pragma warning disable 612

				public override string DatabaseSuffix {get {return "";}} 
		public override string ClassMapColumn { get {return null;}} 
		#pragma warning restore 612

		/// <summary>
		/// DataColumn.AllowDBNull defaults to true. The columns with no AllowDBNull line
		/// (RequestDate, eRxSentDateTime, PatientUid, ProviderUid, Processed) therefore still
		/// accept DBNull in the table. Only eRxEligibilityOutboundUid loses that when it becomes
		/// the primary key at the end, so required columns are reported through IsRequired and
		/// IsComplete, not enforced here.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			System.Data.DataColumn col;
			col = table.Columns.Add("eRxEligibilityOutboundUid", typeof (System.Guid));
			col.Unique = true;
			col = table.Columns.Add("RequestDate", typeof (System.DateTime));
			col = table.Columns.Add("Patient", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Provider", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Successful", typeof (System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("eRxSentDateTime", typeof (System.DateTime));
			col = table.Columns.Add("SendResponse", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClearingHouse", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof (System.Guid));
			col = table.Columns.Add("ProviderUid", typeof (System.Guid));
			col = table.Columns.Add("eRxMessageType", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("eRxMessageID", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderNumber", typeof (System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderDateTime", typeof (System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("eRxMessageTypeUid", typeof (System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Processed", typeof (System.Boolean));
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["eRxEligibilityOutboundUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table) {
			// The relation is added once per DataSet, and only if the eRxEligibilityOutbound table
			// is already present. If that table is added after this call, the DataSet is left
			// without the relation.
			if (table.DataSet.Relations["VieweRxEligibilityOutbound*eRxEligibilityOutbound.eRxEligibilityOutboundUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
			{
				System.Data.DataRelation relation;
				// The view's key column is the parent and the eRxEligibilityOutbound key column is
				// the child, so each outbound request row refers to at most one view row.
				relation = table.DataSet.Relations.Add("VieweRxEligibilityOutbound*eRxEligibilityOutbound.eRxEligibilityOutboundUid", table.DataSet.Tables["VieweRxEligibilityOutbound"].Columns["eRxEligibilityOutboundUid"], table.DataSet.Tables["eRxEligibilityOutbound"].Columns["eRxEligibilityOutboundUid"]);
				// Rule.None keeps an update or delete of a view row from cascading into
				// eRxEligibilityOutbound rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		public override bool HasColumn(string propName) {
			// Uses exact, case-sensitive comparison, so "patient" returns false while "Patient"
			// returns true.
			foreach (string col in columns) if (col == propName) return true;
			return false;
		}
		public override bool IsRequired(string propName) {
					// These are the same six columns that IsComplete checks for DBNull; every
					// other name is optional.
					switch (propName) {
			case "eRxEligibilityOutboundUid": return true;
			case "RequestDate": return true;
			case "eRxSentDateTime": return true;
			case "PatientUid": return true;
			case "ProviderUid": return true;
			case "Processed": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName) {
					switch (propName) {
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName) {
					switch (propName) {
				default: return false;
			}
		}
		/// <summary>
		/// Gives a column's character limit, such as 225 for Patient and 35 for OrderNumber. It
		/// returns -1 for every column without a limit, including the TEXT column SendResponse.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) { 
				case "Patient": return 225;
				case "Provider": return 225;
				case "ClearingHouse": return 50;
				case "eRxMessageType": return 50;
				case "eRxMessageID": return 8000;
				case "OrderNumber": return 35;
			default: return -1;
		}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {
			default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			default: return -1;
			}
		}
		/// <summary>
		/// Only eRxSentDateTime and OrderDateTime keep their time part. Every other name gets
		/// DateOnly, including RequestDate and the columns that hold no date.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "eRxSentDateTime": return Neo.Core.DateTimeBehavior.None;
				case "OrderDateTime": return Neo.Core.DateTimeBehavior.None;
			default: return Neo.Core.DateTimeBehavior.DateOnly;
			}
		}
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes it to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
					switch (propName) {
			case "eRxEligibilityOutboundUid": return "UNIQUEIDENTIFIER";
			case "RequestDate": return "PRMDATETIMEUNCONVERTED";
			case "Patient": return "VARCHAR";
			case "Provider": return "VARCHAR";
			case "Successful": return "BIT";
			case "eRxSentDateTime": return "DATETIME";
			case "SendResponse": return "TEXT";
			case "ClearingHouse": return "VARCHAR";
			case "PatientUid": return "UNIQUEIDENTIFIER";
			case "ProviderUid": return "UNIQUEIDENTIFIER";
			case "eRxMessageType": return "VARCHAR";
			case "eRxMessageID": return "VARCHAR";
			case "OrderNumber": return "VARCHAR";
			case "OrderDateTime": return "DATETIME";
			case "eRxMessageTypeUid": return "UNIQUEIDENTIFIER";
			case "Processed": return "BIT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "eRxEligibilityOutboundUid": return typeof (System.Guid);
				// RequestDate is reported as PrmDateTime because the entity property wraps the
				// column, even though the schema column is DateTime.
				case "RequestDate": return typeof (cyviRix.Framework.Types.PrmDateTime);
				case "Patient": return typeof (System.String);
				case "Provider": return typeof (System.String);
				case "Successful": return typeof (System.Boolean);
				case "eRxSentDateTime": return typeof (System.DateTime);
				case "SendResponse": return typeof (System.String);
				case "ClearingHouse": return typeof (System.String);
				case "PatientUid": return typeof (System.Guid);
				case "ProviderUid": return typeof (System.Guid);
				case "eRxMessageType": return typeof (System.String);
				case "eRxMessageID": return typeof (System.String);
				case "OrderNumber": return typeof (System.String);
				case "OrderDateTime": return typeof (System.DateTime);
				case "eRxMessageTypeUid": return typeof (System.Guid);
				case "Processed": return typeof (System.Boolean);
				default: return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			#pragma warning disable 612,618
			// Returns null for every name, including the relation name eRxEligibilityOutbound.
			switch (propName) {
				default: return null;
				}
			#pragma warning restore 612,618
			}
		/// <summary>
		/// Throws for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { throw new System.ApplicationException("Unable to find property " + propName); }
	}
}
#pragma warning restore 1591
