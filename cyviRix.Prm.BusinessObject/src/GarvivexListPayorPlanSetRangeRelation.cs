using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data; 
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {

	#region GarvivexListPayorPlanSetRangeRelation
#region Generated code -- do not edit the following section

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListPayorPlanSetRangeRelation : ObjectRelationBase<GarvivexListPayorPlanSetRange>
	{
		public GarvivexListPayorPlanSetRangeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public GarvivexListPayorPlanSetRangeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public new IEntityObjectList<GarvivexListPayorPlanSetRange> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexListPayorPlanSetRange> result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSetRange>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}
		public new IEntityObjectList<GarvivexListPayorPlanSetRange> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListPayorPlanSetRange> result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSetRange>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}
		public new IEntityObjectList<GarvivexListPayorPlanSetRange> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListPayorPlanSetRange> result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSetRange>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}
		public new IEntityObjectList<GarvivexListPayorPlanSetRange> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<GarvivexListPayorPlanSetRange> result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPayorPlanSetRange>();
			CopyToListAndSort(result, comparer);
			return result;
		}
		public new IEntityObjectList<GarvivexListPayorPlanSetRange> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexListPayorPlanSetRange>)base.Find(qualifierFormat, parameters);
		}
	}

#endregion
	#endregion
	#region GarvivexListPayorPlanSetRangeFactory
#region Generated code -- do not edit the following section

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListPayorPlanSetRangeFactory : ObjectFactoryTable<GarvivexListPayorPlanSetRange>
	{
		public GarvivexListPayorPlanSetRangeFactory(ObjectContext context) : base(context)
		{
		}

		public GarvivexListPayorPlanSetRange CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		public GarvivexListPayorPlanSetRange ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public new GarvivexListPayorPlanSetRange FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<GarvivexListPayorPlanSetRange> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public new IEntityObjectList<GarvivexListPayorPlanSetRange> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<GarvivexListPayorPlanSetRange> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListPayorPlanSetRange>)base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<GarvivexListPayorPlanSetRange> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListPayorPlanSetRange>)base.FindAllObjects();
		}

		public IEntityObjectList<GarvivexListPayorPlanSetRange> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexListPayorPlanSetRange>)Context.ReplaceEntityList(sSPName, args);

		}

		public new IEntityObjectList<GarvivexListPayorPlanSetRange> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListPayorPlanSetRange>)base.FindWithLimit(limit, q);
		}
	}
#endregion
	#endregion
	#region GarvivexListPayorPlanSetRange
#region Generated code -- do not edit the following section

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListPayorPlanSetRangeMap : EntityMap
	{
		#region Map Members

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexListPayorPlanSetRange> eList = new EntityObjectList<GarvivexListPayorPlanSetRange>();
			if(list != null)
			{
				eList.AddRange(list);
			}
			return eList;
		}
		public override System.Type ObjectType { get { return typeof(GarvivexListPayorPlanSetRange); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexListPayorPlanSetRange>); } }
		public override string TableName { get { return "GarvivexListPayorPlanSetRange"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps {get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return  false; } }
		public override bool CustomInsertCommand { get { return  false; } }
		public override bool CustomDeleteCommand { get { return  false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; }}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			}
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary result = new System.Collections.Hashtable(5);
			result.Add("PayorPlanSet", new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(GarvivexListPayorPlanSetRange), "PayorPlanSetUid", "PayorPlanSetUid"));
			result.Add("PayorPlanType", new RelationInfo(Factory, typeof(GarvivexListPayorPlanType), typeof(GarvivexListPayorPlanSetRange), "PayorPlanTypeUid", "PayorPlanTypeUid"));
			result.Add("FrRevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexListPayorPlanSetRange), "RevenueGroupUid", "FrRevenueGroupUid"));
			result.Add("ToRevenueGroup", new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexListPayorPlanSetRange), "RevenueGroupUid", "ToRevenueGroupUid"));
			result.Add("ToProcedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(GarvivexListPayorPlanSetRange), "ProcedureUid", "ToProcedureUid"));
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("PayorPlanSetRangeUid", typeof(Guid));
			col.Unique = true;

			col = table.Columns.Add("PayorPlanSetUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("ExternalID", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("RangeType", typeof(short));
			col = table.Columns.Add("FrProcedureUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("ToProcedureUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("FrRevenueGroupUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("ToRevenueGroupUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("PayorPlanTypeUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("Minimum", typeof(decimal));
			col = table.Columns.Add("Maximum", typeof(decimal));
			col = table.Columns.Add("StopLoss", typeof(decimal));
			col = table.Columns.Add("Pct", typeof(int));
			col = table.Columns.Add("MinVsPct", typeof(short));
			col = table.Columns.Add("Each", typeof(bool));
			col = table.Columns.Add("AggPayorPlanType", typeof(bool));
			col = table.Columns.Add("Notes", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["PayorPlanSetRangeUid"] };
		}
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation rel;

			if(table.DataSet.Relations["GarvivexListPayorPlanSet*GarvivexListPayorPlanSetRange.PayorPlanSetUid"] == null && table.DataSet.Tables.Contains("GarvivexListPayorPlanSet"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListPayorPlanSet*GarvivexListPayorPlanSetRange.PayorPlanSetUid", table.DataSet.Tables["GarvivexListPayorPlanSet"].Columns["PayorPlanSetUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["PayorPlanSetUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["GarvivexListPayorPlanType*GarvivexListPayorPlanSetRange.PayorPlanTypeUid"] == null && table.DataSet.Tables.Contains("GarvivexListPayorPlanType"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListPayorPlanType*GarvivexListPayorPlanSetRange.PayorPlanTypeUid", table.DataSet.Tables["GarvivexListPayorPlanType"].Columns["PayorPlanTypeUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["PayorPlanTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.FrRevenueGroupUid"] == null && table.DataSet.Tables.Contains("GarvivexListRevenueGroup"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.FrRevenueGroupUid", table.DataSet.Tables["GarvivexListRevenueGroup"].Columns["RevenueGroupUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["FrRevenueGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.ToRevenueGroupUid"] == null && table.DataSet.Tables.Contains("GarvivexListRevenueGroup"))
			{
				rel = table.DataSet.Relations.Add("GarvivexListRevenueGroup*GarvivexListPayorPlanSetRange.ToRevenueGroupUid", table.DataSet.Tables["GarvivexListRevenueGroup"].Columns["RevenueGroupUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["ToRevenueGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListProcedure*GarvivexListPayorPlanSetRange.ToProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*GarvivexListPayorPlanSetRange.ToProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["GarvivexListPayorPlanSetRange"].Columns["ToProcedureUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		public override bool HasColumn(string propName)
		{
			foreach(string c in this.Columns)
			{
				if(c == propName)
					return true;
			}
			return false;
		}
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "PayorPlanSetRangeUid":
					return true;
				case "Inactive":
					return true;
				case "RangeType":
					return true;
				case "Minimum":
					return true;
				case "Maximum":
					return true;
				case "StopLoss":
					return true;
				case "Pct":
					return true;
				case "MinVsPct":
					return true;
				case "Each":
					return true;
				case "AggPayorPlanType":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 75;
			}
			return -1;
		}


		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}


		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "RangeType":
					return 5;
				case "Minimum":
					return 19;
				case "Maximum":
					return 19;
				case "StopLoss":
					return 19;
				case "Pct":
					return 10;
				case "MinVsPct":
					return 5;
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}


		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PayorPlanSetRangeUid":
					return "UNIQUEIDENTIFIER";
				case "PayorPlanSetUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "RangeType":
					return "SMALLINT";
				case "FrProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "ToProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "FrRevenueGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ToRevenueGroupUid":
					return "UNIQUEIDENTIFIER";
				case "PayorPlanTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Minimum":
					return "MONEY";
				case "Maximum":
					return "MONEY";
				case "StopLoss":
					return "MONEY";
				case "Pct":
					return "INTEGER";
				case "MinVsPct":
					return "SMALLINT";
				case "Each":
					return "BIT";
				case "AggPayorPlanType":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PayorPlanSetRangeUid":
					return typeof(Guid);
				case "PayorPlanSetUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "RangeType":
					return typeof(short);
				case "FrProcedureUid":
					return typeof(Guid);
				case "ToProcedureUid":
					return typeof(Guid);
				case "FrRevenueGroupUid":
					return typeof(Guid);
				case "ToRevenueGroupUid":
					return typeof(Guid);
				case "PayorPlanTypeUid":
					return typeof(Guid);
				case "Minimum":
					return typeof(decimal);
				case "Maximum":
					return typeof(decimal);
				case "StopLoss":
					return typeof(decimal);
				case "Pct":
					return typeof(int);
				case "MinVsPct":
					return typeof(short);
				case "Each":
					return typeof(bool);
				case "AggPayorPlanType":
					return typeof(bool);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}



		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "PayorPlanSetUid":
					return new RelationInfo(Factory, typeof(GarvivexListPayorPlanSet), typeof(GarvivexListPayorPlanSetRange), "PayorPlanSetUid", "PayorPlanSetUid");
				case "PayorPlanTypeUid":
					return new RelationInfo(Factory, typeof(GarvivexListPayorPlanType), typeof(GarvivexListPayorPlanSetRange), "PayorPlanTypeUid", "PayorPlanTypeUid");
				case "FrRevenueGroupUid":
					return new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexListPayorPlanSetRange), "RevenueGroupUid", "FrRevenueGroupUid");
				case "ToRevenueGroupUid":
					return new RelationInfo(Factory, typeof(GarvivexListRevenueGroup), typeof(GarvivexListPayorPlanSetRange), "RevenueGroupUid", "ToRevenueGroupUid");
				case "ToProcedureUid":
					return new RelationInfo(Factory, typeof(ListProcedure), typeof(GarvivexListPayorPlanSetRange), "ProcedureUid", "ToProcedureUid");
			}
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#region Private Attributes
		private static readonly string[] pkcolumns = new string[] { "PayorPlanSetRangeUid" };
		private static readonly string[] columns = new string[] { "PayorPlanSetRangeUid", "PayorPlanSetUid", "ExternalID", "Inactive", "Name", "RangeType", "FrProcedureUid", "ToProcedureUid", "FrRevenueGroupUid", "ToRevenueGroupUid", "PayorPlanTypeUid", "Minimum", "Maximum", "StopLoss", "Pct", "MinVsPct", "Each", "AggPayorPlanType", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "PayorPlanSetRangeUid", "PayorPlanSetUid", "ExternalID", "Inactive", "Name", "RangeType", "FrProcedureUid", "ToProcedureUid", "FrRevenueGroupUid", "ToRevenueGroupUid", "PayorPlanTypeUid", "Minimum", "Maximum", "StopLoss", "Pct", "MinVsPct", "Each", "AggPayorPlanType", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "PayorPlanSet", "PayorPlanType", "FrRevenueGroup", "ToRevenueGroup", "ToProcedure" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
	
		
		private static readonly IDictionary<object,System.Type> classMaps = null;
		#endregion
		#endregion
	}
#endregion
	#endregion
}
