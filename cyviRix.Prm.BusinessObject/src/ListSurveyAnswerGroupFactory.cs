/*
 * Supplies the typed plumbing for ListSurveyAnswerGroup entities: a factory that narrows the base
 * lookup, query and stored-procedure methods to this type, a relation wrapper that returns typed
 * lists, and the map that describes the table's columns, key, relations and DataSet schema. The
 * map's relation names and rules must match what the entity's constructor registers. Its column
 * list drives HasColumn, and the same names are repeated in the schema and in each per-name
 * method. Lookups that take a format string first build a Qualifier and then defer to the base
 * query methods.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	#region ListSurveyAnswerGroup Factory
	/// <summary>
	/// Every method forwards to ObjectFactoryTable or to the context and casts the result to this
	/// type's list; none adds filtering of its own.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListSurveyAnswerGroupFactory : ObjectFactoryTable<ListSurveyAnswerGroup>
	{
		public ListSurveyAnswerGroupFactory(ObjectContext context): base(context) {}
		public ListSurveyAnswerGroup CreateObject(Guid pkvalue) { return base.CreateObject(pkvalue); }
		/// <summary>
		/// ReplaceObject maps to the base ReloadObject.
		/// </summary>
		public ListSurveyAnswerGroup ReplaceObject(Guid arg0) { return base.ReloadObject(arg0); }
		public ListSurveyAnswerGroup FindObject(Guid arg0) { return base.FindObject(arg0); }
		public IEntityObjectList<ListSurveyAnswerGroup> Find(Qualifier q) { return base.Find(q); }
		/// <summary>
		/// The format string and parameters are combined into a Qualifier by Qualifier.Format;
		/// FindWithLimit does the same and also passes the row limit to the base.
		/// </summary>
		public IEntityObjectList<ListSurveyAnswerGroup> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through the base class, whereas ReplaceEntityList below
		/// calls the context directly with the same kind of arguments.
		/// </summary>
		public IEntityObjectList<ListSurveyAnswerGroup> FetchEntityList(string sSPName, params object[] args)  { return (IEntityObjectList<ListSurveyAnswerGroup>)base.FindStoredProcedure(sSPName, args); }
		public IEntityObjectList<ListSurveyAnswerGroup> FindAllObjects()  { return (IEntityObjectList<ListSurveyAnswerGroup>)base.FindAllObjects(); }
		public IEntityObjectList<ListSurveyAnswerGroup> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListSurveyAnswerGroup>)Context.ReplaceEntityList(sSPName, args); }
		public IEntityObjectList<ListSurveyAnswerGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSurveyAnswerGroup>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
	#region ListSurveyAnswerGroup Realtion
	/// <summary>
	/// Each list method builds a new, empty typed list from the entity-map factory and has the base
	/// class fill it, so callers get a separate list object on every call.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListSurveyAnswerGroupRelation : ObjectRelationBase<ListSurveyAnswerGroup>
	{
		public ListSurveyAnswerGroupRelation(IEntityObject eo, String aRelation) : base(eo, aRelation){}
		public ListSurveyAnswerGroupRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		/// <summary>
		/// Declared with new to hide the base method behind a typed return.
		/// </summary>
		public new IEntityObjectList<ListSurveyAnswerGroup> GetReadOnlyList() 
		{
			IEntityObjectList<ListSurveyAnswerGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswerGroup>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		public new IEntityObjectList<ListSurveyAnswerGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSurveyAnswerGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswerGroup>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		public new IEntityObjectList<ListSurveyAnswerGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSurveyAnswerGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswerGroup>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public new IEntityObjectList<ListSurveyAnswerGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListSurveyAnswerGroup> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswerGroup>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		public new IEntityObjectList<ListSurveyAnswerGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The double cast through object turns the base result into the typed list; if the
			// base returns a list of another type, it throws InvalidCastException at run time.
			return (IEntityObjectList<ListSurveyAnswerGroup>)(object)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	#region ListSurveyAnswerGroup Map
	/// <summary>
	/// The static arrays are shared by every map instance and the properties return them by
	/// reference, so a change made through any property would affect all maps.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListSurveyAnswerGroupMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] { "SurveyAnswerGroupUid"};
		/// <summary>
		/// columns and attributes list the same ten names in the same order. A new property must be
		/// added here as well as to WriteBasicSchema and to each per-name method.
		/// </summary>
		private static readonly string[] columns = new string[] { "SurveyAnswerGroupUid", "ExternalID", "Inactive", "Name", "AnswerGroupUid", "TargetType", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] { "SurveyAnswerGroupUid", "ExternalID", "Inactive", "Name", "AnswerGroupUid", "TargetType", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names must stay in step with the keys of GetRelationInfos and with the names the
		/// entity's constructor passes to GetRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] { "AnswerGroup", "ListSurveyQuestionSurveyAnswerGroup", "RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// A null source yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListSurveyAnswerGroup> aList = new EntityObjectList<ListSurveyAnswerGroup>();
			if (list != null) aList.AddRange(list);
			return aList;
		}
		public override Type ObjectType { get { return typeof(ListSurveyAnswerGroup);  } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListSurveyAnswerGroup>);  } }
		public override string TableName { get { return "ListSurveyAnswerGroup";  } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns;  } }
		public override string[] Columns { get { return columns;  } }
		public override string[] Attributes { get { return attributes;  } }
		public override string[] Relations { get { return relations;  } }
		public override string[] LargeProperties { get { return largeProperties;  } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps;  } }
		public override bool IsView{ get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string [] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties;  }
		}
		/// <summary>
		/// Keys must match the relation names above. In the first entry ListAnswerGroup is the
		/// parent and this type is the child; in the other two this type is the parent, with no
		/// update rule and cascade on delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(3);
			rels.Add("AnswerGroup", new RelationInfo(Factory, typeof(ListAnswerGroup), typeof(ListSurveyAnswerGroup), "AnswerGroupUid", "AnswerGroupUid"));
			rels.Add("ListSurveyQuestionSurveyAnswerGroup", new RelationInfo(Factory, typeof(ListSurveyAnswerGroup), typeof(ListSurveyQuestion), "SurveyAnswerGroupUid", "SurveyAnswerGroupUid", Rule.None, Rule.Cascade));
			rels.Add("RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup", new RelationInfo(Factory, typeof(ListSurveyAnswerGroup), typeof(RelSurveyAnswerGroupSurveyAnswer), "SurveyAnswerGroupUid", "SurveyAnswerGroupUid", Rule.None, Rule.Cascade));
			return rels;
		}
		/// <summary>
		/// New entities get a fresh Guid key here, and the entity constructor also fills
		/// SurveyAnswerGroupUid with Guid.NewGuid when it is DBNull.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer();  }
		/// <summary>
		/// Column types match GetPropertyType. Setting PrimaryKey also makes ADO.NET disallow
		/// DBNull in SurveyAnswerGroupUid.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("SurveyAnswerGroupUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("AnswerGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TargetType", typeof(System.String));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] {
				table.Columns["SurveyAnswerGroupUid"]
			};
		}
		/// <summary>
		/// Each DataSet relation is added only when no relation of that name exists yet and the
		/// other table is present, so a repeat call, or a call made before the other table exists,
		/// does not throw. A skipped relation is not retried here. Names follow the form
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			if (table.DataSet.Relations["ListAnswerGroup*ListSurveyAnswerGroup.AnswerGroupUid"] == null && table.DataSet.Tables.Contains("ListAnswerGroup"))
			{
				r = table.DataSet.Relations.Add("ListAnswerGroup*ListSurveyAnswerGroup.AnswerGroupUid",
					table.DataSet.Tables["ListAnswerGroup"].Columns["AnswerGroupUid"],
					table.DataSet.Tables["ListSurveyAnswerGroup"].Columns["AnswerGroupUid"]);
				// With Cascade on delete, removing a ListAnswerGroup row from the DataSet also
				// removes its ListSurveyAnswerGroup rows; with Rule.None on update, key changes on
				// the parent are not pushed to the children.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListSurveyAnswerGroup*ListSurveyQuestion.SurveyAnswerGroupUid"] == null && table.DataSet.Tables.Contains("ListSurveyQuestion"))
			{
				r = table.DataSet.Relations.Add("ListSurveyAnswerGroup*ListSurveyQuestion.SurveyAnswerGroupUid",
					table.DataSet.Tables["ListSurveyAnswerGroup"].Columns["SurveyAnswerGroupUid"],
					table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyAnswerGroupUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListSurveyAnswerGroup*RelSurveyAnswerGroupSurveyAnswer.SurveyAnswerGroupUid"] == null && table.DataSet.Tables.Contains("RelSurveyAnswerGroupSurveyAnswer"))
			{
				r = table.DataSet.Relations.Add("ListSurveyAnswerGroup*RelSurveyAnswerGroupSurveyAnswer.SurveyAnswerGroupUid",
					table.DataSet.Tables["ListSurveyAnswerGroup"].Columns["SurveyAnswerGroupUid"],
					table.DataSet.Tables["RelSurveyAnswerGroupSurveyAnswer"].Columns["SurveyAnswerGroupUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		/// <summary>
		/// Linear, case-sensitive scan of the ten column names, so relation names such as
		/// AnswerGroup return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if (col == propName) return true;
			return false;
		}
		/// <summary>
		/// Six names are required, including LastModifiedDate, which the constructor defaults on
		/// new rows; all other names, including unknown ones, count as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "SurveyAnswerGroupUid")
    			return true;
    		else if (propName == "Inactive")
    			return true;
    		else if (propName == "Name")
    			return true;
    		else if (propName == "TargetType")
    			return true;
    		else if (propName == "UserDefined")
    			return true;
    		else if (propName == "LastModifiedDate")
    			return true;
            else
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
		/// <summary>
		/// Only the three length-limited string columns get a size; every other name, including
		/// Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "ExternalID")
    			return 25;
    		else if (propName == "Name")
    			return 100;
    		else if (propName == "TargetType")
    			return 50;
    		else
    			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// UserDefined reports precision 3; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "UserDefined")
    			return 3;
    		return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
    			return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Gives the SQL column type names. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "SurveyAnswerGroupUid")
    			return "UNIQUEIDENTIFIER";
    		else if (propName == "ExternalID")
    			return "VARCHAR";
    		else if (propName == "Inactive")
    			return "BIT";
    		else if (propName == "Name")
    			return "VARCHAR";
    		else if (propName == "AnswerGroupUid")
    			return "UNIQUEIDENTIFIER";
    		else if (propName == "TargetType")
    			return "VARCHAR";
    		else if (propName == "UserDefined")
    			return "TINYINT";
    		else if (propName == "Notes")
    			return "TEXT";
    		else if (propName == "LastModifiedByUid")
    			return "UNIQUEIDENTIFIER";
    		else if (propName == "LastModifiedDate")
    			return "DATETIME";
    		else
    			throw new System.ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			if (propName == "SurveyAnswerGroupUid")
    			return typeof(System.Guid);
    		else if (propName == "ExternalID")
    			return typeof(System.String);
    		else if (propName == "Inactive")
    			return typeof(System.Boolean);
    		else if (propName == "Name")
    			return typeof(System.String);
    		else if (propName == "AnswerGroupUid")
    			return typeof(System.Guid);
    		else if (propName == "TargetType")
    			return typeof(System.String);
    		else if (propName == "UserDefined")
    			return typeof(System.Int16);
    		else if (propName == "Notes")
    			return typeof(System.String);
    		else if (propName == "LastModifiedByUid")
    			return typeof(System.Guid);
    		else if (propName == "LastModifiedDate")
    			return typeof(System.DateTime);
            else
    			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Only AnswerGroupUid is a foreign-key property. Each call builds a new RelationInfo with
		/// the same arguments as the AnswerGroup entry in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if("AnswerGroupUid" == propName)
				return new RelationInfo(Factory, typeof(ListAnswerGroup), typeof(ListSurveyAnswerGroup), "AnswerGroupUid", "AnswerGroupUid");
			return null;
		}
		/// <summary>
		/// Throws for every name, so this map supplies no XML root name for any property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion
}
