/*
 * Describes the ERAServiceAmount table to the mapping framework: its columns and their database
 * types, the Guid primary key, which columns are required, and its three relations.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations links the table to
 * ERAServicePaymentInfo, ListERACode and ERAServiceAmountError inside the shared DataSet, adding
 * each link only when the other table is present. The same relations are also given as
 * RelationInfo objects through GetRelationInfos and, for the two foreign-key columns, through
 * GetPropertyRelationInfo. Column lists are held in static read-only arrays shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
	public class ERAServiceAmountMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty ERAServiceAmount list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var lst = new EntityObjectList<ERAServiceAmount>();
			if(list != null) lst.AddRange(list);
			return lst;
		}
		public override Type ObjectType { get { return typeof(ERAServiceAmount); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ERAServiceAmount>); }}
		public override string TableName { get { return "ERAServiceAmount";}}
		public override string[] PrimaryKeyColumns { get { return pkcolumns;}}
		public override string[] Columns { get { return columns;}}
		public override string[] Attributes { get { return attributes;}}
		public override string[] Relations { get { return relations;}}
		public override string[] LargeProperties { get { return largeProperties;}}
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false;}}
		public override bool IsUDFView { get { return false;}}
		public override bool CustomUpdateCommand { get { return false;}}
		public override bool CustomInsertCommand { get { return false;}}
		public override bool CustomDeleteCommand { get { return false;}}
		public override string DatabaseSuffix { get { return "";}}
		public override string ClassMapColumn { get { return null; }}
		public override string[] UniqueIndexes { get { return uniqueindexes; }}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null;}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Keys are relation names, and each RelationInfo gives parent type, child type, parent
		/// column and child column in that order. Only the error relation carries explicit update
		/// and delete rules here (None and Cascade), matching the DataSet relation built in
		/// WriteRelations.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary info = new System.Collections.Hashtable(3);
			info.Add("ERAServicePaymentInfo", new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceAmount), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid"));
			// The parent column ERACodeUid and the child column QualiferCodeERACodeUid have
			// different names, so both must be kept in step with WriteRelations and
			// GetPropertyRelationInfo.
			info.Add("QualiferCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAmount), "ERACodeUid", "QualiferCodeERACodeUid"));
			info.Add("ERAServiceAmountErrorERAServiceAmount", new RelationInfo(Factory, typeof(ERAServiceAmount), typeof(ERAServiceAmountError), "ERAServiceAmountUid", "ERAServiceAmountUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			return info;
		}
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
			}
		/// <summary>
		/// The primary key is set last, after all columns exist; QualiferCodeERACodeUid and
		/// CreditUid are the columns marked to allow DBNull, which matches IsRequired returning
		/// false for them.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("ERAServiceAmountUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ERAServicePaymentInfoUid", typeof(System.Guid));
			col = table.Columns.Add("QualifierCode", typeof(System.String));
			col = table.Columns.Add("QualiferCodeERACodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Amount", typeof(System.Decimal));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("CreditUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["ERAServiceAmountUid"]};
		}
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Each relation is added only when no relation of that name exists yet and the other
			// table is already in the DataSet. Calling this repeatedly, or before the other table
			// is loaded, therefore neither duplicates a relation nor fails. Names follow the
			// pattern Parent*Child.Column.
			if(table.DataSet.Relations["ERAServicePaymentInfo*ERAServiceAmount.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAServicePaymentInfo"))
			{
			DataRelation rel;
			rel = table.DataSet.Relations.Add("ERAServicePaymentInfo*ERAServiceAmount.ERAServicePaymentInfoUid", table.DataSet.Tables["ERAServicePaymentInfo"].Columns["ERAServicePaymentInfoUid"], table.DataSet.Tables["ERAServiceAmount"].Columns["ERAServicePaymentInfoUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With Cascade, deleting an ERAServicePaymentInfo row in the DataSet also deletes
				// its ERAServiceAmount rows; the ListERACode link below uses None instead.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["ListERACode*ERAServiceAmount.QualiferCodeERACodeUid"] == null && table.DataSet.Tables.Contains("ListERACode"))
			{
			DataRelation rel;
			rel = table.DataSet.Relations.Add("ListERACode*ERAServiceAmount.QualiferCodeERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["ERAServiceAmount"].Columns["QualiferCodeERACodeUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ERAServiceAmount*ERAServiceAmountError.ERAServiceAmountUid"] == null && table.DataSet.Tables.Contains("ERAServiceAmountError"))
			{
			DataRelation rel;
			rel = table.DataSet.Relations.Add("ERAServiceAmount*ERAServiceAmountError.ERAServiceAmountUid", table.DataSet.Tables["ERAServiceAmount"].Columns["ERAServiceAmountUid"], table.DataSet.Tables["ERAServiceAmountError"].Columns["ERAServiceAmountUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Here this table is the parent: deleting an ERAServiceAmount row cascades to its
				// ERAServiceAmountError rows.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		public override bool HasColumn (string propName) 
		{
			// Does a linear, case-sensitive scan of the seven column names.
			foreach (string c in columns)
			{
				if(c == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Five columns are required; QualiferCodeERACodeUid, CreditUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired (string propName) 
		{
			switch(propName)
			{
				case "ERAServiceAmountUid":
				return true;
				case "ERAServicePaymentInfoUid":
				return true;
				case "QualifierCode":
				return true;
				case "Amount":
				return true;
				case "LastModifiedDate":
				return true;
				default:
				return false;
			}
		}
		public override bool IsHidden (string propName) 
		{
			switch(propName)
			{
				default:
				return false;
			}
		}
		public override bool IsLargeProperty (string propName) 
		{
			switch(propName)
			{
				default:
				return false;
			}
		}
		/// <summary>
		/// Only QualifierCode has a maximum size, 3; -1 is returned for every other name.
		/// </summary>
		public override int GetPropertyMaxSize (string propName) 
		{
			switch(propName)
			{
				case "QualifierCode":
				return 3;
				default:
				return -1;
			}
		}
		public override int GetPropertyScale (string propName)
		{
			switch(propName)
			{
				default:
				return -1;
			}
		}
		public override int GetPropertyPrecision (string propName) 
		{
			switch(propName)
			{
				// 19 is the precision reported for the MONEY column Amount; every other name gives
				// -1, as does every name in the scale query above.
				case "Amount":
				return 19;
				default:
				return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName) 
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
		/// Unknown names throw here, whereas GetPropertyType below falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName (string propName) 
		{
			switch(propName)
			{
				case "ERAServiceAmountUid":
					return "UNIQUEIDENTIFIER";
				case "ERAServicePaymentInfoUid":
					return "UNIQUEIDENTIFIER";
				case "QualifierCode":
					return "VARCHAR";
				case "QualiferCodeERACodeUid":
					return "UNIQUEIDENTIFIER";
				case "Amount":
					return "MONEY";
				case "LastModifiedDate":
					return "DATETIME";
				case "CreditUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ERAServiceAmountUid":
				return typeof(System.Guid);
				case "ERAServicePaymentInfoUid":
				return typeof(System.Guid);
				case "QualifierCode":
				return typeof(System.String);
				case "QualiferCodeERACodeUid":
				return typeof(System.Guid);
				case "Amount":
				return typeof(System.Decimal);
				case "LastModifiedDate":
				return typeof(System.DateTime);
				case "CreditUid":
				return typeof(System.Guid);
				default:
				return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the two foreign-key columns of this table map to a RelationInfo; a fresh one is
		/// built on each call, matching the entries in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ERAServicePaymentInfoUid":
				return new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAServiceAmount), "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
				case "QualiferCodeERACodeUid":
				return new RelationInfo(Factory, typeof(ListERACode), typeof(ERAServiceAmount), "ERACodeUid", "QualiferCodeERACodeUid");
				default:
				return null;
			}
		}
		public override string GetXmlPropertyRootName (string propName)
		{
			// Throws for every name, including existing columns.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		private static readonly string[] pkcolumns = new string[]{
			"ERAServiceAmountUid" };
		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds the columns, and the
		/// attributes array below lists the same seven names.
		/// </summary>
		private static readonly string[] columns = new string[]{
			"ERAServiceAmountUid",
			"ERAServicePaymentInfoUid",
			"QualifierCode",
			"QualiferCodeERACodeUid",
			"Amount",
			"LastModifiedDate",
			"CreditUid" };
		private static readonly string[] attributes = new string[]{
			"ERAServiceAmountUid",
			"ERAServicePaymentInfoUid",
			"QualifierCode",
			"QualiferCodeERACodeUid",
			"Amount",
			"LastModifiedDate",
			"CreditUid" };
		/// <summary>
		/// These names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{
			"ERAServicePaymentInfo",
			"QualiferCodeERACode",
			"ERAServiceAmountErrorERAServiceAmount" };
		/// <summary>
		/// No unique indexes or large properties are listed, and GetUniqueIndexColumns returns null
		/// for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
			};
		private static readonly string[] largeProperties = new string[]{
			};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
