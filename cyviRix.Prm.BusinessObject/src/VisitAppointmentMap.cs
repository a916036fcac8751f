/*
 * Describes to the Neo entity framework how VisitAppointment objects map onto a database view
 * named VisitAppointment. The view has eleven columns with matching attribute names, a single Guid
 * key AppointmentUid, and no relations, unique indexes or large properties. The static arrays are
 * built once and shared by every map instance; the properties hand out those same arrays.
 * WriteBasicSchema builds an in-memory DataTable whose columns follow the same order as the
 * columns array. GetPropertyTypeName and GetPropertyType give the database type and the .NET type
 * for each name, and new keys come from NewGuidPkInitializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
 /// <summary>
 /// Each per-name lookup below goes through a case-sensitive string switch or comparison, so a name
 /// differing only in case counts as unknown.
 /// </summary>
 [SuppressMessage("Neo.Core.Id.emap.xsl", "211: it is required to implementate in order to implement the abstract class")]
 [ExcludeFromCodeCoverage]
 public class VisitAppointmentMap : EntityMap
  {
    /// <summary>
    /// The only key column; it also appears first in columns and is the column made the DataTable
    /// primary key in WriteBasicSchema.
    /// </summary>
    static private readonly string[] pkcolumns = new string[] { "AppointmentUid"};
    /// <summary>
    /// HasColumn searches this array, and WriteBasicSchema adds the same names in the same order,
    /// so the two must be kept in step when a column is added.
    /// </summary>
    static private readonly string[] columns = new string[] { "AppointmentUid",  "VisitUid",  "VisitDate",  "ClinicalNoteTypeUid",  "VisitIsCompleted",  "PatientUid",  "AccountUid",  "VisitCount",  "AppointmentStatusUid",  "DischargeDateTime",  "ScheduleType"};
    /// <summary>
    /// Attribute names equal column names one to one, so a property name can be used directly as a
    /// column name.
    /// </summary>
    static private readonly string[] attributes = new string[] { "AppointmentUid",  "VisitUid",  "VisitDate",  "ClinicalNoteTypeUid",  "VisitIsCompleted",  "PatientUid",  "AccountUid",  "VisitCount",  "AppointmentStatusUid",  "DischargeDateTime",  "ScheduleType"};
	/// <summary>
	/// Empty arrays rather than null, so callers can enumerate relations, unique indexes and large
	/// properties without a null check.
	/// </summary>
	static private readonly string[] relations = new string[] {  };
    static private readonly string[] uniqueindexes = new string[] {  };
    static private readonly string[] largeProperties = new string[] { };
    /// <summary>
    /// Empty and shared by every instance, because it is static and ExtendedProperties returns this
    /// same dictionary.
    /// </summary>
    static readonly private StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null, which goes with ClassMapColumn also returning null.
    /// </summary>
    static private readonly IDictionary<object, Type> classMaps = null;


    #region GetObjectList
    /// <summary>
    /// Wraps the given objects in a typed VisitAppointment list; a null input yields an empty list
    /// rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<VisitAppointment> entityList = new EntityObjectList<VisitAppointment>();
      if ( list != null )
        entityList.AddRange(list);
      return entityList;
    }

    public override System.Type ObjectType
    {
      get { return typeof(VisitAppointment); }
    }

    public override System.Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<VisitAppointment>); }
    }

    public override string TableName
    {
      get { return "VisitAppointment"; }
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

    /// <summary>
    /// Marks the mapped name as a view rather than a base table.
    /// </summary>
    public override bool IsView
    {
      get { return true;}
    }

    public override bool IsUDFView
    {
      get { return false;}
    }

    public override bool CustomUpdateCommand
    {
      get { return false;}
    }

    public override bool CustomInsertCommand
    {
      get { return false;}
    }

    public override bool CustomDeleteCommand
    {
      get { return false;}
    }

    public override string DatabaseSuffix
    {
      get { return ""; }
    }

    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Returns null for any index name, which agrees with the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) 
    {
     return null; 
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }
    #endregion

    #region GetRelationInfos
    /// <summary>
    /// Builds a new empty Hashtable on each call, since the map has no relations.
    /// </summary>
    override protected IDictionary GetRelationInfos()
    {
      IDictionary relationInfos = new Hashtable(0);
      return relationInfos;
    }
    #endregion

    #region GetPkInitializer
    /// <summary>
    /// Returns a new initializer on each call; keys for new rows are freshly generated Guids.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
    #endregion

    #region WriteBasicSchema
    /// <summary>
    /// Every column is added as nullable; apart from AppointmentUid, no column carries a unique
    /// constraint.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn tableColumn;

      tableColumn = table.Columns.Add("AppointmentUid", typeof(Guid));
      tableColumn.Unique = true;
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("VisitUid", typeof(Guid));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("VisitDate", typeof(DateTime));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("ClinicalNoteTypeUid", typeof(Guid));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("VisitIsCompleted", typeof(bool));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("PatientUid", typeof(Guid));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("AccountUid", typeof(Guid));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("VisitCount", typeof(Int32));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("AppointmentStatusUid", typeof(Guid));
      tableColumn.AllowDBNull = true;
      tableColumn = table.Columns.Add("DischargeDateTime", typeof(DateTime));
      tableColumn.AllowDBNull = true;
      // Int16 here matches the short returned by GetPropertyType for ScheduleType.
      tableColumn = table.Columns.Add("ScheduleType", typeof(Int16));
      tableColumn.AllowDBNull = true;

      // Must follow the Add calls, because the key column has to exist first. In ADO.NET,
      // assigning PrimaryKey also makes the column unique and non-nullable.
      table.PrimaryKey = new DataColumn[]{table.Columns["AppointmentUid"]};
      table.Columns["AppointmentUid"].AllowDBNull = true;

    }
    #endregion

    #region Property methods

    
    /// <summary>
    /// Linear, case-sensitive search of columns. For example, "VisitUid" returns true and
    /// "visituid" returns false; a null name matches nothing and returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach ( string item in columns ) 
      {
        if ( item == propName)
          return true;
      }
      return false;

    }
    
    /// <summary>
    /// False for every name, unknown ones included.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      return false; // no required fields
    }

    public override bool IsHidden(string propName)
    {
      return false; // no hidden fields
    }

    public override bool IsLargeProperty(string propName)
    {
      return false; // no large properties
    }

    /// <summary>
    /// The switch holds no cases, so every name, known or not, gets -1; the same holds for scale
    /// and precision below.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName) 
      {
      }
      return -1;
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
      }
      return -1;
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName) 
      {
      }
      return -1;
    }

    /// <summary>
    /// Utc for every name, since the switch holds no cases.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName) 
      {
      }
      return DateTimeBehavior.Utc;
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
    /// class. For example, "Foo" raises ApplicationException with the message "Unable to find
    /// property Foo".
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName) 
      {
        case "AppointmentUid" : return "UNIQUEIDENTIFIER";
        case "VisitUid" : return "UNIQUEIDENTIFIER";
        case "VisitDate" : return "DATE";
        case "ClinicalNoteTypeUid" : return "UNIQUEIDENTIFIER";
        case "VisitIsCompleted" : return "BIT";
        case "PatientUid" : return "UNIQUEIDENTIFIER";
        case "AccountUid" : return "UNIQUEIDENTIFIER";
        case "VisitCount" : return "INTEGER";
        case "AppointmentStatusUid" : return "UNIQUEIDENTIFIER";
        case "DischargeDateTime" : return "DATE";
        case "ScheduleType" : return "TINYINT";
      }
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    /// <summary>
    /// Dates come back as NeoDate, although the schema stores them as DateTime. Names outside the
    /// eleven columns are passed to the base implementation.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      switch (propName) 
      {
        case "AppointmentUid" : return typeof(Guid);
        case "VisitUid" : return typeof(Guid);
        case "VisitDate" : return typeof(NeoDate);
        case "ClinicalNoteTypeUid" : return typeof(Guid);
        case "VisitIsCompleted" : return typeof(bool);
        case "PatientUid" : return typeof(Guid);
        case "AccountUid" : return typeof(Guid);
        case "VisitCount" : return typeof(Int32);
        case "AppointmentStatusUid" : return typeof(Guid);
        case "DischargeDateTime" : return typeof(NeoDate);
        case "ScheduleType" : return typeof(short);
      }
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Null for every name, which agrees with the empty relation set.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
			return null;
    }
    #endregion

    #region GetXmlPropertyRootName

    /// <summary>
    /// With no cases in the switch, every call reaches the ApplicationException below.
    /// </summary>
    public override string GetXmlPropertyRootName( string propName ) {
      switch (propName) {
      }
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    #endregion


  }
}
