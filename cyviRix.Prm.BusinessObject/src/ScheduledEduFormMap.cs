using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated generic class.  Do not edit contents.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class ScheduledEduFormMap : EntityMap
	{
		private static readonly String[] pkcolumns = new String[] {"ScheduledEduFormUid"};
		private static readonly String[] columns = new String[] { "ScheduledEduFormUid", "EduFormUid", "DisbursementDate", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly String[] attributes = new String[] { "ScheduledEduFormUid", "EduFormUid", "DisbursementDate", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly String[] relations = new String[] { "EduForm", "RelScheduledEduFormScheduledEduForm" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			IEntityObjectList<ScheduledEduForm> newlist = new EntityObjectList<ScheduledEduForm>();
			if (list != null)
				newlist.AddRange(list);
			return newlist;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ScheduledEduForm);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ScheduledEduForm>);
			}
		}
		
		public override string TableName
		{ 
			get 
			{
				return "ScheduledEduForm";
			}
		}

		public override string[] PrimaryKeyColumns 
		{ 
			get 
			{
				return pkcolumns;
			}
		}

		public override string[] Columns 
		{ 
			get 
			{
				return columns;
			}
		}

		public override string[] Attributes 
		{ 
			get 
			{
				return attributes;
			}
		}
		
		public override string[] Relations 
		{ 
			get 
			{
				return relations;
			}
		}
		

		public override string[] LargeProperties 
		{ 
			get 
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get	{ return classMaps; }
		}

		public override bool IsView 
		{ 
			get 
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{ 
			get 
			{ 
				return "";
			} 
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get {return extendedProperties;}
		}
		
		protected override IDictionary GetRelationInfos()
		{
			var theInfo = new Hashtable(2);
			theInfo.Add("EduForm", 
				new RelationInfo(
					Factory, 
					typeof(ListEduForm), 
					typeof(ScheduledEduForm), 
					"EduFormUid",
					"EduFormUid"));
			theInfo.Add("RelScheduledEduFormScheduledEduForm", 
				new RelationInfo(
					Factory, 
					typeof(ScheduledEduForm), 
					typeof(RelScheduledEduForm), 
					"ScheduledEduFormUid",
					"ScheduledEduFormUid", 
					Rule.None,
					Rule.Cascade
					));
			return theInfo;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("ScheduledEduFormUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("EduFormUid", typeof(System.Guid));
			col = table.Columns.Add("DisbursementDate", typeof(System.DateTime));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] {table.Columns["ScheduledEduFormUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListEduForm*ScheduledEduForm.EduFormUid"] == null && table.DataSet.Tables.Contains("ListEduForm"))
			{
				relation = table.DataSet.Relations.Add("ListEduForm*ScheduledEduForm.EduFormUid",
				table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"],
				table.DataSet.Tables["ScheduledEduForm"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ScheduledEduForm*RelScheduledEduForm.ScheduledEduFormUid"] == null && table.DataSet.Tables.Contains("RelScheduledEduForm"))
			{
				relation = table.DataSet.Relations.Add("ScheduledEduForm*RelScheduledEduForm.ScheduledEduFormUid",
				table.DataSet.Tables["ScheduledEduForm"].Columns["ScheduledEduFormUid"],
				table.DataSet.Tables["RelScheduledEduForm"].Columns["ScheduledEduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		public override bool HasColumn(string propName)
		{
			foreach (var column in columns)
				if (column == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ScheduledEduFormUid":
					return true;
				case "EduFormUid":
					return true;
				case "DisbursementDate":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default: 
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: 
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: 
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default: 
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: 
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default: 
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "DisbursementDate":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default: 
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ScheduledEduFormUid":
					return "UNIQUEIDENTIFIER";
				case "EduFormUid":
					return "UNIQUEIDENTIFIER";
				case "DisbursementDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ScheduledEduFormUid":
					return typeof(System.Guid);
				case "EduFormUid":
					return typeof(System.Guid);
				case "DisbursementDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "EduFormUid") {
				return new RelationInfo(this.Factory,
				typeof(ListEduForm),
				typeof(ScheduledEduForm),
				"EduFormUid",
				"EduFormUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
