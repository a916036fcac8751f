/*
 * Maps the ListHistoryGroup table, keyed by the single Guid column HistoryGroupUid, to the Neo
 * entity framework through three classes. ListHistoryGroupMap holds the metadata: columns,
 * property types, sizes, required flags, XML roots, and thirteen named relations. It also writes
 * the matching ADO.NET DataTable schema and DataSet relations. ListHistoryGroupFactory wraps a
 * Guid key or a formatted qualifier into base lookup calls and casts the results to typed lists.
 * ListHistoryGroupRelation does the same for the related-object collections of one entity, copying
 * them into fresh lists that are read-only or sorted.
 */
#pragma warning disable 0108
#pragma warning disable 1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// Typed collection of ListHistoryGroup objects reached from one owning entity through a named
/// relation; every method builds a new list rather than handing out the relation's own storage.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListHistoryGroupRelation : ObjectRelationBase<ListHistoryGroup> {



	/// <summary>
	/// The two-argument form leaves the update and delete rules to the base class; the
	/// four-argument form passes them in explicitly.
	/// </summary>
	public ListHistoryGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	public ListHistoryGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

  /// <summary>
  /// Creates an empty typed list through the context's entity-map factory, then lets the base class
  /// fill it and lock it. Changes to the relation after this call are not tracked by the returned
  /// list's contents at copy time.
  /// </summary>
  public IEntityObjectList<ListHistoryGroup> GetReadOnlyList() {
      IEntityObjectList<ListHistoryGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHistoryGroup>();
      CopyToListAndMakeReadOnly(list);
      return list;
  }

	/// <summary>
	/// Sorts a copy by one property name in the given direction; the relation itself keeps its
	/// order.
	/// </summary>
	public IEntityObjectList<ListHistoryGroup> GetSortedList(string propName, SortDirection dir) {
		 IEntityObjectList<ListHistoryGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHistoryGroup>();
		 CopyToListAndSort(list, propName, dir);
		 return list;
	}
	/// <summary>
	/// Multi-key variant: the property names are passed to the base sort together, in the order
	/// given.
	/// </summary>
	public IEntityObjectList<ListHistoryGroup> GetSortedList(string[] propertyNames, SortDirection dir) {
		 IEntityObjectList<ListHistoryGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHistoryGroup>();
		 CopyToListAndSort(list, propertyNames, dir);
		 return list;
	}
  /// <summary>
  /// Sorts by a caller-supplied non-generic IComparer, which receives the entity objects being
  /// ordered.
  /// </summary>
  public IEntityObjectList<ListHistoryGroup> GetSortedList(IComparer comparer) {
      IEntityObjectList<ListHistoryGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<ListHistoryGroup>();
      CopyToListAndSort(list, comparer);
      return list;
  }

  /// <summary>
  /// Hides the base Find only to narrow its return type; the base result is cast, so it must
  /// already be a list of ListHistoryGroup.
  /// </summary>
  public new IEntityObjectList<ListHistoryGroup> Find(string qualifierFormat, params object[] parameters) {
     return (IEntityObjectList<ListHistoryGroup>)base.Find(qualifierFormat, parameters);
  }
}


/// <summary>
/// Entry point for loading and creating ListHistoryGroup rows within one ObjectContext. The Guid
/// overloads pack the key into a one-element object array because the primary key has exactly one
/// column.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListHistoryGroupFactory : ObjectFactoryTable<ListHistoryGroup> {
	public ListHistoryGroupFactory(ObjectContext context) : base(context) {}
    /// <summary>
    /// The Guid becomes the HistoryGroupUid value of the new object.
    /// </summary>
    public new ListHistoryGroup CreateObject(Guid pkvalue) {
      return base.CreateObject(new object[] { pkvalue });
    }
    /// <summary>
    /// Calls ReloadObject, not a replace operation, so the object with this key is read again from
    /// the store.
    /// </summary>
    public new ListHistoryGroup ReplaceObject(Guid arg0) {
      return base.ReloadObject(new object[] { arg0 });
    }
	/// <summary>
	/// Looks up one object by HistoryGroupUid.
	/// </summary>
	public ListHistoryGroup FindObject(Guid arg0) {
		 return base.FindObject(new object[] { arg0 });
	}
	public IEntityObjectList<ListHistoryGroup> Find(Qualifier q) {
		 return base.Find(q);
	}
	/// <summary>
	/// Qualifier.Format merges the parameters into the format string before the query runs, so the
	/// same format with different parameters yields different qualifiers.
	/// </summary>
	public IEntityObjectList<ListHistoryGroup> Find(string qualifierFormat, params object[] parameters) {
		 Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return base.Find(q);
	}
	/// <summary>
	/// Runs the named stored procedure with args; the cast assumes the procedure returns rows the
	/// framework maps to ListHistoryGroup.
	/// </summary>
	public IEntityObjectList<ListHistoryGroup> FetchEntityList(string sSPName, params object[] args) {
		 return (IEntityObjectList<ListHistoryGroup>)FindStoredProcedure(sSPName, args);
	}

	public new IEntityObjectList<ListHistoryGroup> FindAllObjects() {
		 return (IEntityObjectList<ListHistoryGroup>)base.FindAllObjects();
	}
    /// <summary>
    /// Goes through Context.ReplaceEntityList rather than a base factory method, then casts the
    /// result to the typed list.
    /// </summary>
    public new IEntityObjectList<ListHistoryGroup> ReplaceEntityList(string sSPName, params object[] args) {
      return (IEntityObjectList<ListHistoryGroup>)Context.ReplaceEntityList(sSPName, args);
    }
	/// <summary>
	/// Same qualifier building as Find, with the row count capped at limit by the base call.
	/// </summary>
	public IEntityObjectList<ListHistoryGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		 Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		 return (IEntityObjectList<ListHistoryGroup>)base.FindWithLimit(limit, q);
	}

}



/// <summary>
/// Static metadata for the ListHistoryGroup table. Each name-keyed switch below must list the same
/// column names as the columns array, or lookups for a missing name fall to its default branch.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListHistoryGroupMap : EntityMap {
    /// <summary>
    /// A null input yields an empty list instead of an exception; otherwise every item is added in
    /// enumeration order.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
	    EntityObjectList<ListHistoryGroup> eaList = new EntityObjectList<ListHistoryGroup>();
	    if(list != null) {
         eaList.AddRange(list);
      }
	    return eaList;
    }

    public override Type ObjectType {
         get { return typeof(ListHistoryGroup); }
    }

    public override Type ObjectTypeList {
       get { return typeof(EntityObjectList<ListHistoryGroup>); }
    }

    public override string TableName {
       get { return"ListHistoryGroup"; }
    }

	  /// <summary>
	  /// Single-column key, which is why the factory's Guid overloads pass a one-element array.
	  /// </summary>
	  private static readonly string[] pkcolumns = {
		 	"HistoryGroupUid"
	  };

    public override string[] PrimaryKeyColumns {
		 get { return pkcolumns; }
    }

	  /// <summary>
	  /// 31 column names in the same order WriteBasicSchema adds them. HasColumn and the
	  /// per-property switches are keyed by these exact strings.
	  /// </summary>
	  private static readonly string[] columns = {
		 	"HistoryGroupUid",
			"ExternalID",
			"Name",
			"QuestionHeader",
			"AnswerHeader",
			"Notes",
			"Inactive",
			"RequireDateField",
			"RequireStatusField",
			"AllowDuplicate",
			"UseDiseases",
			"UseTree",
			"CanAcceptCPT",
			"ResultsAQN",
			"GroupTypeID",
			"ClassTypeID",
			"DisplayTypeID",
			"StatusTypeID",
			"SortTypeID",
			"UserDefined",
			"DisplayOrder",
			"AnswerGroupUid",
			"GenderUid",
			"ObservationDefaultSettingUid",
			"DeniesQuestionUid",
			"RequiredQuestionUid",
			"ClinicCenterOverride",
			"ProviderOverride",
			"LicenseCode",
			"LastModifiedDate",
			"LastModifiedByUid"
	  };

    /// <summary>
    /// The same static array is returned on every call.
    /// </summary>
    public override string[] Columns {
		 get { return columns; }
    }

	  /// <summary>
	  /// Property names match the column names one for one, so a property name can be used directly
	  /// as a column name.
	  /// </summary>
	  private static readonly string[] attributes = {
		 	"HistoryGroupUid",
			"ExternalID",
			"Name",
			"QuestionHeader",
			"AnswerHeader",
			"Notes",
			"Inactive",
			"RequireDateField",
			"RequireStatusField",
			"AllowDuplicate",
			"UseDiseases",
			"UseTree",
			"CanAcceptCPT",
			"ResultsAQN",
			"GroupTypeID",
			"ClassTypeID",
			"DisplayTypeID",
			"StatusTypeID",
			"SortTypeID",
			"UserDefined",
			"DisplayOrder",
			"AnswerGroupUid",
			"GenderUid",
			"ObservationDefaultSettingUid",
			"DeniesQuestionUid",
			"RequiredQuestionUid",
			"ClinicCenterOverride",
			"ProviderOverride",
			"LicenseCode",
			"LastModifiedDate",
			"LastModifiedByUid"
	  };

    public override string[] Attributes {
		 get { return attributes; }
    }

    /// <summary>
    /// Each name here is a key in GetRelationInfos; the first four point to parents of this table
    /// and the other nine to tables that hold HistoryGroupUid or AddToHistoryGroupUid as children.
    /// </summary>
    private static readonly string[] relations = {
        "DeniesQuestion"
        ,"Gender"
        ,"ObservationDefaultSetting"
        ,"RequiredQuestion"
        ,"ListCaseTypeModuleHistoryGroup"
        ,"ListProcedureHistoryGroup"
        ,"ListProcedureHistoryTermHistoryGroup"
        ,"ListQuestionHistoryGroup"
        ,"ListSurveyQuestionHistoryGroup"
        ,"PatientHistoryHistoryGroup"
        ,"PatientProcedureHistoryHistoryGroup"
        ,"VisitProcedureAddToHistoryGroup"
        ,"ViewFindQuestionHistoryGroup"
    };

    public override string[] Relations { 
         get { return relations; } 
    }

	/// <summary>
	/// No unique indexes are declared, so GetUniqueIndexColumns has no name to resolve and returns
	/// null for any input.
	/// </summary>
	private static readonly string[] uniqueindexes = {
	};

	public override string[] UniqueIndexes {
		 get { return uniqueindexes; }
	}
	public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }


	/// <summary>
	/// Empty, in line with IsLargeProperty returning false for every name.
	/// </summary>
	private static readonly string[] largeProperties = {
	};

    public override string[] LargeProperties {
	    get { return largeProperties; }
    }

    /// <summary>
    /// classMaps is null and ClassMapColumn is null, so each row maps to ListHistoryGroup with no
    /// subtype chosen by a discriminator column.
    /// </summary>
    public override IDictionary<object, Type> ClassMaps {
        get { return classMaps; }
    }

    public override bool IsView {
        get { return false; }
    }

    public override bool IsUDFView {
        get { return false; }
    }

    /// <summary>
    /// All three custom-command flags are false, so inserts, updates and deletes use the
    /// framework's standard commands for this table.
    /// </summary>
    public override bool CustomUpdateCommand {
        get { return false; }
    }

    public override bool CustomInsertCommand {
        get { return false; }
    }

    public override bool CustomDeleteCommand {
        get { return false; }
    }

    public override string DatabaseSuffix {
        get { return ""; }
    }

    public override string ClassMapColumn {
        get { return null; }
    }

    public override StringDictionary ExtendedProperties {
        get { return extendedProperties; }
    }

    /// <summary>
    /// Capacity 13 equals the number of entries added. Arguments run factory, parent type, child
    /// type, parent column, child column, then update and delete rules. Example: DeniesQuestion
    /// ties ListQuestion.QuestionUid to this table's DeniesQuestionUid, so ListHistoryGroup is the
    /// child there.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
        IDictionary relationInfos = new Hashtable(13);
        // The four parent-side entries take no rules, unlike the child-side ones below.
        relationInfos.Add("DeniesQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListHistoryGroup), "QuestionUid", "DeniesQuestionUid"));
        relationInfos.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(ListHistoryGroup), "GenderUid", "GenderUid"));
        relationInfos.Add("ObservationDefaultSetting", new RelationInfo(Factory, typeof(ListObservationDefaultSetting), typeof(ListHistoryGroup), "ObservationDefaultSettingUid", "ObservationDefaultSettingUid"));
        relationInfos.Add("RequiredQuestion", new RelationInfo(Factory, typeof(ListQuestion), typeof(ListHistoryGroup), "QuestionUid", "RequiredQuestionUid"));
        // From here on ListHistoryGroup is the parent, joined on HistoryGroupUid.
        relationInfos.Add("ListCaseTypeModuleHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListCaseTypeModule), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.None));
        relationInfos.Add("ListProcedureHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListProcedure), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.None));
        relationInfos.Add("ListProcedureHistoryTermHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListProcedureHistoryTerm), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.None));
        relationInfos.Add("ListQuestionHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListQuestion), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.None));
        // Cascade on delete here matches the Cascade rule WriteRelations sets for the same pair.
        relationInfos.Add("ListSurveyQuestionHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ListSurveyQuestion), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.Cascade));
        relationInfos.Add("PatientHistoryHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(PatientHistory), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.None));
        // SetNull on delete matches the DataSet relation built for PatientProcedureHistory.
        relationInfos.Add("PatientProcedureHistoryHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(PatientProcedureHistory), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.SetNull));
        // The child column is AddToHistoryGroupUid, not HistoryGroupUid, so this relation joins on
        // a differently named column.
        relationInfos.Add("VisitProcedureAddToHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(VisitProcedure), "HistoryGroupUid", "AddToHistoryGroupUid", Rule.None, Rule.None));
        relationInfos.Add("ViewFindQuestionHistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(ViewFindQuestion), "HistoryGroupUid", "HistoryGroupUid", Rule.None, Rule.None));
        return relationInfos;
    }

    /// <summary>
    /// New keys come from NewGuidPkInitializer, which fits the Guid type of HistoryGroupUid.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
        return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Columns are added in the order of the columns array. AllowDBNull is set to true on exactly
    /// the columns that IsRequired reports as not required. ClinicCenterOverride and
    /// ProviderOverride are string columns here, though GetPropertyType reports KdbOverride for
    /// them.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
        DataColumn dc;
	    dc = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
        // Unique on the key column means DataTable rejects a second row with the same
        // HistoryGroupUid.
        dc.Unique = true;
	    dc = table.Columns.Add("ExternalID", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("Name", typeof(string));
	    dc = table.Columns.Add("QuestionHeader", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("AnswerHeader", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("Notes", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("Inactive", typeof(bool));
	    dc = table.Columns.Add("RequireDateField", typeof(bool));
	    dc = table.Columns.Add("RequireStatusField", typeof(bool));
	    dc = table.Columns.Add("AllowDuplicate", typeof(bool));
	    dc = table.Columns.Add("UseDiseases", typeof(bool));
	    dc = table.Columns.Add("UseTree", typeof(bool));
	    dc = table.Columns.Add("CanAcceptCPT", typeof(bool));
	    dc = table.Columns.Add("ResultsAQN", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("GroupTypeID", typeof(System.Int16));
	    dc = table.Columns.Add("ClassTypeID", typeof(System.Int16));
	    dc = table.Columns.Add("DisplayTypeID", typeof(System.Int16));
	    dc = table.Columns.Add("StatusTypeID", typeof(System.Int16));
	    dc = table.Columns.Add("SortTypeID", typeof(System.Int16));
	    // UserDefined is Int16 here and in GetPropertyType, while GetPropertyTypeName reports
	    // TINYINT for it.
	    dc = table.Columns.Add("UserDefined", typeof(System.Int16));
	    dc = table.Columns.Add("DisplayOrder", typeof(System.Int32));
	    dc = table.Columns.Add("AnswerGroupUid", typeof(System.Guid));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("GenderUid", typeof(System.Guid));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("ObservationDefaultSettingUid", typeof(System.Guid));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("DeniesQuestionUid", typeof(System.Guid));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("RequiredQuestionUid", typeof(System.Guid));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("ClinicCenterOverride", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("ProviderOverride", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("LicenseCode", typeof(string));
	    dc.AllowDBNull = true;
	    dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
	    dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
	    dc.AllowDBNull = true;

		 // The primary key is set after all columns exist, because it refers to the column by name
		 // through table.Columns.
		 table.PrimaryKey = new DataColumn[] { 
			table.Columns["HistoryGroupUid"]
		};
    }

	/// <summary>
	/// Each relation is added only when no relation of that name exists yet and the other table is
	/// already in the DataSet. Whichever of the two tables' maps runs second creates the link, and
	/// neither adds it twice, which would make DataRelationCollection.Add throw on the duplicate
	/// name. Names follow the pattern Parent*Child.ChildColumn. The lookups fetch the table named
	/// ListHistoryGroup from the DataSet rather than using table, so that name must be present.
	/// </summary>
	protected override void WriteRelations(DataTable table) {
		DataRelation dr;
        if(table.DataSet.Relations["ListQuestion*ListHistoryGroup.DeniesQuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion")) {
	  	  // Relations.Add creates a foreign-key constraint on the child column, which is why
	  	  // ChildKeyConstraint can be set on the next lines.
	  	  dr = table.DataSet.Relations.Add("ListQuestion*ListHistoryGroup.DeniesQuestionUid",table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"],table.DataSet.Tables["ListHistoryGroup"].Columns["DeniesQuestionUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
	    }
        if(table.DataSet.Relations["ListGender*ListHistoryGroup.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender")) {
	  	  dr = table.DataSet.Relations.Add("ListGender*ListHistoryGroup.GenderUid",table.DataSet.Tables["ListGender"].Columns["GenderUid"],table.DataSet.Tables["ListHistoryGroup"].Columns["GenderUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
	    }
        if(table.DataSet.Relations["ListObservationDefaultSetting*ListHistoryGroup.ObservationDefaultSettingUid"] == null && table.DataSet.Tables.Contains("ListObservationDefaultSetting")) {
	  	  dr = table.DataSet.Relations.Add("ListObservationDefaultSetting*ListHistoryGroup.ObservationDefaultSettingUid",table.DataSet.Tables["ListObservationDefaultSetting"].Columns["ObservationDefaultSettingUid"],table.DataSet.Tables["ListHistoryGroup"].Columns["ObservationDefaultSettingUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
	    }
        // ListQuestion is parent of this table twice, via DeniesQuestionUid and
        // RequiredQuestionUid, so the names differ only in the child column.
        if(table.DataSet.Relations["ListQuestion*ListHistoryGroup.RequiredQuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion")) {
	  	  dr = table.DataSet.Relations.Add("ListQuestion*ListHistoryGroup.RequiredQuestionUid",table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"],table.DataSet.Tables["ListHistoryGroup"].Columns["RequiredQuestionUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if(table.DataSet.Relations["ListHistoryGroup*ListCaseTypeModule.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListCaseTypeModule")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*ListCaseTypeModule.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["ListCaseTypeModule"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if(table.DataSet.Relations["ListHistoryGroup*ListProcedure.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListProcedure")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*ListProcedure.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["ListProcedure"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if(table.DataSet.Relations["ListHistoryGroup*ListProcedureHistoryTerm.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListProcedureHistoryTerm")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*ListProcedureHistoryTerm.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["ListProcedureHistoryTerm"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        // Here ListQuestion is the child, linked through its own HistoryGroupUid, in addition to
        // the two relations above where it is the parent.
        if(table.DataSet.Relations["ListHistoryGroup*ListQuestion.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListQuestion")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*ListQuestion.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["ListQuestion"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if(table.DataSet.Relations["ListHistoryGroup*ListSurveyQuestion.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListSurveyQuestion")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*ListSurveyQuestion.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["ListSurveyQuestion"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  // Cascade deletes matching ListSurveyQuestion rows in the DataSet when the
	  	  // ListHistoryGroup row is deleted.
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
        if(table.DataSet.Relations["ListHistoryGroup*PatientHistory.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("PatientHistory")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*PatientHistory.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["PatientHistory"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if(table.DataSet.Relations["ListHistoryGroup*PatientProcedureHistory.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*PatientProcedureHistory.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["PatientProcedureHistory"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  // SetNull clears PatientProcedureHistory.HistoryGroupUid instead of deleting those rows.
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.SetNull;
        }
        if(table.DataSet.Relations["ListHistoryGroup*VisitProcedure.AddToHistoryGroupUid"] == null && table.DataSet.Tables.Contains("VisitProcedure")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*VisitProcedure.AddToHistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["VisitProcedure"].Columns["AddToHistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if(table.DataSet.Relations["ListHistoryGroup*ViewFindQuestion.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ViewFindQuestion")) {
	  	  dr = table.DataSet.Relations.Add("ListHistoryGroup*ViewFindQuestion.HistoryGroupUid",table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],table.DataSet.Tables["ViewFindQuestion"].Columns["HistoryGroupUid"]);
	  	  dr.ChildKeyConstraint.UpdateRule = Rule.None;
	  	  dr.ChildKeyConstraint.DeleteRule = Rule.None;
        }
	}
	/// <summary>
	/// Linear scan with ordinal, case-sensitive string equality, so "name" returns false while
	/// "Name" returns true.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach(string columnName in Columns) {
			if(columnName == propName) {
				return true;
			}
		}
		return false;
	}


    /// <summary>
    /// The 17 names returning true are exactly the columns left without AllowDBNull in
    /// WriteBasicSchema; any other string, including an unknown one, returns false.
    /// </summary>
    public override bool IsRequired(string propName) {
        switch (propName) {
		  case "HistoryGroupUid": return true;
		  case "Name": return true;
		  case "Inactive": return true;
		  case "RequireDateField": return true;
		  case "RequireStatusField": return true;
		  case "AllowDuplicate": return true;
		  case "UseDiseases": return true;
		  case "UseTree": return true;
		  case "CanAcceptCPT": return true;
		  case "GroupTypeID": return true;
		  case "ClassTypeID": return true;
		  case "DisplayTypeID": return true;
		  case "StatusTypeID": return true;
		  case "SortTypeID": return true;
		  case "UserDefined": return true;
		  case "DisplayOrder": return true;
		  case "LastModifiedDate": return true;
            default : return false;
        }
    }
    /// <summary>
    /// No case labels, so every name, known or not, returns false.
    /// </summary>
    public override bool IsHidden(string propName) {
        switch (propName) {
            default : return false;
        }
    }
    public override bool IsLargeProperty(string propName) {
      switch (propName) {
            default : return false;
        }
    }

	/// <summary>
	/// Only string columns with a fixed length are listed. Notes, a TEXT column, and every
	/// non-string column get -1, as does any unknown name.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) {
		switch (propName) {
		  case "ExternalID": return 25;
		  case "Name": return 100;
		  case "QuestionHeader": return 15;
		  case "AnswerHeader": return 15;
		  case "ResultsAQN": return 255;
		  case "LicenseCode": return 50;
            default: return -1;
		}
	}
	/// <summary>
	/// Returns -1 for every name.
	/// </summary>
	public override int GetPropertyScale(string propName) {
		switch (propName) {
            default: return -1;
		}
	}
	/// <summary>
	/// Precision is the number of digits in the type's largest value: SMALLINT max 32767 has 5,
	/// TINYINT max 255 has 3, INTEGER max 2147483647 has 10. Names not listed return -1.
	/// </summary>
	public override int GetPropertyPrecision(string propName) {
		switch (propName) {
		  case "GroupTypeID": return 5;
		  case "ClassTypeID": return 5;
		  case "DisplayTypeID": return 5;
		  case "StatusTypeID": return 5;
		  case "SortTypeID": return 5;
		  case "UserDefined": return 3;
		  case "DisplayOrder": return 10;
            default: return -1;
		}
	}
    /// <summary>
    /// Both branches return None, so LastModifiedDate gets the same result as every other name.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        switch (propName) {
		  case "LastModifiedDate": return DateTimeBehavior.None;
		  default: return DateTimeBehavior.None;
        }
    }

    /// <summary>
    /// Database type names per column. An unknown name throws ApplicationException here, while
    /// GetPropertyType hands it to the base class and GetPropertyRelationInfo returns null.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
        switch (propName) {
		  case "HistoryGroupUid":  return "UNIQUEIDENTIFIER";
		  case "ExternalID":  return "VARCHAR";
		  case "Name":  return "VARCHAR";
		  case "QuestionHeader":  return "VARCHAR";
		  case "AnswerHeader":  return "VARCHAR";
		  case "Notes":  return "TEXT";
		  case "Inactive":  return "BIT";
		  case "RequireDateField":  return "BIT";
		  case "RequireStatusField":  return "BIT";
		  case "AllowDuplicate":  return "BIT";
		  case "UseDiseases":  return "BIT";
		  case "UseTree":  return "BIT";
		  case "CanAcceptCPT":  return "BIT";
		  case "ResultsAQN":  return "VARCHAR";
		  case "GroupTypeID":  return "SMALLINT";
		  case "ClassTypeID":  return "SMALLINT";
		  case "DisplayTypeID":  return "SMALLINT";
		  case "StatusTypeID":  return "SMALLINT";
		  case "SortTypeID":  return "SMALLINT";
		  case "UserDefined":  return "TINYINT";
		  case "DisplayOrder":  return "INTEGER";
		  case "AnswerGroupUid":  return "UNIQUEIDENTIFIER";
		  case "GenderUid":  return "UNIQUEIDENTIFIER";
		  case "ObservationDefaultSettingUid":  return "UNIQUEIDENTIFIER";
		  case "DeniesQuestionUid":  return "UNIQUEIDENTIFIER";
		  case "RequiredQuestionUid":  return "UNIQUEIDENTIFIER";
		  // Both override columns are stored as XML and are read through KdbOverride, as
		  // GetPropertyType and GetXmlPropertyRootName show.
		  case "ClinicCenterOverride":  return "XML";
		  case "ProviderOverride":  return "XML";
		  case "LicenseCode":  return "VARCHAR";
		  case "LastModifiedDate":  return "DATETIME";
		  case "LastModifiedByUid":  return "UNIQUEIDENTIFIER";
            default: throw new ApplicationException("Unable to find property " + propName);
        }
    }

    /// <summary>
    /// Unknown names fall through to the base class, so the thrown-or-returned result for them
    /// depends on EntityMap.
    /// </summary>
    public override Type GetPropertyType(string propName) {
        switch (propName) {
		  case "HistoryGroupUid":  return typeof(System.Guid);
		  case "ExternalID":  return typeof(System.String);
		  case "Name":  return typeof(System.String);
		  case "QuestionHeader":  return typeof(System.String);
		  case "AnswerHeader":  return typeof(System.String);
		  case "Notes":  return typeof(System.String);
		  case "Inactive":  return typeof(System.Boolean);
		  case "RequireDateField":  return typeof(System.Boolean);
		  case "RequireStatusField":  return typeof(System.Boolean);
		  case "AllowDuplicate":  return typeof(System.Boolean);
		  case "UseDiseases":  return typeof(System.Boolean);
		  case "UseTree":  return typeof(System.Boolean);
		  case "CanAcceptCPT":  return typeof(System.Boolean);
		  case "ResultsAQN":  return typeof(System.String);
		  case "GroupTypeID":  return typeof(System.Int16);
		  case "ClassTypeID":  return typeof(System.Int16);
		  case "DisplayTypeID":  return typeof(System.Int16);
		  case "StatusTypeID":  return typeof(System.Int16);
		  case "SortTypeID":  return typeof(System.Int16);
		  case "UserDefined":  return typeof(System.Int16);
		  case "DisplayOrder":  return typeof(System.Int32);
		  case "AnswerGroupUid":  return typeof(System.Guid);
		  case "GenderUid":  return typeof(System.Guid);
		  case "ObservationDefaultSettingUid":  return typeof(System.Guid);
		  case "DeniesQuestionUid":  return typeof(System.Guid);
		  case "RequiredQuestionUid":  return typeof(System.Guid);
		  case "ClinicCenterOverride":  return typeof(KdbOverride);
		  case "ProviderOverride":  return typeof(KdbOverride);
		  case "LicenseCode":  return typeof(System.String);
		  case "LastModifiedDate":  return typeof(System.DateTime);
		  case "LastModifiedByUid":  return typeof(System.Guid);
            default: return base.GetPropertyType(propName);
        }
    }

    /// <summary>
    /// Only the four foreign-key columns whose parent lies outside this table return a
    /// RelationInfo, built with the same arguments as their GetRelationInfos entries. A new
    /// instance is made on each call. Every other name, including HistoryGroupUid, returns null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
        switch (propName) {
		  case "DeniesQuestionUid":  return new RelationInfo(Factory, typeof(ListQuestion), typeof(ListHistoryGroup), "QuestionUid", "DeniesQuestionUid");
		  case "GenderUid":  return new RelationInfo(Factory, typeof(ListGender), typeof(ListHistoryGroup), "GenderUid", "GenderUid");
		  case "ObservationDefaultSettingUid":  return new RelationInfo(Factory, typeof(ListObservationDefaultSetting), typeof(ListHistoryGroup), "ObservationDefaultSettingUid", "ObservationDefaultSettingUid");
		  case "RequiredQuestionUid":  return new RelationInfo(Factory, typeof(ListQuestion), typeof(ListHistoryGroup), "QuestionUid", "RequiredQuestionUid");
            default: return null;
        }
    }

    /// <summary>
    /// Both XML columns share KdbOverrideBase.RootName; any other name throws ApplicationException,
    /// so callers should only ask for XML-typed properties.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
        switch (propName) {
		  case "ClinicCenterOverride":  return KdbOverrideBase.RootName;
		  case "ProviderOverride":  return KdbOverrideBase.RootName;
            default: throw new ApplicationException("Unable to find property " + propName);
        }
    }

  /// <summary>
  /// One empty StringDictionary shared by all instances and returned by ExtendedProperties.
  /// </summary>
  private static readonly StringDictionary extendedProperties = new StringDictionary();
  private static readonly IDictionary<object, Type> classMaps = null;
}
}
