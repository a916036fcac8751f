/*
 * Supplies the framework with mapping metadata for the RelCacheMachineFinancialCenter table, whose
 * rows pair a cache machine with a financial center through two Guid foreign keys. The map answers
 * most queries from static arrays shared by every instance, or from switch statements keyed by
 * column name, so a renamed or added column has to change in each of them. WriteBasicSchema builds
 * the in-memory DataTable columns and primary key. WriteRelations then links the table to its
 * FinancialCenter and ListCacheMachine parents when those tables are in the same DataSet.
 * GetRelationInfos and GetPropertyRelationInfo describe the same two links, keyed by relation name
 * and by foreign-key column respectively.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>Manages mapping of the database table 'RelCacheMachineFinancialCenter' to the RelCacheMachineFinancialCenter object.</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineFinancialCenterMap: EntityMap {
		/// <summary>Implements EntityMap.CreateEntityList.</summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// Builds a typed list for this entity; a null input yields an empty list rather than
			// an exception.
			EntityObjectList<RelCacheMachineFinancialCenter> olist = new EntityObjectList<RelCacheMachineFinancialCenter>();
			if (list != null)
				olist.AddRange(list);
			return olist;
		}
	
		/// <summary>Implements EntityMap.ObjectType.</summary>
		public override Type ObjectType { get { return typeof(RelCacheMachineFinancialCenter); } }
		/// <summary>Implements EntityMap.ObjectTypeList.</summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCacheMachineFinancialCenter>); } }
		/// <summary>Implements EntityMap.TableName.</summary>
		public override string TableName { get { return "RelCacheMachineFinancialCenter"; } }
		/// <summary>Implements EntityMap.PrimaryKeyColumns.</summary>
		public override string[] PrimaryKeyColumns { get { return RelCacheMachineFinancialCenterMap.pkcolumns; } }
		/// <summary>Implements EntityMap.Columns.</summary>
		public override string[] Columns { get { return RelCacheMachineFinancialCenterMap.columns; } }
		/// <summary>Implements EntityMap.Attributes.</summary>
		public override string[] Attributes { get { return RelCacheMachineFinancialCenterMap.attributes; } }
		/// <summary>Implements EntityMap.Relations.</summary>
		public override string[] Relations { get { return RelCacheMachineFinancialCenterMap.relations; } }
		/// <summary>Implements EntityMap.LargeProperties.</summary>
		public override string[] LargeProperties { get { return RelCacheMachineFinancialCenterMap.largeProperties; } }
		/// <summary>Implements EntityMap.ClassMaps.</summary>
		public override IDictionary<object, Type> ClassMaps { get { return RelCacheMachineFinancialCenterMap.classMaps; } }
		/// <summary>Implements EntityMap.IsView.</summary>
		public override bool IsView { get { return false; } }
		/// <summary>Implements EntityMap.IsUDFView.</summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>Implements EntityMap.CustomUpdateCommand.</summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>Implements EntityMap.CustomInsertCommand.</summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>Implements EntityMap.CustomDeleteCommand.</summary>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>Implements EntityMap.DatabaseSuffix.</summary>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>Implements EntityMap.ClassMapColumn.</summary>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>Implements EntityMap.UniqueIndexes.</summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>Implements EntityMap.GetUniqueIndexColumns.</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// Exact, case-sensitive match on the single declared index name; the index spans both
			// foreign keys, so one cache machine and financial center pair may appear in only one
			// row; any other name returns null.
			if (uniqueIndex=="IX_CacheMachine_FinancialCenter")
				return new string[] { "CacheMachineUid", "FinancialCenterUid" };
			return null;
		}
		/// <summary>Implements EntityMap.ExtendedProperties.</summary>
		public override StringDictionary ExtendedProperties { get {return extendedProperties; } }
		
		/// <summary>Implements RelationMap.GetRelationInfos.</summary>
		protected override IDictionary GetRelationInfos() {
			// Capacity 2 matches the two entries added; the keys are the same relation names held
			// in the relations array, and each link joins on an identically named column on both
			// sides.
			IDictionary ans = new Hashtable(2);
			ans.Add("FinancialCenter", new RelationInfo(
				this.Factory, typeof(FinancialCenter), typeof(RelCacheMachineFinancialCenter), "FinancialCenterUid", "FinancialCenterUid"));
			// The relation is called CacheMachine but its parent type is ListCacheMachine; the
			// same pairing appears in GetPropertyRelationInfo.
			ans.Add("CacheMachine", new RelationInfo(
				this.Factory, typeof(ListCacheMachine), typeof(RelCacheMachineFinancialCenter), "CacheMachineUid", "CacheMachineUid"));
			return ans;
		}

		/// <summary>Implements ObjectMap.GetPkInitializer.</summary>
		public override IPkInitializer GetPkInitializer() {
			// New rows get a freshly generated Guid as key, matching the Guid type of
			// RelCacheMachineFinancialCenterUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>Implements EntityMap.WriteBasicSchema.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn c;
			// The key column is marked unique here, and the PrimaryKey assignment at the end also
			// makes it non-nullable.
			c = table.Columns.Add("RelCacheMachineFinancialCenterUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("CacheMachineUid", typeof(System.Guid));
			c = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			// LastModifiedByUid is the only column IsRequired leaves optional, and the only one
			// explicitly allowed to hold DBNull.
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Must run after the key column is added, because the lookup by name would otherwise
			// return null.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelCacheMachineFinancialCenterUid"] };
		}

		/// <summary>Implements EntityMap.WriteRelations.</summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation rel;
			// DataRelationCollection.Add throws on a duplicate relation name, so the name is
			// checked first; the parent table must also already be in the DataSet, otherwise no
			// relation is made.
			if (table.DataSet.Relations["FinancialCenter*RelCacheMachineFinancialCenter.FinancialCenterUid"]==null
				&& table.DataSet.Tables.Contains("FinancialCenter"))
			{
				// This Add overload creates constraints, which is why ChildKeyConstraint is
				// available on the next lines.
				rel = table.DataSet.Relations.Add("FinancialCenter*RelCacheMachineFinancialCenter.FinancialCenterUid", 
						table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
						table.DataSet.Tables["RelCacheMachineFinancialCenter"].Columns["FinancialCenterUid"]);
				// Within the DataSet, a change to a parent's FinancialCenterUid is not pushed to
				// child rows, while deleting the parent row deletes its link rows here.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Same guard and rules for the cache machine parent; note that the table looked up is
			// ListCacheMachine.
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachineFinancialCenter.CacheMachineUid"]==null
				&& table.DataSet.Tables.Contains("ListCacheMachine"))
			{
				// As above, deleting a ListCacheMachine row in the DataSet cascades to its link
				// rows in this table.
				rel = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineFinancialCenter.CacheMachineUid", 
						table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],
						table.DataSet.Tables["RelCacheMachineFinancialCenter"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		/// <summary>Implements EntityMap.HasColumn.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override bool HasColumn(string propName) {
			// Linear, case-sensitive scan of the five mapped column names; relation names such as
			// FinancialCenter return false.
			foreach (string s in columns)
				if (s==propName)
					return true;
			return false;
		}
		/// <summary>Implements EntityMap.IsRequired.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override bool IsRequired(string propName) {
			// Four columns are required; LastModifiedByUid falls to the default and is optional.
			switch(propName) {
				case "RelCacheMachineFinancialCenterUid": return true;	
				case "CacheMachineUid": return true;	
				case "FinancialCenterUid": return true;	
				case "LastModifiedDate": return true;	
				default: return false;
			}
		}
		/// <summary>Implements EntityMap.IsHidden.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override bool IsHidden(string propName) {
			// No property is hidden; the switch has only its default branch.
			switch(propName) {
				default: return false;
			}
		}
		/// <summary>Implements EntityMap.IsLargeProperty.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
				default: return false;
			}
		}
		/// <summary>Implements EntityMap.GetPropertyMaxSize.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override int GetPropertyMaxSize(string propName) {
			// Returns -1 for every name, known or not; GetPropertyScale and GetPropertyPrecision
			// below behave the same way.
			switch(propName) {
				default: return -1;
			}
		}
		/// <summary>Implements EntityMap.GetPropertyScale.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override int GetPropertyScale(string propName) {
			switch(propName) {
				default: return -1;
			}
		}
		/// <summary>Implements EntityMap.GetPropertyPrecision.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				default: return -1;
			}
		}
		/// <summary>Implements EntityMap.GetPropertyDateTimeBehavior.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				// Only LastModifiedDate is flagged as UTC; the Guid columns carry no date
				// behaviour.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>Implements EntityMap.GetPropertyTypeName.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override string GetPropertyTypeName(string propName) {
			// Gives SQL type names for the five columns; unlike GetPropertyType, an unknown name
			// throws instead of deferring to the base class.
			switch(propName) {
				case "RelCacheMachineFinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "CacheMachineUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";	
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>Implements EntityMap.GetPropertyType.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override Type GetPropertyType(string propName) {
			// Unknown names, for example relation properties, are passed on to the base
			// implementation.
			switch(propName) {
				case "RelCacheMachineFinancialCenterUid": return typeof(System.Guid);
				case "CacheMachineUid": return typeof(System.Guid);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);	
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>Implements ObjectMap.GetPropertyRelationInfo.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// Keyed by foreign-key column rather than relation name, and returns a new
			// RelationInfo on each call; columns without a relation return null.
			switch(propName) {
				case "FinancialCenterUid": return new RelationInfo(this.Factory, typeof(FinancialCenter), typeof(RelCacheMachineFinancialCenter), "FinancialCenterUid", "FinancialCenterUid");
				case "CacheMachineUid": return new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(RelCacheMachineFinancialCenter), "CacheMachineUid", "CacheMachineUid");
				default: return null;
			}
		}
		/// <summary>Implements ObjectMap.GetXmlPropertyRootName.</summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public override string GetXmlPropertyRootName(string propName) {
			// The entity has no XML properties, so every name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	
		/// <summary>
		/// The single primary-key column, also the column WriteBasicSchema sets as PrimaryKey.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "RelCacheMachineFinancialCenterUid" };
		/// <summary>
		/// The order and names here must stay in step with WriteBasicSchema and the per-property
		/// switches; HasColumn scans this array.
		/// </summary>
		static readonly string[] columns = new string[] { "RelCacheMachineFinancialCenterUid", "CacheMachineUid", "FinancialCenterUid", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The same five names as columns, since every column is exposed as an attribute.
		/// </summary>
		static readonly string[] attributes = new string[] { "RelCacheMachineFinancialCenterUid", "CacheMachineUid", "FinancialCenterUid", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The relation names used as keys in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[] { "FinancialCenter", "CacheMachine" };
		/// <summary>
		/// The only index GetUniqueIndexColumns recognises.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] { "IX_CacheMachine_FinancialCenter" };
		static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// An empty dictionary shared by all instances through ExtendedProperties.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null together with a null ClassMapColumn, so no subclass is chosen per row.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}
