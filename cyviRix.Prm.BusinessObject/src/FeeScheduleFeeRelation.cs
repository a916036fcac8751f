/*
 * Maps the FeeScheduleFee entity onto a 31-column table and gives typed access to its rows.
 * FeeScheduleFeeMap holds the metadata: column names, CLR and SQL types, required flags,
 * precision, the five named relations, and the DataTable schema and DataSet relations it writes.
 * FeeScheduleFeeFactory and FeeScheduleFeeRelation add no logic of their own; their methods hand
 * arguments to a Neo base member and mostly cast the untyped result to
 * IEntityObjectList<FeeScheduleFee>. The map's arrays and switch statements repeat the same column
 * names, so adding or renaming a column means editing the arrays, WriteBasicSchema and each
 * per-property switch that should know it.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	/// <summary>
	/// Wraps one named relation of an owning entity and turns its members into typed lists; each
	/// list method creates a new empty list through ObjectContext.EntityMapFactory and then lets a
	/// base helper fill it, so each call returns a separate list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public	class FeeScheduleFeeRelation : ObjectRelationBase<FeeScheduleFee>
	{
		/// <summary>
		/// Takes only the owner and the relation name; update and delete rules are left to the base
		/// constructor.
		/// </summary>
		public FeeScheduleFeeRelation(IEntityObject eo, string aRelation):
					 				base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same as above but also passes explicit update and delete rules, such as the Rule.None
		/// and Rule.Cascade pair FeeScheduleFeeMap uses for its child link.
		/// </summary>
		public FeeScheduleFeeRelation(IEntityObject eo, string aRelation, Rule updateRule,
						Rule deleteRule):
					 				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The list is created here and filled by the base helper, so nothing from an earlier call
		/// is reused and whatever the helper does to it affects only this result.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> GetReadOnlyList()
		{
			IEntityObjectList<FeeScheduleFee> aEolist = ObjectContext.EntityMapFactory.CreateEntityList<FeeScheduleFee>();

			CopyToListAndMakeReadOnly(aEolist);

			return aEolist;
		}

		/// <summary>
		/// Sorts by one property name in the given direction; the name is passed through with no
		/// check here, so validation is left to the base sort.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<FeeScheduleFee> aEolist = ObjectContext.EntityMapFactory.CreateEntityList<FeeScheduleFee>();

			CopyToListAndSort(aEolist, propName, dir);

			return aEolist;
		}

		/// <summary>
		/// Multi-key overload: all names in propertyNames share the single direction dir.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<FeeScheduleFee> aEolist = ObjectContext.EntityMapFactory.CreateEntityList<FeeScheduleFee>();

			CopyToListAndSort(aEolist, propertyNames, dir);

			return aEolist;
		}

		/// <summary>
		/// Takes a non-generic IComparer, so the comparer receives the elements as object and must
		/// cast them itself.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<FeeScheduleFee> aEolist = ObjectContext.EntityMapFactory.CreateEntityList<FeeScheduleFee>();

			CopyToListAndSort(aEolist, comparer);

			return aEolist;
		}

		/// <summary>
		/// Declared with new, so it hides rather than overrides base.Find: a caller holding this
		/// object through an ObjectRelationBase reference gets the untyped base result instead.
		/// </summary>
		public new IEntityObjectList<FeeScheduleFee> Find(string qualifierFormat, params object[] parameters)
		{
			// The explicit cast throws InvalidCastException if the base returns a non-null list
			// that does not implement IEntityObjectList<FeeScheduleFee>.
			return (IEntityObjectList<FeeScheduleFee>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Looks up and creates FeeScheduleFee objects in one ObjectContext, keyed by the Guid primary
	/// key FeeScheduleFeeUid; the string-qualifier methods build a Qualifier with Qualifier.Format
	/// and reuse the Qualifier-based base lookups.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public	class FeeScheduleFeeFactory : ObjectFactoryTable<FeeScheduleFee>
	{
		public FeeScheduleFeeFactory(ObjectContext context):base(context)
		{
		}

		/// <summary>
		/// Thin pass-through to the base member; no argument checks happen here.
		/// </summary>
		public FeeScheduleFee CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to base.ReloadObject rather than to a replace operation; the key is passed
		/// through as given.
		/// </summary>
		public FeeScheduleFee ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public FeeScheduleFee FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns the base result without a cast; the string overload below funnels into the same
		/// base.Find call.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Formatting happens before any query: qualifierFormat and parameters become a Qualifier
		/// object, which then goes through the same base.Find as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through base.FindStoredProcedure; the cast
		/// throws InvalidCastException if the base returns a non-null list of another type.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<FeeScheduleFee>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Casts the base result like the other list lookups; no qualifier or limit is applied
		/// here.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> FindAllObjects()
		{
			return (IEntityObjectList<FeeScheduleFee>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other lookups this goes through base.Context.ReplaceEntityList rather than a
		/// factory base member, passing the procedure name and arguments unchanged.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<FeeScheduleFee>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// limit is passed on unchanged with the formatted qualifier; this method puts no range
		/// check on it, so zero or a negative value reaches the base as is.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<FeeScheduleFee>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static metadata for the FeeScheduleFee table. The arrays are static readonly fields, so
	/// every map instance shares them; writing into an array returned by Columns or Attributes
	/// changes it for all instances, since readonly protects only the reference.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public	class FeeScheduleFeeMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entity objects in a typed EntityObjectList&lt;FeeScheduleFee&gt;;
		/// a null list yields an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FeeScheduleFee> aBoList = new EntityObjectList<FeeScheduleFee>();

			if (list != null)
				aBoList.AddRange(list);

			return aBoList;
		}

		public override Type ObjectType { get { return typeof(FeeScheduleFee); } }
		public override Type ObjectTypeList {get {return typeof(EntityObjectList<FeeScheduleFee>); }}
		public override string TableName { get {return "FeeScheduleFee";}}
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get {return relations;}}
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get {return false;} }
		public override bool IsUDFView { get {return false;}}
		public override bool CustomUpdateCommand { get {return false;}}
		public override bool CustomInsertCommand { get {return false;}}
		public override bool CustomDeleteCommand { get {return false;}}
		public override string DatabaseSuffix {get {return "";}}
		public override string ClassMapColumn { get {return null;}}		
		public override string [] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, known or not; with UniqueIndexes empty, callers receive
		/// null here rather than an empty array.
		/// </summary>
		public override string [] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Single-column key; WriteBasicSchema marks the same column Unique and sets it as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"FeeScheduleFeeUid"};
		/// <summary>
		/// columns and attributes hold the same 31 names in the same order, which is also the order
		/// WriteBasicSchema adds them; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"FeeScheduleFeeUid","FeeSchedulePeriodUid","Fee","IsInsurancePlanPhysician","IsInsurancePlanOther","FixedCopayAmount","ProcedureUid","InsurancePercent","Inactive","UserDefined","GlobalPeriodDays","LastModifiedDate","LastModifiedByUid","MultiplyUnits","ContractTypeCodeUid","Notes","PayorPlanSetUid","FamilyPlanning","UseProcedureTaxableOption","TaxableOption","UseAlternateInsurancePlan","UseBillTimeRule","BillTimeRuleUid","BillTimeRuleConfigData","UseFeeScheduleRule","BillFeeRuleUid","BillFeeRuleConfigData","BillTransportationRuleConfigData","UseTransportationRule","DoNotClaim","ModifierRequired"};
		private static readonly string[] attributes = new string[]{"FeeScheduleFeeUid","FeeSchedulePeriodUid","Fee","IsInsurancePlanPhysician","IsInsurancePlanOther","FixedCopayAmount","ProcedureUid","InsurancePercent","Inactive","UserDefined","GlobalPeriodDays","LastModifiedDate","LastModifiedByUid","MultiplyUnits","ContractTypeCodeUid","Notes","PayorPlanSetUid","FamilyPlanning","UseProcedureTaxableOption","TaxableOption","UseAlternateInsurancePlan","UseBillTimeRule","BillTimeRuleUid","BillTimeRuleConfigData","UseFeeScheduleRule","BillFeeRuleUid","BillFeeRuleConfigData","BillTransportationRuleConfigData","UseTransportationRule","DoNotClaim","ModifierRequired"};
		/// <summary>
		/// Relation names, not column names; they are the keys GetRelationInfos adds, so the two
		/// lists must stay in step.
		/// </summary>
		private static readonly string[] relations = new string[]{"FeeSchedulePeriod","BillTimeRule","ContractTypeCode","Procedure","GarvivexFeeScheduleFeeFeeScheduleFee"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps returns this null field rather than an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds a new Hashtable on each call with one entry per name in relations. The first four
		/// entries name another type as parent and FeeScheduleFee as child, linked on the foreign
		/// key column of the same name on both sides; the last entry reverses the direction.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 5 matches the five entries added below; Hashtable.Add throws on a duplicate
			// key, so each relation name may appear only once.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(5);

			relationInfos.Add("FeeSchedulePeriod", new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(FeeScheduleFee), "FeeSchedulePeriodUid", "FeeSchedulePeriodUid"));			
			relationInfos.Add("BillTimeRule", new RelationInfo(Factory, typeof(ListBillTimeRule), typeof(FeeScheduleFee), "BillTimeRuleUid", "BillTimeRuleUid"));			
			relationInfos.Add("ContractTypeCode", new RelationInfo(Factory, typeof(ListContractTypeCode), typeof(FeeScheduleFee), "ContractTypeCodeUid", "ContractTypeCodeUid"));			
			relationInfos.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(FeeScheduleFee), "ProcedureUid", "ProcedureUid"));			
			// FeeScheduleFee is the parent here, with Rule.None on update and Rule.Cascade on
			// delete passed explicitly; the four entries above pass no rules.
			relationInfos.Add("GarvivexFeeScheduleFeeFeeScheduleFee", new RelationInfo(Factory, typeof(FeeScheduleFee), typeof(GarvivexFeeScheduleFee), "FeeScheduleFeeUid", "FeeScheduleFeeUid", Rule.None, Rule.Cascade));			

			return relationInfos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, so no initializer state is shared
		/// between calls.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds the 31 columns in the order of the columns array, with the CLR types
		/// GetPropertyType reports. The 13 columns given AllowDBNull here are exactly those
		/// IsRequired reports false for; the other 18 are the required ones, so the two lists must
		/// be changed together.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column is made Unique here and becomes the primary key only after every
			// column exists.
			DataColumn col = table.Columns.Add("FeeScheduleFeeUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("FeeSchedulePeriodUid", typeof(System.Guid));
			col = table.Columns.Add("Fee", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsInsurancePlanPhysician", typeof(System.Boolean));
			col = table.Columns.Add("IsInsurancePlanOther", typeof(System.Boolean));
			col = table.Columns.Add("FixedCopayAmount", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			col = table.Columns.Add("InsurancePercent", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("GlobalPeriodDays", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MultiplyUnits", typeof(System.Boolean));
			col = table.Columns.Add("ContractTypeCodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayorPlanSetUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FamilyPlanning", typeof(System.Boolean));
			col = table.Columns.Add("UseProcedureTaxableOption", typeof(System.Boolean));
			col = table.Columns.Add("TaxableOption", typeof(System.Int16));
			col = table.Columns.Add("UseAlternateInsurancePlan", typeof(System.Boolean));
			col = table.Columns.Add("UseBillTimeRule", typeof(System.Boolean));
			col = table.Columns.Add("BillTimeRuleUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("BillTimeRuleConfigData", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UseFeeScheduleRule", typeof(System.Boolean));
			col = table.Columns.Add("BillFeeRuleUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("BillFeeRuleConfigData", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BillTransportationRuleConfigData", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UseTransportationRule", typeof(System.Boolean));
			col = table.Columns.Add("DoNotClaim", typeof(System.Boolean));
			col = table.Columns.Add("ModifierRequired", typeof(System.Boolean));

			// Set last, once FeeScheduleFeeUid is in place; a DataTable primary key must refer to
			// columns of that same table.
			table.PrimaryKey = new DataColumn[]{table.Columns["FeeScheduleFeeUid"]};
		}

		/// <summary>
		/// Adds up to five DataSet relations. It reads table.DataSet, so the table must already
		/// belong to a DataSet. Each relation is named Parent*Child.Column and is added only when
		/// no relation of that name exists yet and the other table is already in the DataSet; for
		/// example, if ListProcedure is not loaded, the ProcedureUid relation is skipped.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The name check avoids the DuplicateNameException that DataRelationCollection.Add
			// throws for a repeated name; the column lookups use the table named FeeScheduleFee in
			// the DataSet, not the table argument.
			if (table.DataSet.Relations["FeeSchedulePeriod*FeeScheduleFee.FeeSchedulePeriodUid"] == null && table.DataSet.Tables.Contains("FeeSchedulePeriod"))
			{
				DataRelation relFeeSchedulePeriod = table.DataSet.Relations.Add("FeeSchedulePeriod*FeeScheduleFee.FeeSchedulePeriodUid", table.DataSet.Tables["FeeSchedulePeriod"].Columns["FeeSchedulePeriodUid"], table.DataSet.Tables["FeeScheduleFee"].Columns["FeeSchedulePeriodUid"]);
				// Cascade on both rules: changing a period row's FeeSchedulePeriodUid in the
				// DataSet updates its fee rows, and deleting the period row deletes them.
				relFeeSchedulePeriod.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relFeeSchedulePeriod.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListBillTimeRule*FeeScheduleFee.BillTimeRuleUid"] == null && table.DataSet.Tables.Contains("ListBillTimeRule"))
			{
				DataRelation relBillTimeRule = table.DataSet.Relations.Add("ListBillTimeRule*FeeScheduleFee.BillTimeRuleUid", table.DataSet.Tables["ListBillTimeRule"].Columns["BillTimeRuleUid"], table.DataSet.Tables["FeeScheduleFee"].Columns["BillTimeRuleUid"]);
				// Rule.None for the lookup-list parents: editing or deleting a parent row takes no
				// cascading action on the fee rows.
				relBillTimeRule.ChildKeyConstraint.UpdateRule = Rule.None;
				relBillTimeRule.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListContractTypeCode*FeeScheduleFee.ContractTypeCodeUid"] == null && table.DataSet.Tables.Contains("ListContractTypeCode"))
			{
				DataRelation relContractTypeCode = table.DataSet.Relations.Add("ListContractTypeCode*FeeScheduleFee.ContractTypeCodeUid", table.DataSet.Tables["ListContractTypeCode"].Columns["ContractTypeCodeUid"], table.DataSet.Tables["FeeScheduleFee"].Columns["ContractTypeCodeUid"]);
				relContractTypeCode.ChildKeyConstraint.UpdateRule = Rule.None;
				relContractTypeCode.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListProcedure*FeeScheduleFee.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				DataRelation relProcedure = table.DataSet.Relations.Add("ListProcedure*FeeScheduleFee.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["FeeScheduleFee"].Columns["ProcedureUid"]);
				relProcedure.ChildKeyConstraint.UpdateRule = Rule.None;
				relProcedure.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Reversed direction: FeeScheduleFee is the parent, so the existence check is on the
			// child table GarvivexFeeScheduleFee.
			if (table.DataSet.Relations["FeeScheduleFee*GarvivexFeeScheduleFee.FeeScheduleFeeUid"] == null && table.DataSet.Tables.Contains("GarvivexFeeScheduleFee"))
			{
				DataRelation relFeeScheduleFeeGarvivexFeeScheduleFeeFeeScheduleFee = table.DataSet.Relations.Add("FeeScheduleFee*GarvivexFeeScheduleFee.FeeScheduleFeeUid", table.DataSet.Tables["FeeScheduleFee"].Columns["FeeScheduleFeeUid"], table.DataSet.Tables["GarvivexFeeScheduleFee"].Columns["FeeScheduleFeeUid"]);
				relFeeScheduleFeeGarvivexFeeScheduleFeeFeeScheduleFee.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a fee cascades to its GarvivexFeeScheduleFee child rows, matching the
				// Rule.Cascade delete rule declared for the same link in GetRelationInfos.
				relFeeScheduleFeeGarvivexFeeScheduleFeeFeeScheduleFee.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive ordinal search of columns: "Fee" returns true, while "fee" and
		/// relation names such as "Procedure" return false, and a null propName never matches.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string colName in columns) 
			{
    			if (colName == propName)
    			{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Required properties are the key, the period and procedure foreign keys,
		/// LastModifiedDate, UserDefined, TaxableOption and every Boolean column; any name not
		/// listed, including unknown or null names, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "FeeScheduleFeeUid":
					return true;
				case "FeeSchedulePeriodUid":
					return true;
				case "IsInsurancePlanPhysician":
					return true;
				case "IsInsurancePlanOther":
					return true;
				case "ProcedureUid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "MultiplyUnits":
					return true;
				case "FamilyPlanning":
					return true;
				case "UseProcedureTaxableOption":
					return true;
				case "TaxableOption":
					return true;
				case "UseAlternateInsurancePlan":
					return true;
				case "UseBillTimeRule":
					return true;
				case "UseFeeScheduleRule":
					return true;
				case "UseTransportationRule":
					return true;
				case "DoNotClaim":
					return true;
				case "ModifierRequired":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Only a default branch, so no property is hidden; IsLargeProperty below works the same
		/// way, matching the empty largeProperties array.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: 
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: 
					return false;
			}
		}

		/// <summary>
		/// Returns -1 for every name, the TEXT columns included; GetPropertyScale below does the
		/// same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default: 
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: 
					return -1;
			}
		}
		/// <summary>
		/// Precision is given only for the numeric columns and matches their SQL types: 19 for
		/// MONEY, 5 for SMALLINT, 3 for TINYINT and 10 for INTEGER; every other name, Guid and
		/// Boolean columns included, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Fee":
					return 19;
				case "FixedCopayAmount":
					return 19;
				case "InsurancePercent":
					return 5;
				case "UserDefined":
					return 3;
				case "GlobalPeriodDays":
					return 10;
				case "TaxableOption":
					return 5;
				default: 
					return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so LastModifiedDate gets the same result as
		/// any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default: 
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// SQL type names for the 31 columns; unlike GetPropertyType, an unknown name throws here
		/// instead of falling back to a base lookup.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "FeeScheduleFeeUid":
					return "UNIQUEIDENTIFIER";
				case "FeeSchedulePeriodUid":
					return "UNIQUEIDENTIFIER";
				case "Fee":
					return "MONEY";
				case "IsInsurancePlanPhysician":
					return "BIT";
				case "IsInsurancePlanOther":
					return "BIT";
				case "FixedCopayAmount":
					return "MONEY";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "InsurancePercent":
					return "SMALLINT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "GlobalPeriodDays":
					return "INTEGER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "MultiplyUnits":
					return "BIT";
				case "ContractTypeCodeUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "PayorPlanSetUid":
					return "UNIQUEIDENTIFIER";
				case "FamilyPlanning":
					return "BIT";
				case "UseProcedureTaxableOption":
					return "BIT";
				case "TaxableOption":
					return "SMALLINT";
				case "UseAlternateInsurancePlan":
					return "BIT";
				case "UseBillTimeRule":
					return "BIT";
				case "BillTimeRuleUid":
					return "UNIQUEIDENTIFIER";
				case "BillTimeRuleConfigData":
					return "TEXT";
				case "UseFeeScheduleRule":
					return "BIT";
				case "BillFeeRuleUid":
					return "UNIQUEIDENTIFIER";
				case "BillFeeRuleConfigData":
					return "TEXT";
				case "BillTransportationRuleConfigData":
					return "TEXT";
				case "UseTransportationRule":
					return "BIT";
				case "DoNotClaim":
					return "BIT";
				case "ModifierRequired":
					return "BIT";
				// Relation names such as "Procedure" are not columns and end up here too.
				default: 
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types for the 31 columns, the same types WriteBasicSchema gives the DataTable
		/// columns.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "FeeScheduleFeeUid":
					return typeof(System.Guid);
				case "FeeSchedulePeriodUid":
					return typeof(System.Guid);
				case "Fee":
					return typeof(System.Decimal);
				case "IsInsurancePlanPhysician":
					return typeof(System.Boolean);
				case "IsInsurancePlanOther":
					return typeof(System.Boolean);
				case "FixedCopayAmount":
					return typeof(System.Decimal);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "InsurancePercent":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "GlobalPeriodDays":
					return typeof(System.Int32);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "MultiplyUnits":
					return typeof(System.Boolean);
				case "ContractTypeCodeUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(System.String);
				case "PayorPlanSetUid":
					return typeof(System.Guid);
				case "FamilyPlanning":
					return typeof(System.Boolean);
				case "UseProcedureTaxableOption":
					return typeof(System.Boolean);
				case "TaxableOption":
					return typeof(System.Int16);
				case "UseAlternateInsurancePlan":
					return typeof(System.Boolean);
				case "UseBillTimeRule":
					return typeof(System.Boolean);
				case "BillTimeRuleUid":
					return typeof(System.Guid);
				case "BillTimeRuleConfigData":
					return typeof(System.String);
				case "UseFeeScheduleRule":
					return typeof(System.Boolean);
				case "BillFeeRuleUid":
					return typeof(System.Guid);
				case "BillFeeRuleConfigData":
					return typeof(System.String);
				case "BillTransportationRuleConfigData":
					return typeof(System.String);
				case "UseTransportationRule":
					return typeof(System.Boolean);
				case "DoNotClaim":
					return typeof(System.Boolean);
				case "ModifierRequired":
					return typeof(System.Boolean);
				// Names not listed, relation names included, are passed to the base map, so this
				// method does not throw for them itself.
				default: 
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the four outgoing foreign key columns resolve to a relation; the child link to
		/// GarvivexFeeScheduleFee and the unlinked Guid columns such as PayorPlanSetUid and
		/// BillFeeRuleUid return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Each call returns a new RelationInfo built with the same arguments as the matching
			// GetRelationInfos entry, looked up here by the foreign key column instead of the
			// relation name.
			switch(propName)
			{
				case "FeeSchedulePeriodUid":
					return new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(FeeScheduleFee), "FeeSchedulePeriodUid", "FeeSchedulePeriodUid");
				case "BillTimeRuleUid":
					return new RelationInfo(Factory, typeof(ListBillTimeRule), typeof(FeeScheduleFee), "BillTimeRuleUid", "BillTimeRuleUid");
				case "ContractTypeCodeUid":
					return new RelationInfo(Factory, typeof(ListContractTypeCode), typeof(FeeScheduleFee), "ContractTypeCodeUid", "ContractTypeCodeUid");
				case "ProcedureUid":
					return new RelationInfo(Factory, typeof(ListProcedure), typeof(FeeScheduleFee), "ProcedureUid", "ProcedureUid");
				default : 
					return null;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every call throws ApplicationException whatever
		/// propName is.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: 
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
