namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// This class corresponds to a <see cref="System.Data.DataRow"></see> at the
	/// Object <see cref="Neo.Core.Manager"></see> level.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_CarePlanMap : Neo.Framework.EntityMap
	{
		/*
		 * Overrides
		 */
		#region CreateEntityList
		///<summary>
		///Generates an empty entity list (result collection)
		///</summary>
		///<param name="list"></param>
		///<returns>IEntityObjectList</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The result list is typed to PatientCP_CarePlan, so every entity passed in must be of
			// that type. A null input yields an empty list rather than an exception.
			EntityObjectList<PatientCP_CarePlan> rl = new EntityObjectList<PatientCP_CarePlan>();
			if(list != null)
				rl.AddRange(list);
			return rl;
		}
		#endregion
		#region ObjectType
		/// <summary>
		/// The ObjectType associated with this map.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(PatientCP_CarePlan); }
		}
		#endregion
		#region ObjectTypeList
		/// <summary>
		/// The ObjectTypeList associated with this map.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PatientCP_CarePlan>); }
		}
		#endregion
		#region TableName
		/// <summary>
		/// The name of the corresponding <see cref="System.Data.DataTable"></see> at
		/// <see cref="Neo.Core.Manager"></see> level
		/// PatientCP_CarePlan
		/// </summary>
		public override string TableName
		{
			get { return "PatientCP_CarePlan"; }
		}
		#endregion
		#region PrimaryKeyColumns

		/// <summary>
		/// Shared static array returned directly by PrimaryKeyColumns, so callers must not modify
		/// it or every instance of the map sees the change.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PatientCP_CarePlanUid"};

		/// <summary>
		/// The columns that form the primary key of the corresponding <see cref="System.Data.DataTable"></see> at
		/// <see cref="Neo.Core.Manager"></see> level
		/// PatientCP_CarePlanUid
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		#endregion
		#region Columns

		/// <summary>
		/// Order and spelling must match the DataTable columns added in WriteBasicSchema and the
		/// cases in GetPropertyType and GetPropertyTypeName. HasColumn scans this array, so a name
		/// left out here reads as "not a column".
		/// </summary>
		private static readonly string[] columns = new string[]{"PatientCP_CarePlanUid","PatientUid","ProviderUid","CP_CarePlanUid","CarePlanType","Name","Notes","VisitUid","IsDelete","Inactive","CreatedDate","CreatedDateTime","InactiveDate","LastModifiedByUid","LastModifiedDate"};

		/// <summary>
		/// The columns available in the corresponding <see cref="System.Data.DataTable"></see> at
		/// <see cref="Neo.Core.Manager"></see> level
		/// PatientCP_CarePlanUid, PatientUid, ProviderUid, CP_CarePlanUid, CarePlanType, Name, Notes, VisitUid, IsDelete, Inactive, CreatedDate, CreatedDateTime, InactiveDate, LastModifiedByUid, LastModifiedDate
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		#endregion
		#region Attributes

		/// <summary>
		/// Kept identical to the column list because every attribute of this entity maps one to one
		/// onto a table column; there are no computed attributes.
		/// </summary>
		private static readonly string[] attributes = new string[]{"PatientCP_CarePlanUid","PatientUid","ProviderUid","CP_CarePlanUid","CarePlanType","Name","Notes","VisitUid","IsDelete","Inactive","CreatedDate","CreatedDateTime","InactiveDate","LastModifiedByUid","LastModifiedDate"};

		/// <summary>
		/// The attributes supported by this entity at
		/// <see cref="Neo.Core.Manager"></see> level
		/// PatientCP_CarePlanUid, PatientUid, ProviderUid, CP_CarePlanUid, CarePlanType, Name, Notes, VisitUid, IsDelete, Inactive, CreatedDate, CreatedDateTime, InactiveDate, LastModifiedByUid, LastModifiedDate
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		#endregion
		#region Relations

		/// <summary>
		/// Names must match the keys added in GetRelationInfos exactly, since relation lookups are
		/// by string.
		/// </summary>
		private static readonly string[] relations = new string[]{"CP_CarePlan","Patient","Provider","Visit","PatientCP_CareTeamPatientCP_CarePlan","PatientCP_GoalHistoryPatientCP_CarePlan","PatientCP_HealthConcernHistoryPatientCP_CarePlan","PatientCP_InterventionHistoryPatientCP_CarePlan"};

		/// <summary>
		/// Relations this map participates in
		/// CP_CarePlan, Patient, Provider, Visit, PatientCP_CareTeamPatientCP_CarePlan, PatientCP_GoalHistoryPatientCP_CarePlan, PatientCP_HealthConcernHistoryPatientCP_CarePlan, PatientCP_InterventionHistoryPatientCP_CarePlan
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		#endregion
		#region LargeProperties

		/// <summary>
		/// Empty, which agrees with IsLargeProperty always returning false, even though Notes is
		/// declared as TEXT in GetPropertyTypeName.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// The large properties (text or image database field types) of this entity
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		#endregion
		#region ExtendedProperties

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
		#region ClassMaps

		/// <summary>
		/// Null here means there is no class mapping, so each row always materialises as
		/// PatientCP_CarePlan. This agrees with ClassMapColumn returning null.
		/// </summary>
		private readonly static IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// The class maps used to determine the most derived entity.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion
		#region IsView
		/// <summary>
		/// True if the map has been mapped with just one table.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		#endregion
		#region IsUDFView
		/// <summary>
		/// Indicates whether this view is mapped based on a user defined function.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		#endregion
		#region CustomUpdateCommand
		/// <summary>
		/// True if this entity's update command has been customized
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		#endregion
		#region CustomInsertCommand
		/// <summary>
		/// True if this entity's insert command has been customized
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		#endregion
		#region CustomDeleteCommand
		/// <summary>
		/// True if this entitie's delete command has been customized
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		#endregion
		#region DatabaseSuffix
		/// <summary>
		/// The suffix to be used in the name of any database object the entity is mapped to.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		#endregion
		#region ClassMapColumn
		/// <summary>
		/// Compared with the value this column (if specified) is mapped to in order to determine
		/// the most derived entity of an entity column value mapping to several entites.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		#endregion
		#region UniqueIndexes
		/// <summary>
		/// The column names that participate in any of the unique indexes that have been 
		/// defined on the corresponding <see cref="System.Data.DataTable"></see>
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// The unique indexes defined on the table that correspond with this map
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// The columns that participate in a given unique index.
		/// </summary>
		/// <param name="uniqueIndex">The index to return the participating columns of
		/// </param>
		/// <returns>The columns that participate in the given unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null rather than an empty array, because UniqueIndexes is empty and no index
			// name can match.
			return null;
		}
		#endregion
		
		#region ExtendedProperties
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		#region Overridden protected methods

		#region GetRelationInfos

		/// <summary>
		/// Dictionary of RelationInfo objects that can be used to get details about relations,
		/// indexed on relation name. 
		/// </summary>
		/// <returns>Dictionary</returns>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 8 matches the eight relations listed in the relations array.
			IDictionary relationInfos = new Hashtable(8);
			relationInfos.Add("CP_CarePlan", new Neo.Core.Util.RelationInfo(Factory, typeof(ListCP_CarePlan), typeof(PatientCP_CarePlan), "CP_CarePlanUid", "CP_CarePlanUid"));
			// Patient and Provider are joined on PersonUid, not on a column named like the foreign
			// key. The PatientUid and ProviderUid values must therefore hold person ids.
			relationInfos.Add("Patient", new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(PatientCP_CarePlan), "PersonUid", "PatientUid"));
			relationInfos.Add("Provider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(PatientCP_CarePlan), "PersonUid", "ProviderUid"));
			relationInfos.Add("Visit", new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientCP_CarePlan), "VisitUid", "VisitUid"));
			// The four child relations use delete rule Cascade. Removing a care plan also removes
			// its care team, goal, health concern and intervention history rows that are loaded in
			// the same DataSet.
			relationInfos.Add("PatientCP_CareTeamPatientCP_CarePlan", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCP_CarePlan), typeof(PatientCP_CareTeam), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relationInfos.Add("PatientCP_GoalHistoryPatientCP_CarePlan", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCP_CarePlan), typeof(PatientCP_GoalHistory), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relationInfos.Add("PatientCP_HealthConcernHistoryPatientCP_CarePlan", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCP_CarePlan), typeof(PatientCP_HealthConcernHistory), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relationInfos.Add("PatientCP_InterventionHistoryPatientCP_CarePlan", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientCP_CarePlan), typeof(PatientCP_InterventionHistory), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			return relationInfos;
		}

		#endregion

		#region GetPkInitializer
		/// <summary>
		/// An implementation of an <see cref="Neo.Core.IPkInitializer"></see> appropriate for
		/// initializing primary keys for this map.
		/// </summary>
		/// <returns>Neo.Core.IPkInitializer</returns>
		public override IPkInitializer GetPkInitializer() {
			// Keys are new GUIDs generated on the client, so a new plan has its
			// PatientCP_CarePlanUid before it is saved. Child rows can reference it right away.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion

		#region WriteBasicSchema
		///<summary>
		///Uses the <see cref="Neo.Core.Map"></see> information to define necessary columns for
		///the corresponding <see cref="System.Data.DataTable"></see> at the 
		///<see cref="Neo.Core.Manager"></see> level. 
		///</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// Columns
			dc = table.Columns.Add("PatientCP_CarePlanUid", typeof(Guid));
			// Unique together with the primary key set below; this is the single-column key that
			// the child relations point at.
			dc.Unique = true;
			// PatientUid and the audit columns below are left with the DataColumn default for
			// nulls. The required check for them is done by IsRequired, not by the schema.
			dc = table.Columns.Add("PatientUid", typeof(Guid));
			dc = table.Columns.Add("ProviderUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("CP_CarePlanUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("CarePlanType", typeof(Int16));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Name", typeof(String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(String));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("VisitUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("IsDelete", typeof(Boolean));
			dc = table.Columns.Add("Inactive", typeof(Boolean));
			dc = table.Columns.Add("CreatedDate", typeof(System.DateTime));
			dc = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			// InactiveDate may be null, while Inactive itself is required. A plan can therefore be
			// flagged inactive with no date recorded.
			dc = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// PKs
			table.PrimaryKey = new DataColumn[] {
				table.Columns["PatientCP_CarePlanUid"],
			};
		}
		#endregion
		#region WriteRelations
		///<summary>
		///Uses the <see cref="Neo.Core.Map"></see> information to initialize
		///the corresponding <see cref="System.Data.DataTable"></see> at the 
		///<see cref="Neo.Core.Manager"></see> level.
		///</summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added only if it does not exist yet and the other table is already
			// in the DataSet. The maps can be written in any order, and whichever table comes
			// second creates the link; calling this twice never adds a duplicate.
			if(table.DataSet.Relations["ListCP_CarePlan*PatientCP_CarePlan.CP_CarePlanUid"] == null && table.DataSet.Tables.Contains("ListCP_CarePlan")) {
				relation = table.DataSet.Relations.Add("ListCP_CarePlan*PatientCP_CarePlan.CP_CarePlanUid", table.DataSet.Tables["ListCP_CarePlan"].Columns["CP_CarePlanUid"], table.DataSet.Tables["PatientCP_CarePlan"].Columns["CP_CarePlanUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a care plan template in the DataSet cascades to the patient care plans
				// that use it.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;		
			}
			if(table.DataSet.Relations["Patient*PatientCP_CarePlan.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
				relation = table.DataSet.Relations.Add("Patient*PatientCP_CarePlan.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Rule None means deleting a loaded Patient or Provider row does not touch the
				// plans that refer to it.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;		
			}
			if(table.DataSet.Relations["Provider*PatientCP_CarePlan.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
				relation = table.DataSet.Relations.Add("Provider*PatientCP_CarePlan.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientCP_CarePlan"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;		
			}
			if(table.DataSet.Relations["Visit*PatientCP_CarePlan.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) {
				relation = table.DataSet.Relations.Add("Visit*PatientCP_CarePlan.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientCP_CarePlan"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull means deleting a Visit detaches its plans instead of removing them,
				// which relies on VisitUid allowing nulls.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;		
			}
			if(table.DataSet.Relations["PatientCP_CarePlan*PatientCP_CareTeam.PatientCP_CarePlanUid"] == null && table.DataSet.Tables.Contains("PatientCP_CareTeam")) {
				relation = table.DataSet.Relations.Add("PatientCP_CarePlan*PatientCP_CareTeam.PatientCP_CarePlanUid", table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientCP_CarePlanUid"], table.DataSet.Tables["PatientCP_CareTeam"].Columns["PatientCP_CarePlanUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;		
			}
			if(table.DataSet.Relations["PatientCP_CarePlan*PatientCP_GoalHistory.PatientCP_CarePlanUid"] == null && table.DataSet.Tables.Contains("PatientCP_GoalHistory")) {
				relation = table.DataSet.Relations.Add("PatientCP_CarePlan*PatientCP_GoalHistory.PatientCP_CarePlanUid", table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientCP_CarePlanUid"], table.DataSet.Tables["PatientCP_GoalHistory"].Columns["PatientCP_CarePlanUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;		
			}
			if(table.DataSet.Relations["PatientCP_CarePlan*PatientCP_HealthConcernHistory.PatientCP_CarePlanUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory")) {
				relation = table.DataSet.Relations.Add("PatientCP_CarePlan*PatientCP_HealthConcernHistory.PatientCP_CarePlanUid", table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientCP_CarePlanUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_CarePlanUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;		
			}
			if(table.DataSet.Relations["PatientCP_CarePlan*PatientCP_InterventionHistory.PatientCP_CarePlanUid"] == null && table.DataSet.Tables.Contains("PatientCP_InterventionHistory")) {
				relation = table.DataSet.Relations.Add("PatientCP_CarePlan*PatientCP_InterventionHistory.PatientCP_CarePlanUid", table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientCP_CarePlanUid"], table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["PatientCP_CarePlanUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;		
			}
		}
		#endregion

		#endregion

		#region HasColumn
		/// <summary>
		/// Indicates wether the property is one of the columns of this map
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive comparison against the columns array. A relation name such as
			// "Patient" is not a column.
			foreach(string column in columns)
			{
				if(column == propName)
					return true;
			}
			return false;
		}
		#endregion
		#region IsRequired
		/// <summary>
		/// Indicates wether the property is required (must be filled out)
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				// These are the non-nullable columns from WriteBasicSchema; the two lists must be
				// changed together.
				case "PatientCP_CarePlanUid":
				case "PatientUid":
				case "IsDelete":
				case "Inactive":
				case "CreatedDate":
				case "CreatedDateTime":
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		#endregion
		#region IsHidden
		/// <summary>
		/// Indicates wether the property is hidden (hide from user)
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		#endregion
		#region IsLargeProperty
		/// <summary>
		/// Indicates wether the property is a large property (text or image database field types)
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		#endregion
		#region GetPropertyMaxSize
		/// <summary>
		/// The size limit for the property (string or array).
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					// Matches the VARCHAR declared for Name; -1 means no limit is set.
					return 100;
			}
			return -1;
		}
		#endregion
		#region GetPropertyScale
		/// <summary>
		/// The decimal scale for the property, if the property is numeric
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		#endregion
		#region GetPropertyPrecision
		/// <summary>
		/// The precision for the property, if the property is numeric
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "CarePlanType":
					// Five digits of precision corresponds to the SMALLINT storage of
					// CarePlanType.
					return 5;
			}
			return -1;
		}
		#endregion
		#region GetPropertyDateTimeBehavior
		/// <summary>
		/// The DateTimeBehavior specified for the property, if the property is a DateTime.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "CreatedDateTime":
					// The two timestamp columns are stored in UTC. Every other DateTime property,
					// including the date-only columns, falls back to ShowDate.
					return Neo.Core.DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
			}
			return Neo.Core.DateTimeBehavior.None;
		}
		#endregion
		#region GetPropertyTypeName
		///<summary>
		///The declared type name for the parameter (independent of database provider)
		///</summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PatientCP_CarePlanUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "CP_CarePlanUid":
					return "UNIQUEIDENTIFIER";
				case "CarePlanType":
					return "SMALLINT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "IsDelete":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "CreatedDate":
					return "DATE";
				case "CreatedDateTime":
					return "DATETIME";
				case "InactiveDate":
					return "DATE";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, whereas GetPropertyType defers to the base class.
					// Callers must only pass names from the columns array.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#region GetPropertyType
		/// <summary>
		/// The declared type for the parameter
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PatientCP_CarePlanUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "CP_CarePlanUid":
					return typeof(System.Guid);
				case "CarePlanType":
					return typeof(Int16);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "VisitUid":
					return typeof(System.Guid);
				case "IsDelete":
					return typeof(System.Boolean);
				case "Inactive":
					return typeof(System.Boolean);
				case "CreatedDate":
					// The date-only columns surface as NeoDate rather than DateTime, so they carry
					// no time component.
					return typeof(Neo.Core.NeoDate);
				case "CreatedDateTime":
					return typeof(System.DateTime);
				case "InactiveDate":
					return typeof(Neo.Core.NeoDate);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		#endregion
		#region GetPropertyRelationInfo
		///<summary>
		///If the property in question is foreign key, RelationInfo about the
		///relation it implies.
		///</summary>
		///<param name="propName">The property to get relation info about</param>
		///<returns>Neo.Core.Util.RelationInfo</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "CP_CarePlanUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCP_CarePlan), typeof(PatientCP_CarePlan), "CP_CarePlanUid", "CP_CarePlanUid");
				case "PatientUid":
					// Repeats the join from GetRelationInfos; the two must stay in step, or
					// foreign-key lookups and relation navigation will disagree.
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(PatientCP_CarePlan), "PersonUid", "PatientUid");
				case "ProviderUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(PatientCP_CarePlan), "PersonUid", "ProviderUid");
				case "VisitUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientCP_CarePlan), "VisitUid", "VisitUid");
				default:
					return null;
			}
		}
		#endregion
		#region GetXmlPropertyRootName
		/// <summary>
		/// Gets the name of the root element for this property when rendered as xml.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so XML rendering by property root name is not supported for
			// this entity.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

	}
}
