/*
 * Describes how RelCacheMachineAppointment entities map onto the RelCacheMachineAppointment table
 * for the Neo object-relational layer. It supplies the columns, a single Guid primary key, a
 * unique index over CacheMachineUid plus AppointmentUid, and the foreign-key links to Appointment
 * and ListCacheMachine. WriteBasicSchema builds the DataTable columns and key, and WriteRelations
 * then links that table to whichever parent tables its DataSet already holds. The per-property
 * methods answer lookups by column name. Most return a fixed default for names they don't list.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Uid")]
    [SuppressMessage("Microsoft.Naming", "CA1717:OnlyFlagsEnumsShouldHavePluralNames", MessageId = "Uids")]
    [ExcludeFromCodeCoverage]
    public class RelCacheMachineAppointmentMap : EntityMap
    {
        /// <summary>
        /// Builds a typed list from any sequence of entities. A null input gives an empty list
        /// rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelCacheMachineAppointment> NewList = new EntityObjectList<RelCacheMachineAppointment>();
      if (list != null)
      {
        NewList.AddRange(list);
      }
      return NewList;
    }

    public override Type ObjectType
    {
      get
      {
        return typeof(RelCacheMachineAppointment);
      }
    }

    public override Type ObjectTypeList
    {
      get
      {
        return typeof(EntityObjectList<RelCacheMachineAppointment>);
      }
    }

    public override string TableName
    {
      get
      {
        return "RelCacheMachineAppointment";
      }
    }

    /// <summary>
    /// The key has exactly one column. The same static array instance is handed to every caller, so
    /// changing its contents would affect every map of this type.
    /// </summary>
    static readonly string[] pkcolumns = new string[] { "CacheMachineAppointmentUid" };
    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }

    /// <summary>
    /// Holds the same seven names, in the same order, as the attributes array below. HasColumn
    /// searches this list.
    /// </summary>
    static readonly string[] columns = new string[] { "CacheMachineAppointmentUid", "CacheMachineUid", "AppointmentUid", "Action", "CurrentAction", "LastModifiedByUid", "LastModifiedDate" };
    public override string[] Columns
    {
      get
      {
        return columns;
      }
    }

    static readonly string[] attributes = new string[] { "CacheMachineAppointmentUid", "CacheMachineUid", "AppointmentUid", "Action", "CurrentAction", "LastModifiedByUid", "LastModifiedDate" };
    public override string[] Attributes
    {
      get
      {
        return attributes;
      }
    }

    static readonly string[] relations = new string[] { "Appointment", "CacheMachine" };
    public override string[] Relations
    {
      get
      {
        return relations;
      }
    }

    /// <summary>
    /// There is one unique index, and GetUniqueIndexColumns can resolve only that name.
    /// </summary>
    static readonly string[] uniqueindexes = new string[] { "IX_CacheMachine_Appointment" };
    public override string[] UniqueIndexes
    {
      get
      {
        return uniqueindexes;
      }
    }

    /// <summary>
    /// Returns the two columns that must be unique together for the known index. Any other name,
    /// including null, falls through the switch and returns null.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      switch (uniqueIndex) {
            case "IX_CacheMachine_Appointment":
                return new string[] { "CacheMachineUid", "AppointmentUid" };
      }
      return null;
    }

    /// <summary>
    /// Empty, which matches IsLargeProperty returning false for every name.
    /// </summary>
    static readonly string[] largeProperties = new string[] {  };
    public override string[] LargeProperties
    {
      get
      {
        return largeProperties;
      }
    }

    /// <summary>
    /// Static and empty, so anything added to it would be seen through every instance of this map.
    /// </summary>
    static readonly StringDictionary extendedProperties = new StringDictionary();
    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }

    /// <summary>
    /// Null, like ClassMapColumn below, so no column selects between subclasses.
    /// </summary>
    static readonly IDictionary<object, Type> classMaps = null;
    public override IDictionary<object, Type> ClassMaps
    {
      get
      {
        return classMaps;
      }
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

        /// <summary>
        /// Builds a new Hashtable on each call, keyed by the same two names as the relations array.
        /// Each RelationInfo joins the parent type to this type on a column of the same name on
        /// both sides. The CacheMachine entry points at the ListCacheMachine type.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(2);
            relations.Add("Appointment", new RelationInfo(this.Factory, typeof(Appointment), typeof(RelCacheMachineAppointment), "AppointmentUid", "AppointmentUid"));
            relations.Add("CacheMachine", new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(RelCacheMachineAppointment), "CacheMachineUid", "CacheMachineUid"));
            return relations;
        }

    /// <summary>
    /// Each new row gets a freshly generated Guid as its key.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the seven columns with their CLR types and makes CacheMachineAppointmentUid unique and
    /// the primary key. WriteRelations looks these columns up by name, so they must exist before it
    /// runs.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
       DataColumn column = null;
      column = table.Columns.Add("CacheMachineAppointmentUid", typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("CacheMachineUid", typeof(Guid));
      column = table.Columns.Add("AppointmentUid", typeof(Guid));
            column = table.Columns.Add("Action", typeof(System.Int16));
            column = table.Columns.Add("CurrentAction", typeof(System.Int16));
            // CurrentAction and LastModifiedByUid are the columns that IsRequired reports as
            // optional.
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["CacheMachineAppointmentUid"] };
        }

        #pragma warning disable 618
        /// <summary>
        /// Adds each relation only when the DataSet lacks one of that name and already contains the
        /// parent table. A repeated call therefore adds nothing twice, and a DataSet without the
        /// parent gets no relation. The child column is read from the DataSet table named
        /// RelCacheMachineAppointment, so the table must belong to a DataSet under that name.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if ((table.DataSet.Relations["Appointment*RelCacheMachineAppointment.AppointmentUid"] == null)
                && table.DataSet.Tables.Contains("Appointment"))
            {
                DataRelation newRelation = table.DataSet.Relations.Add("Appointment*RelCacheMachineAppointment.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelCacheMachineAppointment"].Columns["AppointmentUid"]);
                #pragma warning disable 618
                // Rule.None leaves child rows untouched when a parent key changes. Rule.Cascade
                // deletes the link rows when their Appointment row is deleted.
                newRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                newRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                #pragma warning restore 618
            }
            if ((table.DataSet.Relations["ListCacheMachine*RelCacheMachineAppointment.CacheMachineUid"] == null)
                && table.DataSet.Tables.Contains("ListCacheMachine"))
            {
                DataRelation newRelation = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineAppointment.CacheMachineUid", table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"], table.DataSet.Tables["RelCacheMachineAppointment"].Columns["CacheMachineUid"]);
                #pragma warning disable 618
                // The same rules apply to the cache-machine side: deleting a ListCacheMachine row
                // removes its link rows.
                newRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                newRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                #pragma warning restore 618
            }
      }
    #pragma warning restore 618

    /// <summary>
    /// Uses a linear, case-sensitive scan of Columns. A relation name such as "Appointment", or
    /// null, returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string columnName in Columns)
      {
        if (columnName == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Five columns are required. CurrentAction and LastModifiedByUid are not, and any unknown name
    /// also returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "CacheMachineAppointmentUid":
          return true;
        case "CacheMachineUid":
          return true;
        case "AppointmentUid":
          return true;
        case "Action":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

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
    /// Every name, known or not, gets -1. GetPropertyScale does the same.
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
    /// Only the two SMALLINT columns report a precision, 5. Every other name gets -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        case "Action":
          return 5;
        case "CurrentAction":
          return 5;
        default:
          return -1;
      }
    }

    /// <summary>
    /// Both branches return None, so every property has the same behaviour.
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
    /// Gives the SQL type of each column. An unknown name throws ApplicationException, whereas
    /// GetPropertyType defers to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "CacheMachineAppointmentUid":
          return "UNIQUEIDENTIFIER";
        case "CacheMachineUid":
          return "UNIQUEIDENTIFIER";
        case "AppointmentUid":
          return "UNIQUEIDENTIFIER";
        case "Action":
          return "SMALLINT";
        case "CurrentAction":
          return "SMALLINT";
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
      switch(propName)
      {
        case "CacheMachineAppointmentUid":
          return typeof(Guid);
        case "CacheMachineUid":
          return typeof(Guid);
        case "AppointmentUid":
          return typeof(Guid);
        case "Action":
          return typeof(Int16);
        case "CurrentAction":
          return typeof(Int16);
        case "LastModifiedByUid":
          return typeof(Guid);
        case "LastModifiedDate":
          return typeof(DateTime);
        default:
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Each call creates a new RelationInfo identical to the one GetRelationInfos builds for that
    /// foreign-key column. Any other name returns null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName) {
                case "AppointmentUid": return new RelationInfo(this.Factory, typeof(Appointment), typeof(RelCacheMachineAppointment), "AppointmentUid", "AppointmentUid");
        case "CacheMachineUid": return new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(RelCacheMachineAppointment), "CacheMachineUid", "CacheMachineUid");
      }
      return null;
    }

    /// <summary>
    /// Has no cases, so every property name, including every column, throws.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch(propName)
      {
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }
  }
}
