/*
 * Describes a read-only database view of superbill scrub rows to the Neo entity framework, and
 * gives typed access to its rows. ViewSuperbillScrubMap holds the metadata: table name, 54
 * columns, a three-column key, nullability, SQL types, sizes, and links to FinancialCenter and
 * ARContext. ViewSuperbillScrubFactory loads rows by that key, by qualifier, or through stored
 * procedures. ViewSuperbillScrubRelation turns the objects reached through a named relation into
 * typed lists. The map's column arrays, its DataTable schema and its switch statements all use the
 * same property names, so a rename or a new column has to change every one of them together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper for the objects one entity reaches through a named relation. Every list method
	/// creates a new list from the context's entity map factory and has the base class fill it, so
	/// each call returns its own list instance.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillScrubRelation : ObjectRelationBase<ViewSuperbillScrub>
	{
		public ViewSuperbillScrubRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}

		/// <summary>
		/// Passes the System.Data update and delete rules to the base along with the owning entity
		/// and relation name.
		/// </summary>
		public ViewSuperbillScrubRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}
		
		/// <summary>
		/// The base class fills the new list and marks it read-only. Because the list is allocated
		/// per call, a list returned earlier is not the object this call fills.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrub> GetReadOnlyList()
		{
			IEntityObjectList<ViewSuperbillScrub> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrub>();
			CopyToListAndMakeReadOnly(list);
			return list;
			
		}
	
		/// <summary>
		/// Sorts on one property name in the given direction. GetSortedList(string[]) handles a
		/// multi-property order.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrub> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillScrub> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrub>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewSuperbillScrub> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillScrub> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrub>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Takes a non-generic IComparer, so the comparer receives the related objects as plain
		/// object arguments.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrub> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSuperbillScrub> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrub>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// The base Find returns an untyped result. The cast throws InvalidCastException if that
		/// result is not an IEntityObjectList of this view type.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrub> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewSuperbillScrub>)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Loads rows of the view. The key lookups pack their arguments into an object array in the
	/// order and types of the map's pkcolumns: SuperbillUid (Guid), LastFollowupModifiedByUid
	/// (Guid), LastFollowupAll (Int64).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillScrubFactory: ObjectFactoryView<ViewSuperbillScrub>
	{
		public ViewSuperbillScrubFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Hands the same three-value key to the base ReloadObject rather than to FindObject. Keep
		/// the argument order in step with pkcolumns.
		/// </summary>
		public ViewSuperbillScrub ReplaceObject(System.Guid arg0, System.Guid arg1, Int64 arg2)
		{
			return base.ReloadObject(new object[] {arg0, arg1, arg2});
		}
		/// <summary>
		/// Example: FindObject(sbUid, userUid, 7) builds the key {sbUid, userUid, 7} and returns
		/// whatever the base lookup yields for it.
		/// </summary>
		public ViewSuperbillScrub FindObject(System.Guid arg0, System.Guid arg1, Int64 arg2)
		{
			return base.FindObject(new object[] {arg0, arg1, arg2});
		}
		
		public IEntityObjectList<ViewSuperbillScrub> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and its parameters. The
		/// query then takes the same path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrub> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure with the given arguments,
		/// then casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrub> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillScrub>)this.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewSuperbillScrub> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillScrub>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other methods, this one goes through the context's ReplaceEntityList rather
		/// than a base factory method.
		/// </summary>
		public IEntityObjectList<ViewSuperbillScrub> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillScrub>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	/// <summary>
	/// Static metadata for the view. All instances share the static arrays and dictionary declared
	/// at the end of the class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillScrubMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list, not an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewSuperbillScrub> entityList = new EntityObjectList<ViewSuperbillScrub>();
			if (list != null)
				entityList.AddRange(list);

			return entityList;
		}
	
		public override Type ObjectType
		{
			get { return typeof(ViewSuperbillScrub); }
		}
		public override Type ObjectTypeList
		{
			get	{ return typeof(EntityObjectList<ViewSuperbillScrub>); }
		}
		public override string TableName
		{
			get { return "ViewSuperbillScrub"; }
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
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView
		{
			// Marks this map as a view, not a table.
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
			get { return @""; }
		}
		/// <summary>
		/// Returns null, which matches the null classMaps field.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for any index name. This fits the empty uniqueindexes array, which has no
		/// names to look up.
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
		/// Builds two entries keyed by the same names as the relations array. "FinancialCenter" has
		/// FinancialCenter as parent and this view as child, joined on FinancialCenterUid.
		/// "ARContextSuperbill" has this view as parent and ARContext as child, joined on
		/// SuperbillUid, with Rule.None for both update and delete. The Hashtable capacity of 2
		/// matches the two entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(2);
			infos.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillScrub), "FinancialCenterUid", "FinancialCenterUid"));
			infos.Add("ARContextSuperbill", new RelationInfo(Factory, typeof(ViewSuperbillScrub), typeof(ARContext), "SuperbillUid", "SuperbillUid", Rule.None, Rule.None));
			return infos;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Adds the columns in the same order as the columns array. Each AllowDBNull line changes
		/// only the column added just before it. The thirteen columns with no such line are the
		/// same thirteen that IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		DataColumn col;
			col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			col = table.Columns.Add("ExternalID", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));
			col = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
			col = table.Columns.Add("ServiceDateEnd", typeof(System.DateTime));
			col = table.Columns.Add("TotalCharge", typeof(decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("FirstFiledDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastFiledDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("PatientName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("ClaimingProviderName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("ReferingProviderName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillStatusName", typeof(string));
			col = table.Columns.Add("ServiceSiteName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("AccountUid", typeof(System.Guid));
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("VisitDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("VisitIsCompleted", typeof(System.Boolean));
				col.AllowDBNull = true;
			col = table.Columns.Add("ClaimPaper", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("IsPosted", typeof(System.Boolean));
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("FinancialCenterName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("InsuranceOrder", typeof(System.Int32));
				col.AllowDBNull = true;
			col = table.Columns.Add("MaxPostingDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("MinPostingDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("ABN", typeof(System.Boolean));
			col = table.Columns.Add("InsuranceLevelName", typeof(string));
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			col = table.Columns.Add("AccountResponsiblePartyName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("ValidationErrors", typeof(string));
			col = table.Columns.Add("Errors", typeof(System.Int32));
				col.AllowDBNull = true;
			col = table.Columns.Add("Warnings", typeof(System.Int32));
				col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("LockUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("LockedByUserName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("LockedByHostName", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("LockedDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("LockedDateStart", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("ArpTotalAuthorizationAmount", typeof(decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("LiabilityBalance", typeof(decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastFollowupModifiedByUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastFollowupModifiedDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastFollowupByUser", typeof(System.Int64));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastFollowupAll", typeof(System.Int64));
				col.AllowDBNull = true;
			col = table.Columns.Add("MaxFollowupModifiedDate", typeof(System.DateTime));
				col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillProcedureCount", typeof(System.Int32));
				col.AllowDBNull = true;
			col = table.Columns.Add("TotalPayment", typeof(decimal));
				col.AllowDBNull = true;
			col = table.Columns.Add("EligibilityStatusCode", typeof(System.Int16));
				col.AllowDBNull = true;

			// The key is composite, so one SuperbillUid can appear in several rows that differ
			// only in their follow-up values. Example: (sb1, userA, 3) and (sb1, userA, 4) can
			// both be present.
			table.PrimaryKey = new DataColumn[3] {table.Columns["SuperbillUid"], table.Columns["LastFollowupModifiedByUid"], table.Columns["LastFollowupAll"]};
			// Assigning PrimaryKey makes ADO.NET mark the key columns as non-nullable. These two
			// lines must come after that assignment so the two follow-up key columns can hold
			// DBNull again; placed before it, they would be overridden.
			table.Columns["LastFollowupModifiedByUid"].AllowDBNull = true;
			table.Columns["LastFollowupAll"].AllowDBNull = true;
		}
		/// <summary>
		/// Requires the table to belong to a DataSet that also holds a table named
		/// "ViewSuperbillScrub", because the columns are looked up by that name, not through the
		/// table argument. A relation is added only when no relation of that name exists and the
		/// other table is loaded. Calling this again, or calling it without FinancialCenter or
		/// ARContext in the DataSet, adds nothing for the missing side.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
		DataRelation rel;
			if (table.DataSet.Relations["FinancialCenter*ViewSuperbillScrub.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				rel = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillScrub.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillScrub"].Columns["FinancialCenterUid"]);
				// Rule.None keeps ADO.NET from cascading changes to parent key values or deleting
				// child rows when parent rows change.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewSuperbillScrub*ARContext.SuperbillUid"] == null && table.DataSet.Tables.Contains("ARContext"))
			{
				// Names follow the "Parent*Child.Column" pattern, and here this view is the parent
				// of ARContext through SuperbillUid.
				rel = table.DataSet.Relations.Add("ViewSuperbillScrub*ARContext.SuperbillUid", table.DataSet.Tables["ViewSuperbillScrub"].Columns["SuperbillUid"], table.DataSet.Tables["ARContext"].Columns["SuperbillUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Does a linear, case-sensitive scan over the 54 names. A null or unknown name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				if (name == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Exactly thirteen names return true. Any other name returns false, including the three
		/// key columns other than SuperbillUid and names that are not columns at all.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid":
					return true;
				case "PatientUid":
					return true;
				case "SuperbillStatusUid":
					return true;
				case "ServiceDateStart":
					return true;
				case "ServiceDateEnd":
					return true;
				case "SuperbillStatusName":
					return true;
				case "AccountUid":
					return true;
				case "ClaimPaper":
					return true;
				case "IsPosted":
					return true;
				case "ABN":
					return true;
				case "InsuranceLevelName":
					return true;
				case "AccountResponsiblePartyUid":
					return true;
				case "ValidationErrors":
					return true;
			}
			return false;

		}
		
		/// <summary>
		/// The switch has no cases, so every property is reported as visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		/// <summary>
		/// Always returns false, which is consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Only string columns have sizes here. Example: "PatientName" gives 225, while "Notes"
		/// (TEXT) and "TotalCharge" fall through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "PatientName":
					return 225;
				case "RenderingProviderName":
					return 250;
				case "ClaimingProviderName":
					return 250;
				case "ReferingProviderName":
					return 250;
				case "SuperbillStatusName":
					return 50;
				case "ServiceSiteName":
					return 50;
				case "FinancialCenterName":
					return 255;
				case "InsuranceLevelName":
					return 10;
				case "AccountResponsiblePartyName":
					return 225;
				case "ValidationErrors":
					return 6;
				case "LockedByUserName":
					return 225;
				case "LockedByHostName":
					return 256;
			}
			return -1; // signals that unconstrained or unsupported
		}
		/// <summary>
		/// No column has a scale entry, so even the MONEY columns return -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1; // signals that unconstrained or unsupported
		}
		/// <summary>
		/// MONEY columns give 19, INTEGER columns give 10 and the SMALLINT column gives 5. The
		/// BIGINT follow-up columns and all non-numeric columns give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "TotalCharge":
					return 19;
				case "InsuranceOrder":
					return 10;
				case "Errors":
					return 10;
				case "Warnings":
					return 10;
				case "ArpTotalAuthorizationAmount":
					return 19;
				case "LiabilityBalance":
					return 19;
				case "AssignedLiabilityBalance":
					return 19;
				case "SuperbillProcedureCount":
					return 10;
				case "TotalPayment":
					return 19;
				case "EligibilityStatusCode":
					return 5;
			}
			return -1; // signals that unconstrained or unsupported
		}

		/// <summary>
		/// Local is returned for exactly the four columns typed DATETIME in GetPropertyTypeName.
		/// The DATE columns return None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LockedDate":
				return DateTimeBehavior.Local;
			case "LockedDateStart":
				return DateTimeBehavior.Local;
			case "LastFollowupModifiedDate":
				return DateTimeBehavior.Local;
			case "MaxFollowupModifiedDate":
				return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Covers all 54 columns. Any other name, including null, throws ApplicationException,
		/// whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceDateStart":
					return "DATE";
				case "ServiceDateEnd":
					return "DATE";
				case "TotalCharge":
					return "MONEY";
				case "FirstFiledDate":
					return "DATE";
				case "LastFiledDate":
					return "DATE";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "PatientName":
					return "VARCHAR";
				case "RenderingProviderName":
					return "VARCHAR";
				case "ClaimingProviderName":
					return "VARCHAR";
				case "ReferingProviderName":
					return "VARCHAR";
				case "SuperbillStatusName":
					return "VARCHAR";
				case "ServiceSiteName":
					return "VARCHAR";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDate":
					return "DATE";
				case "VisitIsCompleted":
					return "BIT";
				case "ClaimPaper":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "IsPosted":
					return "BIT";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterName":
					return "VARCHAR";
				case "InsuranceOrder":
					return "INTEGER";
				case "MaxPostingDate":
					return "DATE";
				case "MinPostingDate":
					return "DATE";
				case "ABN":
					return "BIT";
				case "InsuranceLevelName":
					return "VARCHAR";
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyName":
					return "VARCHAR";
				case "ValidationErrors":
					return "VARCHAR";
				case "Errors":
					return "INTEGER";
				case "Warnings":
					return "INTEGER";
				case "Notes":
					return "TEXT";
				case "LockUid":
					return "UNIQUEIDENTIFIER";
				case "LockedByUserName":
					return "VARCHAR";
				case "LockedByHostName":
					return "VARCHAR";
				case "LockedDate":
					return "DATETIME";
				case "LockedDateStart":
					return "DATETIME";
				case "ArpTotalAuthorizationAmount":
					return "MONEY";
				case "LiabilityBalance":
					return "MONEY";
				case "AssignedLiabilityBalance":
					return "MONEY";
				case "LastFollowupModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastFollowupModifiedDate":
					return "DATETIME";
				case "LastFollowupByUser":
					return "BIGINT";
				case "LastFollowupAll":
					return "BIGINT";
				case "MaxFollowupModifiedDate":
					return "DATETIME";
				case "SuperbillProcedureCount":
					return "INTEGER";
				case "TotalPayment":
					return "MONEY";
				case "EligibilityStatusCode":
					return "SMALLINT";
			}

			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Columns typed DATE in GetPropertyTypeName are exposed as NeoDate, while DATETIME columns
		/// stay System.DateTime, even though the DataTable schema stores both as DateTime. Example:
		/// "VisitDate" gives NeoDate and "LockedDate" gives DateTime.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "PatientUid":
					return typeof(System.Guid);
				case "RenderingProviderUid":
					return typeof(System.Guid);
				case "ClaimingProviderUid":
					return typeof(System.Guid);
				case "SuperbillStatusUid":
					return typeof(System.Guid);
				case "ServiceDateStart":
					return typeof(NeoDate);
				case "ServiceDateEnd":
					return typeof(NeoDate);
				case "TotalCharge":
					return typeof(decimal);
				case "FirstFiledDate":
					return typeof(NeoDate);
				case "LastFiledDate":
					return typeof(NeoDate);
				case "ServiceSiteUid":
					return typeof(System.Guid);
				case "PatientName":
					return typeof(string);
				case "RenderingProviderName":
					return typeof(string);
				case "ClaimingProviderName":
					return typeof(string);
				case "ReferingProviderName":
					return typeof(string);
				case "SuperbillStatusName":
					return typeof(string);
				case "ServiceSiteName":
					return typeof(string);
				case "AccountUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "VisitDate":
					return typeof(NeoDate);
				case "VisitIsCompleted":
					return typeof(System.Boolean);
				case "ClaimPaper":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "IsPosted":
					return typeof(System.Boolean);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "FinancialCenterName":
					return typeof(string);
				case "InsuranceOrder":
					return typeof(System.Int32);
				case "MaxPostingDate":
					return typeof(NeoDate);
				case "MinPostingDate":
					return typeof(NeoDate);
				case "ABN":
					return typeof(System.Boolean);
				case "InsuranceLevelName":
					return typeof(string);
				case "AccountResponsiblePartyUid":
					return typeof(System.Guid);
				case "AccountResponsiblePartyName":
					return typeof(string);
				case "ValidationErrors":
					return typeof(string);
				case "Errors":
					return typeof(System.Int32);
				case "Warnings":
					return typeof(System.Int32);
				case "Notes":
					return typeof(string);
				case "LockUid":
					return typeof(System.Guid);
				case "LockedByUserName":
					return typeof(string);
				case "LockedByHostName":
					return typeof(string);
				case "LockedDate":
					return typeof(System.DateTime);
				case "LockedDateStart":
					return typeof(System.DateTime);
				case "ArpTotalAuthorizationAmount":
					return typeof(decimal);
				case "LiabilityBalance":
					return typeof(decimal);
				case "AssignedLiabilityBalance":
					return typeof(decimal);
				case "LastFollowupModifiedByUid":
					return typeof(System.Guid);
				case "LastFollowupModifiedDate":
					return typeof(System.DateTime);
				case "LastFollowupByUser":
					return typeof(Int64);
				case "LastFollowupAll":
					return typeof(Int64);
				case "MaxFollowupModifiedDate":
					return typeof(System.DateTime);
				case "SuperbillProcedureCount":
					return typeof(System.Int32);
				case "TotalPayment":
					return typeof(decimal);
				case "EligibilityStatusCode":
					return typeof(System.Int16);
			}

			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only FinancialCenterUid maps to a relation. Each call builds a new RelationInfo with the
		/// same arguments as the "FinancialCenter" entry in GetRelationInfos. SuperbillUid returns
		/// null, even though the ARContext relation joins on it.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "FinancialCenterUid":
				return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillScrub), "FinancialCenterUid", "FinancialCenterUid");
			}

			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every property name, so no property has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// This order must match the DataTable PrimaryKey in WriteBasicSchema and the argument
		/// order of the factory's key lookups.
		/// </summary>
		private static readonly string[] pkcolumns = new string[3] { "SuperbillUid", "LastFollowupModifiedByUid", "LastFollowupAll"};
		/// <summary>
		/// The array size of 54 is enforced by the compiler against the initializer. The order
		/// matches the column order in WriteBasicSchema, and HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[54] { "SuperbillUid", "ExternalID", "PatientUid", "RenderingProviderUid", "ClaimingProviderUid", "SuperbillStatusUid", "ServiceDateStart", "ServiceDateEnd", "TotalCharge", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "PatientName", "RenderingProviderName", "ClaimingProviderName", "ReferingProviderName", "SuperbillStatusName", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "VisitIsCompleted", "ClaimPaper", "LastModifiedByUid", "IsPosted", "FinancialCenterUid", "FinancialCenterName", "InsuranceOrder", "MaxPostingDate", "MinPostingDate", "ABN", "InsuranceLevelName", "AccountResponsiblePartyUid", "AccountResponsiblePartyName", "ValidationErrors", "Errors", "Warnings", "Notes", "LockUid", "LockedByUserName", "LockedByHostName", "LockedDate", "LockedDateStart", "ArpTotalAuthorizationAmount", "LiabilityBalance", "AssignedLiabilityBalance", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate", "SuperbillProcedureCount", "TotalPayment", "EligibilityStatusCode"};
		/// <summary>
		/// Holds the same 54 names, in the same order, as columns.
		/// </summary>
		private static readonly string[] attributes = new string[54] { "SuperbillUid", "ExternalID", "PatientUid", "RenderingProviderUid", "ClaimingProviderUid", "SuperbillStatusUid", "ServiceDateStart", "ServiceDateEnd", "TotalCharge", "FirstFiledDate", "LastFiledDate", "ServiceSiteUid", "PatientName", "RenderingProviderName", "ClaimingProviderName", "ReferingProviderName", "SuperbillStatusName", "ServiceSiteName", "AccountUid", "VisitUid", "VisitDate", "VisitIsCompleted", "ClaimPaper", "LastModifiedByUid", "IsPosted", "FinancialCenterUid", "FinancialCenterName", "InsuranceOrder", "MaxPostingDate", "MinPostingDate", "ABN", "InsuranceLevelName", "AccountResponsiblePartyUid", "AccountResponsiblePartyName", "ValidationErrors", "Errors", "Warnings", "Notes", "LockUid", "LockedByUserName", "LockedByHostName", "LockedDate", "LockedDateStart", "ArpTotalAuthorizationAmount", "LiabilityBalance", "AssignedLiabilityBalance", "LastFollowupModifiedByUid", "LastFollowupModifiedDate", "LastFollowupByUser", "LastFollowupAll", "MaxFollowupModifiedDate", "SuperbillProcedureCount", "TotalPayment", "EligibilityStatusCode"};
		/// <summary>
		/// These must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[2] { "FinancialCenter", "ARContextSuperbill"};
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// A single instance is shared by every map. The property returns it directly, so a change
		/// made through one map is seen through all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
