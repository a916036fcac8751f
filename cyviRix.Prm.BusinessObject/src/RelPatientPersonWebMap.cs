#pragma warning disable

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity map for RelPatientPersonWeb.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelPatientPersonWebMap : EntityMap
  {
    /// <summary>
    /// The primary key is the single Guid column, matching the one-element key arrays the factory
    /// builds.
    /// </summary>
    private static readonly string[] pkcolumns = {"RelPatientPersonWebUid"};
    /// <summary>
    /// Columns and attributes list the same names in the same order; keep the two arrays aligned
    /// when adding a column, since HasColumn reads only this one.
    /// </summary>
    private static readonly string[] columns = new string[]{"RelPatientPersonWebUid", "PersonUid", "PatientUid", "IgnoreAge", "Inactive", "PersonContactUid", "LastModifiedDate", "LastModifiedByUid"};
    private static readonly string[] attributes = new string[]{"RelPatientPersonWebUid", "PersonUid", "PatientUid", "IgnoreAge", "Inactive", "PersonContactUid", "LastModifiedDate", "LastModifiedByUid"};
    /// <summary>
    /// Patient is a relation to Person through PatientUid, so the entity holds two separate links
    /// to the Person table.
    /// </summary>
    private static readonly string[] relations = new string[]{"Person", "Patient", "PersonContact"};
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    private static readonly StringDictionary extendedProperties =  new StringDictionary();
    /// <summary>
    /// Null means this entity has no class maps, which agrees with ClassMapColumn returning null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// Creates an entity object list.
    /// </summary>
    /// <param name="list">An enumerable list of entity objects with which to populate the list.</param>
    /// <returns>The entity object list.</returns>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      var col = new EntityObjectList<RelPatientPersonWeb>();
      // A null source yields an empty list rather than an error.
      if (list != null)
      {
        col.AddRange(list);
      }
      return col;
    }

    /// <summary>
    /// Gets the object type.
    /// </summary>
    /// <value>The object type.</value>
    public override Type ObjectType
    {
      get 
      {
        return typeof(RelPatientPersonWeb);
      }
    }

    /// <summary>
    /// Gets the object list type.
    /// </summary>
    /// <value>The object list type.</value>
    public override Type ObjectTypeList
    {
      get 
      {
        return typeof(EntityObjectList<RelPatientPersonWeb>);
      }
    }

    /// <summary>
    /// Gets the name of the table.
    /// </summary>
    /// <value>The name of the table.</value>
    public override string TableName
    {
      get
      {
        return "RelPatientPersonWeb";
      }
    }

    /// <summary>
    /// Gets the primary key columns.
    /// </summary>
    /// <value>The primary key columns.</value>
    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }

    /// <summary>
    /// Gets the columns.
    /// </summary>
    /// <value>The columns.</value>
    public override string[] Columns
    {
      get
      {
        return columns;
      }
    }

    /// <summary>
    /// Gets the attributes.
    /// </summary>
    /// <value>The attributes.</value>
    public override string[] Attributes 
    {
      get
      {
        return attributes;
      }
    }
    
    /// <summary>
    /// Gets the relations.
    /// </summary>
    /// <value>The relations.</value>
    public override string[] Relations
    {
      get
      {
        return relations;
      }
    }

    /// <summary>
    /// Gets the large properties.
    /// </summary>
    /// <value>The large properties.</value>
    public override string[] LargeProperties
    {
      get
      {
        return largeProperties;
      }
    }

    /// <summary>
    /// Returns what ClassMaps exist for this mapping, if any.
    /// </summary>
    public override IDictionary<object, Type> ClassMaps
    {
      get
      {
        return classMaps;
      }
    }

    /// <summary>
    /// Gets whether or not this maps to a database view.
    /// </summary>
    /// <value>Whether or not this maps to a database view.</value>
    public override bool IsView
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets whether or not this maps to a User-Defined Function.
    /// </summary>
    /// <value>Whether or not this maps to a User-Defined Function.</value>
    public override bool IsUDFView
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets whether or not this uses a custom update command.
    /// </summary>
    /// <value>Whether or not this uses a custom update command.</value>
    public override bool CustomUpdateCommand
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets whether or not this uses a custom insert command.
    /// </summary>
    /// <value>Whether or not this uses a custom insert command.</value>
    public override bool CustomInsertCommand
    {
      get
      {
        return false;
      }
    }


    /// <summary>
    /// Gets whether or not this uses a custom delete command.
    /// </summary>
    /// <value>Whether or not this uses a custom delete command.</value>
    public override bool CustomDeleteCommand
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets the database suffix.
    /// </summary>
    /// <value>The database suffix.</value>
    public override string DatabaseSuffix
    {
      get
      {
        // An empty suffix means the table name is used as it stands.
        return "";
      }
    }

    /// <summary>
    /// Gets the class map column.
    /// </summary>
    /// <value>The class map column.</value>
    public override string ClassMapColumn
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Gets the unique indexes.
    /// </summary>
    /// <value>The unique indexes.</value>
    public override string[] UniqueIndexes
    {
      get
      {
        return uniqueindexes;
      }
    }

    /// <summary>
    /// Gets the unique index columns.
    /// </summary>
    /// <param name="uniqueIndex">Index of the unique.</param>
    /// <returns></returns>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      // Returns null rather than an empty array because the entity declares no unique indexes.
      return null;
    }
     
    /// <summary>
    /// Gets the extended properties.
    /// </summary>
    /// <value>The extended properties.</value>
    public override StringDictionary ExtendedProperties
    {
      get 
      {
        return extendedProperties;
      }
    }

    /// <summary>
    /// Gets the relation infos.
    /// </summary>
    /// <returns>The relation info collection.</returns>
    protected override IDictionary GetRelationInfos()
    {
      // Patient reuses the Person type and key column but joins on PatientUid, so both entries
      // point at Person rows.
      var relations = new Hashtable(3);
      relations.Add("Person", new RelationInfo(Factory, typeof(Person), typeof(RelPatientPersonWeb), "PersonUid", "PersonUid"));
      relations.Add("Patient", new RelationInfo(Factory, typeof(Person), typeof(RelPatientPersonWeb), "PersonUid", "PatientUid"));
      relations.Add("PersonContact", new RelationInfo(Factory, typeof(PersonContact), typeof(RelPatientPersonWeb), "PersonContactUid", "PersonContactUid"));
      return relations;
    }

    /// <summary>
    /// Returns a new pk initializer for this EntityMap.
    /// </summary>
    /// <returns>The pk initializer.</returns>
    public override IPkInitializer GetPkInitializer()
    {
      // New rows get a fresh Guid key on the client, so no key is fetched from the database on
      // insert.
      return new NewGuidPkInitializer();
    }
    

    /// <summary>
    /// Writes the basic schema.
    /// </summary>
    /// <param name="table">The table.</param>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      col = table.Columns.Add("RelPatientPersonWebUid", typeof(System.Guid));
        // Uniqueness is also implied by the primary key set at the end of this method.
        col.Unique = true;;
      col = table.Columns.Add("PersonUid", typeof(System.Guid));
      col = table.Columns.Add("PatientUid", typeof(System.Guid));
      col = table.Columns.Add("IgnoreAge", typeof(Boolean));
      // Inactive is a small integer rather than a flag, matching its SMALLINT type and precision
      // of 5 below.
      col = table.Columns.Add("Inactive", typeof(System.Int16));
      col = table.Columns.Add("PersonContactUid", typeof(System.Guid));
        // Only the contact link and the audit columns may be null; the person, patient, flag and
        // status columns must always hold values.
        col.AllowDBNull = true;;
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        col.AllowDBNull = true;;
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        col.AllowDBNull = true;;
      
      // The key is set after all columns exist, since it must refer to a column already in the
      // table.
      table.PrimaryKey = new DataColumn[]{ table.Columns["RelPatientPersonWebUid"] };
    }
    
    /// <summary>
    /// Writes the relations.
    /// </summary>
    /// <param name="table">The table.</param>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation rel;
      // Each relation is added only once per data set and only when the parent table is already
      // loaded, so calling this again or before Person exists does not throw.
      if ((table.DataSet.Relations["Person*RelPatientPersonWeb.PersonUid"] == null) && table.DataSet.Tables.Contains("Person"))
      {
        rel = table.DataSet.Relations.Add("Person*RelPatientPersonWeb.PersonUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["RelPatientPersonWeb"].Columns["PersonUid"]);
        // With rule None, changing or deleting a Person row does not alter these link rows in
        // memory.
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if ((table.DataSet.Relations["Person*RelPatientPersonWeb.PatientUid"] == null) && table.DataSet.Tables.Contains("Person"))
      {
        rel = table.DataSet.Relations.Add("Person*RelPatientPersonWeb.PatientUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["RelPatientPersonWeb"].Columns["PatientUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if ((table.DataSet.Relations["PersonContact*RelPatientPersonWeb.PersonContactUid"] == null) && table.DataSet.Tables.Contains("PersonContact"))
      {
        rel = table.DataSet.Relations.Add("PersonContact*RelPatientPersonWeb.PersonContactUid", table.DataSet.Tables["PersonContact"].Columns["PersonContactUid"], table.DataSet.Tables["RelPatientPersonWeb"].Columns["PersonContactUid"]);
        // Unlike the Person links, changes to a PersonContact key or deleting the contact cascade
        // to these rows in memory.
        rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
        rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    /// <summary>
    /// Determines whether [has column] [the specified prop name].
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>
    /// 	<c>true</c> if [has column] [the specified prop name]; otherwise, <c>false</c>.
    /// </returns>
    public override bool HasColumn(string propName)
    {
      // A linear scan with exact, case-sensitive matching; unknown names return false.
      foreach (var n in columns)
      {
        if (n == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Determines whether the specified prop name is required.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>
    /// 	<c>true</c> if the specified prop name is required; otherwise, <c>false</c>.
    /// </returns>
    public override bool IsRequired(string propName)
    {
      // The required set matches the columns that WriteBasicSchema leaves non-nullable.
      switch (propName)
      {
        case "RelPatientPersonWebUid":
        {
          return true;
        }
        case "PersonUid":
        {
          return true;
        }
        case "PatientUid":
        {
          return true;
        }
        case "IgnoreAge":
        {
          return true;
        }
        case "Inactive":
        {
          return true;
        }
        default:
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Determines whether the specified prop name is hidden.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>
    /// 	<c>true</c> if the specified prop name is hidden; otherwise, <c>false</c>.
    /// </returns>
    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
        default:
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Determines whether the specified prop name is a large property.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>
    /// 	<c>true</c> if the specified prop name is a large property; otherwise, <c>false</c>.
    /// </returns>
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Gets the maximum size of the property.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The maximum size of the property.</returns>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        default:
        {
          // Minus one marks that no size limit applies to any property of this entity.
          return -1;
        }
      }
    }

    /// <summary>
    /// Gets the property scale.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The property scale</returns>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default:
        {
          return -1;
        }
      }
    }

    /// <summary>
    /// Gets the property precision.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The property precision</returns>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "Inactive":
        {
          // 5 is the digit precision of a SMALLINT, used for Inactive.
          return 5;
        }
        default:
        {
          return -1;
        }
      }
    }

    /// <summary>
    /// Gets the behavior of the date property, this only applies to DateTime properties.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The DateTimeBehavior for this property:
    /// Utc (default) - the value will not be modified (UTC will remain UTC & local will remain local)
    /// TreatAsUtc - the kind is changed to UTC with  no conversion taking place (since the DB doesn't store the DateTime.Kind)
    /// LocalToUtc - if the DateTime.Kind is local, it is converted to UTC (so it can be properly stored in the DB)</returns>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastModifiedDate":
        {
          // The stored value is taken as UTC without conversion, since the database keeps no
          // DateTime kind.
          return DateTimeBehavior.Utc;
        }
        default:
        {
          return DateTimeBehavior.Utc;
        }
      }
    }

    /// <summary>
    /// Gets the type name of the property.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The type name of the property.</returns>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "RelPatientPersonWebUid":
        {
          return "UNIQUEIDENTIFIER";
        }
        case "PersonUid":
        {
          return "UNIQUEIDENTIFIER";
        }
        case "PatientUid":
        {
          return "UNIQUEIDENTIFIER";
        }
        case "IgnoreAge":
        {
          return "BIT";
        }
        case "Inactive":
        {
          return "SMALLINT";
        }
        case "PersonContactUid":
        {
          return "UNIQUEIDENTIFIER";
        }
        case "LastModifiedDate":
        {
          return "DATETIME";
        }
        case "LastModifiedByUid":
        {
          return "UNIQUEIDENTIFIER";
        }
        default:
        {
          // Unknown property names throw here, whereas GetPropertyType defers to the base class.
          throw new ApplicationException("Unable to find property " + propName);
        }
      }
    }

    /// <summary>
    /// Gets the type of the property.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The type of the property.</returns>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "RelPatientPersonWebUid":
        {
          return typeof(System.Guid);
        }
        case "PersonUid":
        {
          return typeof(System.Guid);
        }
        case "PatientUid":
        {
          return typeof(System.Guid);
        }
        case "IgnoreAge":
        {
          return typeof(Boolean);
        }
        case "Inactive":
        {
          return typeof(System.Int16);
        }
        case "PersonContactUid":
        {
          return typeof(System.Guid);
        }
        case "LastModifiedDate":
        {
          return typeof(System.DateTime);
        }
        case "LastModifiedByUid":
        {
          return typeof(System.Guid);
        }
        default:
        {
          return base.GetPropertyType(propName);
        }
      }
    }

    /// <summary>
    /// Gets the property relation info.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The RelationInfo object.</returns>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        case "PersonUid":
        {
          return new RelationInfo(Factory, typeof (Person), typeof (RelPatientPersonWeb), "PersonUid", "PersonUid");
        }
        case "PatientUid":
        {
          return new RelationInfo(Factory, typeof (Person), typeof (RelPatientPersonWeb), "PersonUid", "PatientUid");
        }
        case "PersonContactUid":
        {
          return new RelationInfo(Factory, typeof (PersonContact), typeof (RelPatientPersonWeb), "PersonContactUid", "PersonContactUid");
        }
        default:
        {
          // Null marks properties that are not foreign keys.
          return null;
        }
      }
    }

    /// <summary>
    /// Gets the XML property root name.
    /// </summary>
    /// <param name="propName">Name of the prop.</param>
    /// <returns>The XML property root name.</returns>
    public override string GetXmlPropertyRootName(string propName)
    {
      // No property of this entity has an XML root name, so every call throws.
      throw new ApplicationException("Unable to find property " + propName);
    }
  }
}
