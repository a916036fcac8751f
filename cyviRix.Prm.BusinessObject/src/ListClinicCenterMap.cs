/*
 * Describes the ListClinicCenter table to the EntityMap base class: its single Guid primary key,
 * eleven columns with their database and .NET types, sizes and nullability, and twenty named
 * relations to other tables. Static arrays back the list properties, and the per-column switch
 * methods answer lookups by column name, so a column added or renamed has to be changed in every
 * one of them. GetRelationInfos and WriteRelations describe the same twenty relations twice: once
 * as RelationInfo entries keyed by name, and once as DataRelations added to a DataSet. Their
 * update and delete rules must stay in step. WriteRelations reads the ListClinicCenter columns
 * back out of the DataSet, so it needs a table with the columns that WriteBasicSchema adds to
 * already be there.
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

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map for the ListClinicCenter entity. Apart from CreateEntityList and the relation and schema
	/// writers, every member returns fixed data. Nothing is stored per instance, so every instance
	/// of the map answers the same.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClinicCenterMap : EntityMap
	{
		/// <summary>
		/// Holds only ClinicCenterUid. It is typed as Guid in WriteBasicSchema and GetPropertyType,
		/// and GetPkInitializer supplies new values for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{
																	 "ClinicCenterUid"};
		/// <summary>
		/// Sets the column order that WriteBasicSchema follows when it adds DataColumns. HasColumn
		/// scans this array, so a column missing here is reported as absent even if the switch
		/// methods know it.
		/// </summary>
		private static readonly string[] columns = new string[]{
																   "ClinicCenterUid",
																   "ExternalID",
																   "Inactive",
																   "Name",
																   "Notes",
																   "ChargeTicketDiagnosisUid",
																   "ChargeTicketSOUid",
																   "ChargeTicketSPUid",
																   "UserDefined",
																   "LastModifiedByUid",
																   "LastModifiedDate"};
		/// <summary>
		/// Lists the same eleven names in the same order as columns. Both arrays have to be edited
		/// together.
		/// </summary>
		private static readonly string[] attributes = new string[]{
																	  "ClinicCenterUid",
																	  "ExternalID",
																	  "Inactive",
																	  "Name",
																	  "Notes",
																	  "ChargeTicketDiagnosisUid",
																	  "ChargeTicketSOUid",
																	  "ChargeTicketSPUid",
																	  "UserDefined",
																	  "LastModifiedByUid",
																	  "LastModifiedDate"};
		/// <summary>
		/// Names must match the keys added in GetRelationInfos exactly. The first three are this
		/// table's own foreign keys, and the other seventeen are tables that point back at
		/// ClinicCenterUid.
		/// </summary>
		private static readonly string[] relations = new string[]{
																	 "ChargeTicketDiagnosis",
																	 "ChargeTicketSO",
																	 "ChargeTicketSP",
																	 "ClinicCenterChargeTicketDiagnosisClinicCenter",
																	 "ClinicCenterChargeTicketSOClinicCenter",
																	 "ClinicCenterChargeTicketSPClinicCenter",
																	 "ClinicCenterCppClinicCenter",
																	 "ClinicCenterObservationItemClinicCenter",
																	 "ClinicCenterObservationItemQualifierClinicCenter",
																	 "ClinicCenterProcedureModifierClinicCenter",
																	 "ListObservationCustomUserClinicCenter",
																	 "ListPlanDefaultsClinicCenter",
																	 "ListUserSettingClinicCenter",
																	 "ProviderClinicCenter",
																	 "RelCDSCatalogClinicCenterClinicCenter",
																	 "RelDiagnosisRangePlanClinicCenter",
																	 "RelHMRuleClinicCenterClinicCenter",
																	 "RelPlanProviderDiagnosisClinicCenter",
																	 "RelProviderDiagnosisRangePlanClinicCenter",
																	 "RelVaccineAdminClinicCenterClinicCenter"};
		/// <summary>
		/// Empty, which fits GetUniqueIndexColumns returning null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// Empty, which fits IsLargeProperty returning false for every column, Notes included.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// A single static instance is returned by every call to ExtendedProperties, so anything
		/// added to it is seen by all instances of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, which matches ClassMapColumn returning null.
		/// Callers of ClassMaps get null, not an empty map.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null list gives an empty typed list instead of null. Otherwise every element of the
		/// sequence is added by AddRange in its original order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<ListClinicCenter> eol = new EntityObjectList<ListClinicCenter>();
			if (list != null) 
			{
				eol.AddRange(list);
			}
			return eol;
		}

		/// <summary>
		/// The entity type that this map represents
		/// </summary>
		public override Type ObjectType { get { return typeof(ListClinicCenter);}}
		
		/// <summary>
		/// The list type that holds entities of this map
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListClinicCenter>);}}
		
		/// <summary>
		/// The tablename of the entity
		/// </summary>
		public override string TableName { get { return "ListClinicCenter"; } }
		
		/// <summary>
		/// The primary keys for this map
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		/// <summary>
		/// A list of columns (properties) that this map has (includes regular columns, pks, fks, other)
		/// </summary>
		public override string[] Columns { get { return columns; } }
		
		/// <summary>
		/// A list of property names that refer to attributes (regular columns, pks, fks, other)
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// A list of relations (foreign keys)
		/// </summary>
		public override string[] Relations { get { return relations; } }
		
		/// <summary>
		/// A list of large properties
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// Returns the static classMaps field, which is null.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		
		/// <summary>
		/// Is the entity a view?
		/// </summary>
		public override bool IsView { get { return false; } }
		
		/// <summary>
		/// Is the entity a udf view?
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		
		/// <summary>
		/// Is the entity a view that has its own update command?
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		
		/// <summary>
		/// Is the entity a view that has its own insert command?
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		
		/// <summary>
		/// Is the entity a view that has its own delete command?
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		
		/// <summary>
		/// Database suffix that identifies the database the table is in (views are always in default)
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Name of column on entity with a different factory
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Returns the shared empty array, so no unique index beyond the primary key is reported.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Given the name of a unique index, return the columns that comprise it
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			// No case labels exist, so any index name, including null, falls to default and gets
			// null rather than an exception.
			switch(uniqueIndex) 
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns the shared static dictionary itself rather than a copy.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Setup all relations
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			// Capacity 20 matches the twenty entries below. Hashtable.Add throws on a duplicate
			// key, so each relation name may appear only once.
			IDictionary rels = new Hashtable(20);
			// In the first three entries ListClinicCenter is the child type: it holds the
			// ChargeTicket*Uid column that points at the other table's key of the same name. These
			// three pass no Rule arguments, unlike the seventeen below.
			rels.Add("ChargeTicketDiagnosis",new RelationInfo(Factory,typeof(ListChargeTicketDiagnosis),typeof(ListClinicCenter),"ChargeTicketDiagnosisUid","ChargeTicketDiagnosisUid"));
			rels.Add("ChargeTicketSO",new RelationInfo(Factory,typeof(ListChargeTicketSO),typeof(ListClinicCenter),"ChargeTicketSOUid","ChargeTicketSOUid"));
			rels.Add("ChargeTicketSP",new RelationInfo(Factory,typeof(ListChargeTicketSP),typeof(ListClinicCenter),"ChargeTicketSPUid","ChargeTicketSPUid"));
			// From here on ListClinicCenter is the parent and the other table holds
			// ClinicCenterUid. The two Rule arguments line up with the UpdateRule and DeleteRule
			// that WriteRelations sets for the same name, here None then Cascade. Seven relations
			// cascade deletes like this.
			rels.Add("ClinicCenterChargeTicketDiagnosisClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterChargeTicketDiagnosis),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.Cascade));
			rels.Add("ClinicCenterChargeTicketSOClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterChargeTicketSO),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.Cascade));
			rels.Add("ClinicCenterChargeTicketSPClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterChargeTicketSP),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.Cascade));
			rels.Add("ClinicCenterCppClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterCpp),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.Cascade));
			rels.Add("ClinicCenterObservationItemClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterObservationItem),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.Cascade));
			rels.Add("ClinicCenterObservationItemQualifierClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterObservationItemQualifier),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.Cascade));
			rels.Add("ClinicCenterProcedureModifierClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterProcedureModifier),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.Cascade));
			// The remaining ten relations, from ListObservationCustomUser to
			// RelVaccineAdminClinicCenter, use None for both rules. WriteRelations likewise sets
			// no cascade for them.
			rels.Add("ListObservationCustomUserClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ListObservationCustomUser),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("ListPlanDefaultsClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ListPlanDefaults),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("ListUserSettingClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(ListUserSetting),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("ProviderClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(Provider),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("RelCDSCatalogClinicCenterClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(RelCDSCatalogClinicCenter),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("RelDiagnosisRangePlanClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(RelDiagnosisRangePlan),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("RelHMRuleClinicCenterClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(RelHMRuleClinicCenter),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("RelPlanProviderDiagnosisClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(RelPlanProviderDiagnosis),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("RelProviderDiagnosisRangePlanClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(RelProviderDiagnosisRangePlan),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			rels.Add("RelVaccineAdminClinicCenterClinicCenter",new RelationInfo(Factory,typeof(ListClinicCenter),typeof(RelVaccineAdminClinicCenter),"ClinicCenterUid","ClinicCenterUid",Rule.None,Rule.None));
			// Returns a fresh Hashtable on each call with twenty entries, one per name in the
			// relations array.
			return rels;
		}

		/// <summary>
		/// A new initializer object is returned on every call. The key it fills is the Guid column
		/// ClinicCenterUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Create the schema for the basic entity attributes
		/// </summary>
		/// <param name="table">Table schema to write to</param>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn col;
			// Columns are added in the same order as the columns array. Columns.Add throws if the
			// table already has a column with one of these names, so this must run on a table
			// without them.
			col = table.Columns.Add("ClinicCenterUid",typeof(System.Guid));
			// Marks the key column unique before it becomes the primary key. Setting PrimaryKey
			// below also makes it unique and non-null.
			col.Unique = true;
			col = table.Columns.Add("ExternalID",typeof(string));
			// Only ExternalID, Notes, the three ChargeTicket*Uid columns and LastModifiedByUid get
			// AllowDBNull set here. The five columns left out are exactly the ones IsRequired
			// reports as true.
			col.AllowDBNull = true;
			// Inactive, Name, UserDefined and LastModifiedDate get no AllowDBNull line, matching
			// their true results in IsRequired.
			col = table.Columns.Add("Inactive",typeof(bool));
			col = table.Columns.Add("Name",typeof(string));
			col = table.Columns.Add("Notes",typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ChargeTicketDiagnosisUid",typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ChargeTicketSOUid",typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ChargeTicketSPUid",typeof(System.Guid));
			col.AllowDBNull = true;
			// The .NET type is short while GetPropertyTypeName reports TINYINT. Any value from 0
			// to 255 fits in a short.
			col = table.Columns.Add("UserDefined",typeof(short));
			col = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			// Runs last because it looks the column up by name, so ClinicCenterUid must already
			// have been added above.
			table.PrimaryKey = new DataColumn[] {table.Columns["ClinicCenterUid"]};
		}

		/// <summary>
		/// Writes the relations for the entity
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			DataRelation rel;
			// Each block runs only if a relation of that name is not yet in the DataSet and the
			// other table is present. Relations.Add throws on a duplicate name, and the other
			// table's columns are needed to build the relation. When the other table is missing,
			// the block is skipped and that relation is simply absent.
			if(table.DataSet.Relations["ListChargeTicketDiagnosis*ListClinicCenter.ChargeTicketDiagnosisUid"] == null && table.DataSet.Tables.Contains("ListChargeTicketDiagnosis")) 
			{
				// Relation names follow Parent*Child.Column. The parent here is
				// ListChargeTicketDiagnosis and the child is this table's
				// ChargeTicketDiagnosisUid. The child side is read from Tables["ListClinicCenter"]
				// rather than from the table argument, so a table with that name must be in the
				// same DataSet.
				rel = table.DataSet.Relations.Add("ListChargeTicketDiagnosis*ListClinicCenter.ChargeTicketDiagnosisUid",table.DataSet.Tables["ListChargeTicketDiagnosis"].Columns["ChargeTicketDiagnosisUid"],table.DataSet.Tables["ListClinicCenter"].Columns["ChargeTicketDiagnosisUid"]);
				// With UpdateRule Cascade, changing a ChargeTicketDiagnosisUid key on the parent
				// row rewrites the matching values in ListClinicCenter rows. With DeleteRule None,
				// deleting the parent takes no action on these rows. The SO and SP blocks below
				// repeat this pattern.
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListChargeTicketSO*ListClinicCenter.ChargeTicketSOUid"] == null && table.DataSet.Tables.Contains("ListChargeTicketSO")) 
			{
				rel = table.DataSet.Relations.Add("ListChargeTicketSO*ListClinicCenter.ChargeTicketSOUid",table.DataSet.Tables["ListChargeTicketSO"].Columns["ChargeTicketSOUid"],table.DataSet.Tables["ListClinicCenter"].Columns["ChargeTicketSOUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListChargeTicketSP*ListClinicCenter.ChargeTicketSPUid"] == null && table.DataSet.Tables.Contains("ListChargeTicketSP")) 
			{
				rel = table.DataSet.Relations.Add("ListChargeTicketSP*ListClinicCenter.ChargeTicketSPUid",table.DataSet.Tables["ListChargeTicketSP"].Columns["ChargeTicketSPUid"],table.DataSet.Tables["ListClinicCenter"].Columns["ChargeTicketSPUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on, this table's ClinicCenterUid is the parent column and the named
			// table's ClinicCenterUid is the child.
			if(table.DataSet.Relations["ListClinicCenter*ClinicCenterChargeTicketDiagnosis.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterChargeTicketDiagnosis")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterChargeTicketDiagnosis.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterChargeTicketDiagnosis"].Columns["ClinicCenterUid"]);
				// For the seven tables whose names start with ClinicCenter, DeleteRule Cascade
				// removes their rows when the ListClinicCenter row is deleted from the DataSet.
				// This matches the Rule.Cascade passed for the same names in GetRelationInfos.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListClinicCenter*ClinicCenterChargeTicketSO.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterChargeTicketSO")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterChargeTicketSO.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterChargeTicketSO"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListClinicCenter*ClinicCenterChargeTicketSP.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterChargeTicketSP")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterChargeTicketSP.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterChargeTicketSP"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListClinicCenter*ClinicCenterCpp.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterCpp")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterCpp.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterCpp"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListClinicCenter*ClinicCenterObservationItem.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterObservationItem")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterObservationItem.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterObservationItem"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListClinicCenter*ClinicCenterObservationItemQualifier.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterObservationItemQualifier")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterObservationItemQualifier.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterObservationItemQualifier"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListClinicCenter*ClinicCenterProcedureModifier.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ClinicCenterProcedureModifier")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterProcedureModifier.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ClinicCenterProcedureModifier"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// This block and the nine after it use the same parent-to-child layout as the blocks
			// above.
			if(table.DataSet.Relations["ListClinicCenter*ListObservationCustomUser.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListObservationCustomUser")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ListObservationCustomUser.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ListObservationCustomUser"].Columns["ClinicCenterUid"]);
				// For these ten tables neither rule cascades, so deleting or rekeying a clinic
				// center row takes no action on their rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*ListPlanDefaults.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListPlanDefaults")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ListPlanDefaults.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ListPlanDefaults"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*ListUserSetting.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListUserSetting")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*ListUserSetting.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["ListUserSetting"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*Provider.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("Provider")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*Provider.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["Provider"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*RelCDSCatalogClinicCenter.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelCDSCatalogClinicCenter")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelCDSCatalogClinicCenter.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["RelCDSCatalogClinicCenter"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*RelDiagnosisRangePlan.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelDiagnosisRangePlan")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelDiagnosisRangePlan.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*RelHMRuleClinicCenter.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelHMRuleClinicCenter")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelHMRuleClinicCenter.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["RelHMRuleClinicCenter"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*RelPlanProviderDiagnosis.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelPlanProviderDiagnosis")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelPlanProviderDiagnosis.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["RelPlanProviderDiagnosis"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*RelProviderDiagnosisRangePlan.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelProviderDiagnosisRangePlan")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelProviderDiagnosisRangePlan.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["RelProviderDiagnosisRangePlan"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicCenter*RelVaccineAdminClinicCenter.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelVaccineAdminClinicCenter")) 
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelVaccineAdminClinicCenter.ClinicCenterUid",table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],table.DataSet.Tables["RelVaccineAdminClinicCenter"].Columns["ClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Determine if this entity has a given column name
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>True if column exists</returns>
		public override bool HasColumn(string propName) 
		{
			// Linear, case-sensitive ordinal match against the eleven names in columns. A null or
			// differently cased name returns false.
			foreach(string prop in columns) 
			{
				if(prop == propName) 
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Determine if a given field is required or not by the DBMS
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>True if field is required, false is field is allowed to be null by the DBMS</returns>
		public override bool IsRequired(string propName) 
		{
			// Case-sensitive. Five columns return true, and any other string, including unknown
			// names, returns false rather than throwing.
			switch(propName) 
			{
				case "ClinicCenterUid" :
					return true;
				case "Inactive" :
					return true;
				case "Name" :
					return true;
				case "UserDefined" :
					return true;
				case "LastModifiedDate" :
					return true;
			}
			return false;
		}

		/// <summary>
		/// Return if the column is hidden
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>True if hidden, false if not</returns>
		public override bool IsHidden(string propName) 
		{
			// No case labels exist, so every column is reported as not hidden.
			switch(propName) 
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Return if the column is a large object type
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>True if a Large data type, false if small</returns>
		public override bool IsLargeProperty(string propName) 
		{
			// Every name returns false, which matches the empty largeProperties array even for the
			// TEXT column Notes.
			switch(propName) 
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Return the maximum size (length in chracters) of a string column
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>Maximum size (i.e. varchar(50) would return 50)</returns>
		public override int GetPropertyMaxSize(string propName) 
		{
			// Only the two VARCHAR columns have a length: ExternalID gets 25 and Name gets 50.
			// Every other name, including Notes and unknown names, gets -1.
			switch(propName) 
			{
				case "ExternalID" :
					return 25;
				case "Name" :
					return 50;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Return the scale of a numeric column
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>Scale</returns>
		public override int GetPropertyScale(string propName) 
		{
			switch(propName) 
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Return the precision of a numeric column
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>Precision</returns>
		public override int GetPropertyPrecision(string propName) 
		{
			// UserDefined returns 3, the digit count of 255, the largest TINYINT. Every other
			// column returns -1.
			switch(propName) 
			{
				case "UserDefined" :
					return 3;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Return how DateTime columns should behave by default
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>DateTimeBehavior</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			// Both branches return DateTimeBehavior.None, so every name, LastModifiedDate
			// included, gets None.
			switch(propName) 
			{
				case "LastModifiedDate" :
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Return the typename of the DBMS for a given column
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>typename i.e. varchar(50) would return VARCHAR</returns>
		public override string GetPropertyTypeName(string propName) 
		{
			// The database type names pair with the .NET types in GetPropertyType:
			// UNIQUEIDENTIFIER with Guid, VARCHAR and TEXT with string, BIT with bool, TINYINT
			// with short, and DATETIME with DateTime.
			switch(propName) 
			{
				case "ClinicCenterUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "Inactive" :
					return "BIT";
				case "Name" :
					return "VARCHAR";
				case "Notes" :
					return "TEXT";
				case "ChargeTicketDiagnosisUid" :
					return "UNIQUEIDENTIFIER";
				case "ChargeTicketSOUid" :
					return "UNIQUEIDENTIFIER";
				case "ChargeTicketSPUid" :
					return "UNIQUEIDENTIFIER";
				case "UserDefined" :
					return "TINYINT";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				default:
					// Unlike IsRequired or GetPropertyType, an unknown name throws here. Callers
					// must pass one of the eleven column names.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Return the type of a given column
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>.net type</returns>
		public override Type GetPropertyType(string propName) 
		{
			// Gives the same types that WriteBasicSchema uses for its DataColumns. The two have to
			// change together.
			switch(propName) 
			{
				case "ClinicCenterUid" :
					return typeof(System.Guid);
				case "ExternalID" :
					return typeof(string);
				case "Inactive" :
					return typeof(bool);
				case "Name" :
					return typeof(string);
				case "Notes" :
					return typeof(string);
				case "ChargeTicketDiagnosisUid" :
					return typeof(System.Guid);
				case "ChargeTicketSOUid" :
					return typeof(System.Guid);
				case "ChargeTicketSPUid" :
					return typeof(System.Guid);
				case "UserDefined" :
					return typeof(short);
				case "LastModifiedByUid" :
					return typeof(System.Guid);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				default:
					// Unknown names go to the base class instead of throwing as
					// GetPropertyTypeName does.
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Return the rule infos for columns that represent foreign keys
		/// </summary>
		/// <param name="propName">Column name to check for</param>
		/// <returns>RelationInfo</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			// Only the three ChargeTicket*Uid columns are foreign keys of this table. Each call
			// builds a new RelationInfo with the same arguments as the matching entry in
			// GetRelationInfos.
			switch(propName) 
			{
				case "ChargeTicketDiagnosisUid" :
					return new RelationInfo(Factory,typeof(ListChargeTicketDiagnosis),typeof(ListClinicCenter),"ChargeTicketDiagnosisUid","ChargeTicketDiagnosisUid");
				case "ChargeTicketSOUid" :
					return new RelationInfo(Factory,typeof(ListChargeTicketSO),typeof(ListClinicCenter),"ChargeTicketSOUid","ChargeTicketSOUid");
				case "ChargeTicketSPUid" :
					return new RelationInfo(Factory,typeof(ListChargeTicketSP),typeof(ListClinicCenter),"ChargeTicketSPUid","ChargeTicketSPUid");
				default:
					// ClinicCenterUid also returns null. The seventeen relations where other
					// tables point at it are not reported through this method.
					return null;
			}
		}

		/// <summary>
		/// No case labels exist, so every name, valid or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(String propName) 
		{
			switch(propName) 
			{
				default:
					// Every column reaches this throw, so no XML root name is defined for any
					// property of this map.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
