/*
 * Describes the ARBatch table to the entity framework it derives from: its column names, primary
 * key, relations to other tables, per-column database types and sizes, and its DataTable schema.
 * The static arrays feed the Columns, Attributes, Relations and PrimaryKeyColumns properties, and
 * the switch statements answer per-property questions by the same names. Adding or renaming a
 * column therefore means editing the arrays, every switch, and WriteBasicSchema together.
 * WriteRelations expects the ARBatch table and its columns to be in the DataSet already, which
 * WriteBasicSchema provides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ARBatchMap : EntityMap {

		/// <summary>
		/// A null list yields an empty typed list rather than null; otherwise every item is copied
		/// into a new EntityObjectList of ARBatch.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ARBatch> eoList = new EntityObjectList<ARBatch>();

			if (list != null)
				eoList.AddRange(list);
			return eoList;
		}

		#region Properties
			
		public override Type ObjectType { get { return typeof(ARBatch); } }
			
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ARBatch>); } }
			
		public override string TableName { get { return "ARBatch"; } }

		public override string[] PrimaryKeyColumns { get {return pkcolumns;} }

		public override string[] Columns { get {return columns;} }

		public override string[] Attributes { get {return attributes;} }

		public override string[] Relations { get {return relations;} }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object,Type> ClassMaps 
		{ 
			get {
				return classMaps; } 
			}

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
        {
			return null;	
        }

		/// <summary>
		/// ARBatchUid is the single key column, matching the Unique flag and PrimaryKey set in
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "ARBatchUid" };
		/// <summary>
		/// columns and attributes hold the same eleven names in the same order; HasColumn searches
		/// only columns.
		/// </summary>
		static readonly string[] columns = new string[] { "ARBatchUid", "ExternalID", "Name", "Inactive", "Notes", "GLDate", "IsLocked", "IsClosed", "OwnerUid", "LastModifiedDate", "LastModifiedByUid", };
		static readonly string[] attributes = new string[] { "ARBatchUid", "ExternalID", "Name", "Inactive", "Notes", "GLDate", "IsLocked", "IsClosed", "OwnerUid", "LastModifiedDate", "LastModifiedByUid", };

		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] { "Owner", "AR_LedgerArBatch", "DepositARBatch", "ViewARBatchARBatch", "AR_ViewPayerCreditByDepositARBatch", };
		/// <summary>
		/// With no unique indexes listed, GetUniqueIndexColumns returns null for any name.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] {   };
		static readonly string[] largeProperties = new string[] {   };

		/// <summary>
		/// Null here goes with ClassMapColumn returning null.
		/// </summary>
		static readonly IDictionary<object,Type> classMaps = null;

		public override StringDictionary ExtendedProperties 
		{ 
			get 
			{ 
				return extendedProperties; 
			} 
		} 
		
		/// <summary>
		/// One static dictionary is returned to every caller, so an entry added through
		/// ExtendedProperties is seen by all instances of this map.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
	
		#endregion

		#region Relations

		/// <summary>
		/// Builds a new Hashtable on every call, sized for its five entries. In "Owner" UserPRM is
		/// the parent and ARBatch the child, joined from PersonUid to OwnerUid. In the other four,
		/// ARBatch is the parent keyed on ARBatchUid, and AR_Ledger's child column is spelled
		/// ArBatchUid.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(5);
			relationInfos.Add("Owner", new RelationInfo(Factory, typeof(UserPRM), typeof(ARBatch),"PersonUid", "OwnerUid"));
			relationInfos.Add("AR_LedgerArBatch", new RelationInfo(Factory, typeof(ARBatch), typeof(AR_Ledger),"ARBatchUid", "ArBatchUid", Rule.None, Rule.None));
			relationInfos.Add("DepositARBatch", new RelationInfo(Factory, typeof(ARBatch), typeof(Deposit),"ARBatchUid", "ARBatchUid", Rule.None, Rule.None));
			relationInfos.Add("ViewARBatchARBatch", new RelationInfo(Factory, typeof(ARBatch), typeof(ViewARBatch),"ARBatchUid", "ARBatchUid", Rule.None, Rule.None));
			relationInfos.Add("AR_ViewPayerCreditByDepositARBatch", new RelationInfo(Factory, typeof(ARBatch), typeof(AR_ViewPayerCreditByDeposit),"ARBatchUid", "ARBatchUid", Rule.None, Rule.None));
			return relationInfos;
		}


		#endregion

		#region Misc

		/// <summary>
		/// New ARBatch rows get their key from a freshly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
	
		#endregion
		#region Schema
		
		/// <summary>
		/// Adds the columns in the same order as the columns array. AllowDBNull is set only for
		/// ExternalID, Notes, OwnerUid and LastModifiedByUid, the four names IsRequired reports as
		/// not required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn column = null;
			
			column = table.Columns.Add("ARBatchUid", typeof(Guid));
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Name", typeof(string));
			
			column = table.Columns.Add("Inactive", typeof(bool));
			
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			// Held as DateTime in the DataTable, although GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE.
			column = table.Columns.Add("GLDate", typeof(DateTime));
			
			column = table.Columns.Add("IsLocked", typeof(bool));
			
			column = table.Columns.Add("IsClosed", typeof(bool));
			
			column = table.Columns.Add("OwnerUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			// The key is set only after ARBatchUid has been added above.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["ARBatchUid"]
			};
		}
	


		/// <summary>
		/// Each relation is added only if no relation of that name exists and the other table is
		/// already in the DataSet. Repeated calls therefore add nothing twice, which matters
		/// because Relations.Add throws on a duplicate name. Names follow Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
	
			if (table.DataSet.Relations["UserPRM*ARBatch.OwnerUid"] == null && table.DataSet.Tables.Contains("UserPRM")) {
				relation = table.DataSet.Relations.Add("UserPRM*ARBatch.OwnerUid", new DataColumn[] {table.DataSet.Tables["UserPRM"].Columns["PersonUid"]}, new DataColumn[] {table.DataSet.Tables["ARBatch"].Columns["OwnerUid"]} );
				// Rule.None keeps updates and deletes of a parent row from cascading to child rows
				// in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ARBatch*AR_Ledger.ArBatchUid"] == null && table.DataSet.Tables.Contains("AR_Ledger")) {
				relation = table.DataSet.Relations.Add("ARBatch*AR_Ledger.ArBatchUid", new DataColumn[] {table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"]}, new DataColumn[] {table.DataSet.Tables["AR_Ledger"].Columns["ArBatchUid"]} );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ARBatch*Deposit.ARBatchUid"] == null && table.DataSet.Tables.Contains("Deposit")) {
				relation = table.DataSet.Relations.Add("ARBatch*Deposit.ARBatchUid", new DataColumn[] {table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"]}, new DataColumn[] {table.DataSet.Tables["Deposit"].Columns["ARBatchUid"]} );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ARBatch*ViewARBatch.ARBatchUid"] == null && table.DataSet.Tables.Contains("ViewARBatch")) {
				relation = table.DataSet.Relations.Add("ARBatch*ViewARBatch.ARBatchUid", new DataColumn[] {table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"]}, new DataColumn[] {table.DataSet.Tables["ViewARBatch"].Columns["ARBatchUid"]} );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ARBatch*AR_ViewPayerCreditByDeposit.ARBatchUid"] == null && table.DataSet.Tables.Contains("AR_ViewPayerCreditByDeposit")) {
				relation = table.DataSet.Relations.Add("ARBatch*AR_ViewPayerCreditByDeposit.ARBatchUid", new DataColumn[] {table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"]}, new DataColumn[] {table.DataSet.Tables["AR_ViewPayerCreditByDeposit"].Columns["ARBatchUid"]} );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion

		#region Property Info

		/// <summary>
		/// Linear, case-sensitive search of columns; an unknown or null name returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns) {
				if (column == propName)
					return true;
			}
			return false;
		}
	
		/// <summary>
		/// Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "ARBatchUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "GLDate": return true;
				case "IsLocked": return true;
				case "IsClosed": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
	
		/// <summary>
		/// Every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch(propName) {
				default: return false;
			}
		}
	
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
				default: return false;
			}
		}
	
		/// <summary>
		/// Gives the length limit for the two VARCHAR columns, for example 25 characters for
		/// ExternalID. Every other name returns -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "ExternalID": return 25;
				case "Name": return 255;
				default: return -1;
			}
		}
	
		/// <summary>
		/// No column has a scale, so every name gets -1.
		/// </summary>
		public override Int32 GetPropertyScale(string propName) {
			switch(propName) {
				default: return -1;
			}
		}
	
		public override Int32 GetPropertyPrecision(string propName) {
			switch(propName) {
				default: return -1;
			}
		}
	
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				// Only LastModifiedDate is marked Utc; GLDate and every other name get None.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
	
		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "ARBatchUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Notes": return "TEXT";
				case "GLDate": return "DATE";
				case "IsLocked": return "BIT";
				case "IsClosed": return "BIT";
				case "OwnerUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "ARBatchUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Notes": return typeof(string);
				case "GLDate": return typeof(NeoDate);
				case "IsLocked": return typeof(bool);
				case "IsClosed": return typeof(bool);
				case "OwnerUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				// Names outside the eleven columns fall back to the base implementation.
				default: return base.GetPropertyType(propName); 
			}
		}
	
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				// Only OwnerUid maps to a relation, built with the same arguments as "Owner" in
				// GetRelationInfos; each call returns a new object.
				case "OwnerUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(ARBatch),"PersonUid", "OwnerUid");
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName) {
			// Throws for every name, including the eleven known columns.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
