/*
 * Describes the ViewARPBalanceWithName database view to the mapping framework: its column names,
 * primary key, SQL and .NET type per property, sizes and precision, and the DataTable schema that
 * holds its rows. All answers come from static arrays and switch statements, so every instance of
 * the map answers the same way. The column arrays, WriteBasicSchema and the switch cases each list
 * the same seven names, and adding a column means touching all of them. The view has no relations,
 * unique indexes or large properties, and those members return empty arrays, an empty table or
 * null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {	
    [ExcludeFromCodeCoverage]
    public class ViewARPBalanceWithNameMap : EntityMap {	
        /// <summary>
        /// Single key column; WriteBasicSchema sets the same column as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"AccountResponsiblePartyUid"};
        /// <summary>
        /// Columns and attributes hold identical names in identical order, so each database column
        /// maps to a property of the same name.
        /// </summary>
        private static readonly string[] columns = new string[]{"AccountResponsiblePartyUid", "Balance", "CycleTrigger", "LastStatementDate", "arpFullName", "LastName", "ExternalID"};
        private static readonly string[] attributes = new string[]{"AccountResponsiblePartyUid", "Balance", "CycleTrigger", "LastStatementDate", "arpFullName", "LastName", "ExternalID"};
        private static readonly string[] relations = new string[]{}; 	
        private static readonly string[] uniqueindexes = new string[]{}; 
        private static readonly string[] largeProperties = new string[]{};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary; ClassMaps returns it as is, and ClassMapColumn is
        /// null as well.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Builds a typed list from the given objects; a null input yields an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			var eoList = new EntityObjectList<ViewARPBalanceWithName>();
			if (list != null) {
				eoList.AddRange(list);
			}
			return eoList;
		}
		
		public override Type ObjectType {
			get {return typeof (ViewARPBalanceWithName);}
		}
		
		public override Type ObjectTypeList {
			get {return typeof (EntityObjectList<ViewARPBalanceWithName>);}
		}
		
		public override string TableName {
			get {return "ViewARPBalanceWithName";}
		}
		
		public override string[] PrimaryKeyColumns {
			get {return pkcolumns;}
		}

		public override string[] Columns {
			get {return columns;}
		}
		
		public override string[] Attributes {
			get {return attributes;}
		}
		
		public override string[] Relations {
			get {return relations;}
		}		
		
		public override string[] LargeProperties {
			get {return largeProperties;}	
		}
		
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}
		
		/// <summary>
		/// Marks this mapping as a database view rather than a table; IsUDFView below is false, so
		/// it is not a user-defined-function view.
		/// </summary>
		public override bool IsView {
			get { return true; }
		}

		public override bool IsUDFView {
			get {return false;}
		}
			
		public override bool CustomUpdateCommand {
			get {return false;}
		}
		
		public override bool CustomInsertCommand {
			get {return false;}
		}

		public override bool CustomDeleteCommand {
			get {return false;}
		}
		
		public override string DatabaseSuffix {
			get {return "";}	
		}
		
		public override string ClassMapColumn {
			get {return null;}	
		}

		public override string[] UniqueIndexes {
			get {return uniqueindexes;}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null;}
		
		public override StringDictionary ExtendedProperties {
			get {return extendedProperties;}
		}

		protected override IDictionary GetRelationInfos() {

			IDictionary hash = new Hashtable(0);

			return hash;
		}

		/// <summary>
		/// New objects get their key from NewGuidPkInitializer, the key being the single Guid
		/// column AccountResponsiblePartyUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. Nullable columns set
		/// AllowDBNull explicitly. Assigning PrimaryKey at the end also makes
		/// AccountResponsiblePartyUid non-nullable in the DataTable, on top of its Unique flag.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dc;
			// property AccountResponsiblePartyUid
			dc = table.Columns.Add("AccountResponsiblePartyUid", typeof (System.Guid));
			dc.Unique = true;

			// property Balance
			dc = table.Columns.Add("Balance", typeof (decimal));
			dc.AllowDBNull = true;

			// property CycleTrigger
			dc = table.Columns.Add("CycleTrigger", typeof (System.Int32));

			// property LastStatementDate
			dc = table.Columns.Add("LastStatementDate", typeof (System.DateTime));
			dc.AllowDBNull = true;

			// property arpFullName
			dc = table.Columns.Add("arpFullName", typeof (System.String));
			dc.AllowDBNull = true;

			// property LastName
			dc = table.Columns.Add("LastName", typeof (System.String));
			dc.AllowDBNull = true;

			// property ExternalID
			dc = table.Columns.Add("ExternalID", typeof (System.String));
			dc.AllowDBNull = true;


			
			// set primary key	
			table.PrimaryKey = new DataColumn[]{table.Columns["AccountResponsiblePartyUid"]};
		}	

		/// <summary>
		/// Linear, case-sensitive search of the columns array: "LastName" returns true, while
		/// "lastname" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (var columnName in Columns)
				if (columnName == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Only the key and CycleTrigger are required; any other name, including an unknown one,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "AccountResponsiblePartyUid":
					return true;    
				case "CycleTrigger":
					return true;    
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}		
		
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Maximum lengths are given only for the three string columns; -1 means no size is
		/// recorded, as for Balance or any unknown name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "arpFullName":
					return 225;
				case "LastName":
					return 100;
				case "ExternalID":
					return 25;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Balance (MONEY) reports precision 19 and CycleTrigger 10; GetPropertyScale returns -1
		/// for every property, Balance included.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "Balance":
					return 19;							
				case "CycleTrigger":
					return 10;							
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				default: 
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike the other lookups, an unknown name throws ApplicationException here instead of
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "Balance":
					return "MONEY";
				case "CycleTrigger":
					return "INTEGER";
				case "LastStatementDate":
					return "DATE";
				case "arpFullName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}	
		}
		
		/// <summary>
		/// The property type of LastStatementDate is NeoDate, while its DataTable column is
		/// DateTime. Unknown names fall through to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "AccountResponsiblePartyUid":
					return typeof (System.Guid);
				case "Balance":
					return typeof (System.Decimal);
				case "CycleTrigger":
					return typeof (System.Int32);
				case "LastStatementDate":
					return typeof (NeoDate);
				case "arpFullName":
					return typeof (System.String);
				case "LastName":
					return typeof (System.String);
				case "ExternalID":
					return typeof (System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}	
		
		/// <summary>
		/// No relations exist on this view, so every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			return null;
		}
	
		/// <summary>
		/// Throws ApplicationException for every name, including the seven mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new System.ApplicationException("Unable to find property " + propName);
		}
			
	}
}
