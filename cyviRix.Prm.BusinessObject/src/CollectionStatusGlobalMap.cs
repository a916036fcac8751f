/*
 * Describes the CollectionStatusGlobal table to the Neo mapping framework: its primary key, its 19
 * columns and matching property names, six foreign-key relations, and per-column type, size,
 * precision and required flags. The member lists live in static arrays shared by every instance,
 * while the per-property methods answer by switching on the property name. WriteBasicSchema and
 * WriteRelations build the same shape as an ADO.NET DataTable and DataSet relations. Adding or
 * renaming a column means editing the columns and attributes arrays, the schema writer and each
 * switch that should know it, because nothing keeps them in step.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This class is the map for the CollectionStatusGlobal EO.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CollectionStatusGlobalMap : EntityMap {

		#region Static Object Members
		/// <summary>
		/// Single-column key. WriteBasicSchema also marks this column Unique and sets it as the
		/// DataTable primary key, so a key change has to be made in both places.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{"CollectionStatusGlobalUid"
		};
		/// <summary>
		/// Database column names, in the same order as the columns added by WriteBasicSchema.
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"CollectionStatusGlobalUid", 
		"ExternalID", 
		"Name", 
		"InitialCollectionStatusUid", 
		"GlobalSufficientPercentage", 
		"PatientLiabilityDays", 
		"OverrideProcedureUid", 
		"FeeDefaultProcedureUid", 
		"FeeDefaultProviderUid", 
		"FeeDefaultFinancialCenterUid", 
		"FeeDefaultServiceSiteUid", 
		"FeeBatchOwnerUid", 
		"FeeNamingPrefix", 
		"UserDefined", 
		"LastModifiedByUid", 
		"LastModifiedDate", 
		"UseStatementCountSinceLastPayment", 
		"StatmentCountSinceLastPayment", 
		"NumberOfDaysForResponseAfterLastStatmentDate"
		};
		/// <summary>
		/// Property names, identical entry for entry to the column names, so each property maps to
		/// the column with its own name.
		/// </summary>
		private static readonly string[] attributes = new string[] {"CollectionStatusGlobalUid", 
		"ExternalID", 
		"Name", 
		"InitialCollectionStatusUid", 
		"GlobalSufficientPercentage", 
		"PatientLiabilityDays", 
		"OverrideProcedureUid", 
		"FeeDefaultProcedureUid", 
		"FeeDefaultProviderUid", 
		"FeeDefaultFinancialCenterUid", 
		"FeeDefaultServiceSiteUid", 
		"FeeBatchOwnerUid", 
		"FeeNamingPrefix", 
		"UserDefined", 
		"LastModifiedByUid", 
		"LastModifiedDate", 
		"UseStatementCountSinceLastPayment", 
		"StatmentCountSinceLastPayment", 
		"NumberOfDaysForResponseAfterLastStatmentDate"
		};
		/// <summary>
		/// Relation names. Each one is also a key in the table built by GetRelationInfos, and the
		/// two sets must match.
		/// </summary>
		private static readonly string[] relations = new string[] {"FeeDefaultFinancialCenter", 
		"InitialCollectionStatus", 
		"FeeDefaultProcedure", 
		"FeeDefaultServiceSite", 
		"FeeDefaultProvider", 
		"OverrideProcedure"
		};
		/// <summary>
		/// Empty, consistent with GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};
		/// <summary>
		/// Empty, consistent with IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {
		};

		/// <summary>
		/// One static dictionary shared by all instances of this map. An entry added through
		/// ExtendedProperties is therefore seen by every instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, as is ClassMapColumn, so this map supplies no column-based choice among
		/// subclasses.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion
		#region EntityClassMap Overrides
				
		/// <summary>
		/// Wraps any sequence of entity objects in a list typed for CollectionStatusGlobal. A null
		/// argument yields an empty list rather than an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list) {
			Neo.Framework.EntityObjectList<CollectionStatusGlobal> newlist = new Neo.Framework.EntityObjectList<CollectionStatusGlobal>();
			if (list != null) newlist.AddRange(list);
			return newlist;
		}
		public override System.Type ObjectType {
			get {
				return typeof(CollectionStatusGlobal);
			}
		}
		public override System.Type ObjectTypeList {
			get {
				return typeof(Neo.Framework.EntityObjectList<CollectionStatusGlobal>);
			}
		}
		public override string TableName {
			get {
				return "CollectionStatusGlobal";
			}
		}
		/// <summary>
		/// Returns the static array itself, not a copy, so a caller that writes into it changes the
		/// key columns seen by every instance. The Columns, Attributes, Relations and
		/// LargeProperties getters below share this behaviour.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}
		public override string[] Columns {
			get {
				return columns;
			}
		}
		public override string[] Attributes {
			get {
				return attributes;
			}
		}
		public override string[] Relations {
			get {
				return relations;
			}
		}
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}
		/// <summary>
		/// The mapped source is a plain table, not a view. The Custom*Command flags below are also
		/// false, leaving insert, update and delete commands to the framework.
		/// </summary>
		public override bool IsView {
			get {
				return false;
			}
		}
		public override bool IsUDFView {
			get {
				return false;
			}
		}
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}
		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}
		public override string ClassMapColumn {
			get {
				return null;
			}
		}
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Returns null for every name, because uniqueindexes declares no unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		#endregion
		#region EntityClassMap Members

		/// <summary>
		/// Builds a new table keyed by relation name on each call, sized for its six entries. Each
		/// RelationInfo takes the factory, the referenced type, this type, the referenced key
		/// column and then the local foreign-key column. For example, FeeDefaultProvider links
		/// Provider.PersonUid to FeeDefaultProviderUid. Two entries point at ListProcedure through
		/// different local columns, which is why the key is the relation name rather than the
		/// target type.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(6);
			relationInfos.Add("FeeDefaultFinancialCenter", new Neo.Core.Util.RelationInfo(this.Factory, typeof(FinancialCenter), typeof(CollectionStatusGlobal), "FinancialCenterUid", "FeeDefaultFinancialCenterUid"));
			relationInfos.Add("InitialCollectionStatus", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListCollectionStatus), typeof(CollectionStatusGlobal), "CollectionStatusUid", "InitialCollectionStatusUid"));
			relationInfos.Add("FeeDefaultProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(CollectionStatusGlobal), "ProcedureUid", "FeeDefaultProcedureUid"));
			relationInfos.Add("FeeDefaultServiceSite", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListServiceSite), typeof(CollectionStatusGlobal), "ServiceSiteUid", "FeeDefaultServiceSiteUid"));
			relationInfos.Add("FeeDefaultProvider", new Neo.Core.Util.RelationInfo(this.Factory, typeof(Provider), typeof(CollectionStatusGlobal), "PersonUid", "FeeDefaultProviderUid"));
			relationInfos.Add("OverrideProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(CollectionStatusGlobal), "ProcedureUid", "OverrideProcedureUid"));
			return relationInfos;
		}

		/// <summary>
		/// Hands out a new NewGuidPkInitializer on each call, matching the Guid key column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}

		#endregion

		#region System.Data Schema Initialization
		/// <summary>
		/// Adds the columns in the same order and with the same CLR types that GetPropertyType
		/// reports. Name, UserDefined and LastModifiedDate get no AllowDBNull line, and those three
		/// plus the key are exactly the properties IsRequired returns true for.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {			
			DataColumn col = null;
			// add columns
			col = table.Columns.Add("CollectionStatusGlobalUid" , typeof(System.Guid));
			// Unique is set here, and the key column is made the DataTable primary key again at
			// the end of the method.
			col.Unique = true;
			col = table.Columns.Add("ExternalID" , typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name" , typeof(string));
			col = table.Columns.Add("InitialCollectionStatusUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("GlobalSufficientPercentage" , typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientLiabilityDays" , typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("OverrideProcedureUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FeeDefaultProcedureUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FeeDefaultProviderUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FeeDefaultFinancialCenterUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FeeDefaultServiceSiteUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FeeBatchOwnerUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FeeNamingPrefix" , typeof(string));
			col.AllowDBNull = true;
			// Stored as short, which matches GetPropertyType; GetPropertyTypeName reports TINYINT
			// with precision 3 for the same property.
			col = table.Columns.Add("UserDefined" , typeof(short));
			col = table.Columns.Add("LastModifiedByUid" , typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate" , typeof(System.DateTime));
			col = table.Columns.Add("UseStatementCountSinceLastPayment" , typeof(bool));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatmentCountSinceLastPayment" , typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("NumberOfDaysForResponseAfterLastStatmentDate" , typeof(int));
			col.AllowDBNull = true;
			// Runs only after every column exists, because it looks the key column up by name.
			// Under ADO.NET rules, a primary-key column must hold unique, non-null values.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["CollectionStatusGlobalUid"]
			};
		}
		/// <summary>
		/// Adds each of the six DataSet relations only when no relation of that name exists yet and
		/// the parent table is already in the DataSet. A repeat call therefore adds nothing, and a
		/// missing parent table is skipped instead of failing. The method needs table.DataSet to be
		/// non-null and needs a table named CollectionStatusGlobal in that DataSet, since the child
		/// column is fetched by that table name rather than from table.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation rel = null;
			// add relations
			if (table.DataSet.Relations["FinancialCenter*CollectionStatusGlobal.FeeDefaultFinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter")) {
				rel = table.DataSet.Relations.Add("FinancialCenter*CollectionStatusGlobal.FeeDefaultFinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["FeeDefaultFinancialCenterUid"]);
				// With Rule.None on both update and delete, ADO.NET takes no action on these child
				// rows when a parent key changes or a parent row is deleted. The same two rules
				// are set for each relation below.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
			    rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCollectionStatus*CollectionStatusGlobal.InitialCollectionStatusUid"] == null && table.DataSet.Tables.Contains("ListCollectionStatus")) {
				rel = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusGlobal.InitialCollectionStatusUid", table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["InitialCollectionStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
			    rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListProcedure*CollectionStatusGlobal.FeeDefaultProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
				rel = table.DataSet.Relations.Add("ListProcedure*CollectionStatusGlobal.FeeDefaultProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["FeeDefaultProcedureUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
			    rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*CollectionStatusGlobal.FeeDefaultServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")) {
				rel = table.DataSet.Relations.Add("ListServiceSite*CollectionStatusGlobal.FeeDefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["FeeDefaultServiceSiteUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
			    rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Provider*CollectionStatusGlobal.FeeDefaultProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
				rel = table.DataSet.Relations.Add("Provider*CollectionStatusGlobal.FeeDefaultProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["FeeDefaultProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
			    rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// A second relation to the same ListProcedure parent column, through
			// OverrideProcedureUid. Its distinct relation name lets it coexist with the
			// FeeDefaultProcedureUid relation.
			if (table.DataSet.Relations["ListProcedure*CollectionStatusGlobal.OverrideProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
				rel = table.DataSet.Relations.Add("ListProcedure*CollectionStatusGlobal.OverrideProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["OverrideProcedureUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
			    rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		#region Public Class Methods
		/// <summary>
		/// Linear scan using C# string equality, which is ordinal and case-sensitive. For example,
		/// "Name" returns true, while "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns) {
				if (column == propName) return true;
			}
			return false;
		}	

		/// <summary>
		/// Returns true only for the key, Name, UserDefined and LastModifiedDate. Any other name,
		/// including an unknown one, returns false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "CollectionStatusGlobalUid" : 
					return true;
				case "Name" : 
					return true;
				case "UserDefined" : 
					return true;
				case "LastModifiedDate" : 
					return true;
				default : 
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name. IsLargeProperty and GetPropertyScale below likewise return
		/// one fixed answer.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
				default : 
					return false;
			}
		}
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default : 
					return false;
			}
		}
		/// <summary>
		/// Returns a length only for the three string columns: ExternalID 25, Name 50 and
		/// FeeNamingPrefix 25. All other names, including unknown ones, get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID" : 
					return 25;
				case "Name" : 
					return 50;
				case "FeeNamingPrefix" : 
					return 25;
				default : 
					return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default : 
					return -1;
			}
		}
		/// <summary>
		/// The int columns report 10 and UserDefined reports 3. The Guid, string, bool and date
		/// columns and unknown names report -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "GlobalSufficientPercentage" : 
					return 10;
				case "PatientLiabilityDays" : 
					return 10;
				case "UserDefined" : 
					return 3;
				case "StatmentCountSinceLastPayment" : 
					return 10;
				case "NumberOfDaysForResponseAfterLastStatmentDate" : 
					return 10;
				default : 
					return -1;
			}
		}
		/// <summary>
		/// Both branches return None, so every property, including LastModifiedDate, reports the
		/// same behaviour.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate" :
					return Neo.Core.DateTimeBehavior.None;
				default : 
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, this throws ApplicationException for an unknown name. For
		/// example, "Nmae" fails with "Unable to find property Nmae", while GetPropertyType passes
		/// that name to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case("CollectionStatusGlobalUid") :
					return ("UNIQUEIDENTIFIER");
				case("ExternalID") :
					return ("VARCHAR");
				case("Name") :
					return ("VARCHAR");
				case("InitialCollectionStatusUid") :
					return ("UNIQUEIDENTIFIER");
				case("GlobalSufficientPercentage") :
					return ("INTEGER");
				case("PatientLiabilityDays") :
					return ("INTEGER");
				case("OverrideProcedureUid") :
					return ("UNIQUEIDENTIFIER");
				case("FeeDefaultProcedureUid") :
					return ("UNIQUEIDENTIFIER");
				case("FeeDefaultProviderUid") :
					return ("UNIQUEIDENTIFIER");
				case("FeeDefaultFinancialCenterUid") :
					return ("UNIQUEIDENTIFIER");
				case("FeeDefaultServiceSiteUid") :
					return ("UNIQUEIDENTIFIER");
				case("FeeBatchOwnerUid") :
					return ("UNIQUEIDENTIFIER");
				case("FeeNamingPrefix") :
					return ("VARCHAR");
				case("UserDefined") :
					return ("TINYINT");
				case("LastModifiedByUid") :
					return ("UNIQUEIDENTIFIER");
				case("LastModifiedDate") :
					return ("DATETIME");
				case("UseStatementCountSinceLastPayment") :
					return ("BIT");
				case("StatmentCountSinceLastPayment") :
					return ("INTEGER");
				case("NumberOfDaysForResponseAfterLastStatmentDate") :
					return ("INTEGER");
				default : 
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Must agree with the column types in WriteBasicSchema; System.Boolean here is the same
		/// type as bool there. Names not listed fall through to the base implementation instead of
		/// throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "CollectionStatusGlobalUid" :
					return typeof(System.Guid);
				case "ExternalID" :
					return typeof(string);
				case "Name" :
					return typeof(string);
				case "InitialCollectionStatusUid" :
					return typeof(System.Guid);
				case "GlobalSufficientPercentage" :
					return typeof(int);
				case "PatientLiabilityDays" :
					return typeof(int);
				case "OverrideProcedureUid" :
					return typeof(System.Guid);
				case "FeeDefaultProcedureUid" :
					return typeof(System.Guid);
				case "FeeDefaultProviderUid" :
					return typeof(System.Guid);
				case "FeeDefaultFinancialCenterUid" :
					return typeof(System.Guid);
				case "FeeDefaultServiceSiteUid" :
					return typeof(System.Guid);
				case "FeeBatchOwnerUid" :
					return typeof(System.Guid);
				case "FeeNamingPrefix" :
					return typeof(string);
				case "UserDefined" :
					return typeof(short);
				case "LastModifiedByUid" :
					return typeof(System.Guid);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				case "UseStatementCountSinceLastPayment" :
					return typeof(System.Boolean);
				case "StatmentCountSinceLastPayment" :
					return typeof(int);
				case "NumberOfDaysForResponseAfterLastStatmentDate" :
					return typeof(int);
				default : 
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Keyed by the local foreign-key column rather than by relation name, and builds the same
		/// RelationInfo arguments as GetRelationInfos. For example, "OverrideProcedureUid" yields
		/// ListProcedure.ProcedureUid to OverrideProcedureUid. Any other name, such as "Name",
		/// returns null, and each call creates a new RelationInfo.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "FeeDefaultFinancialCenterUid" :
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(FinancialCenter), typeof(CollectionStatusGlobal), "FinancialCenterUid", "FeeDefaultFinancialCenterUid");
				case "InitialCollectionStatusUid" :
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListCollectionStatus), typeof(CollectionStatusGlobal), "CollectionStatusUid", "InitialCollectionStatusUid");
				case "FeeDefaultProcedureUid" :
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(CollectionStatusGlobal), "ProcedureUid", "FeeDefaultProcedureUid");
				case "FeeDefaultServiceSiteUid" :
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListServiceSite), typeof(CollectionStatusGlobal), "ServiceSiteUid", "FeeDefaultServiceSiteUid");
				case "FeeDefaultProviderUid" :
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Provider), typeof(CollectionStatusGlobal), "PersonUid", "FeeDefaultProviderUid");
				case "OverrideProcedureUid" :
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(CollectionStatusGlobal), "ProcedureUid", "OverrideProcedureUid");
				default : 
					return null;
			}
		}
		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
