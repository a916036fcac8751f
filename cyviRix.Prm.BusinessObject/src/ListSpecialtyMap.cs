/*
 * Describes the ListSpecialty table to the mapping layer: its nine columns, the single Guid key,
 * eight child relations, and per-column database type, size, precision and required flags. Static
 * arrays hold the name lists and are returned directly by the matching properties, while
 * switch-based methods answer per-property questions by name. WriteBasicSchema builds the
 * DataTable columns and key. WriteRelations then links that table to whichever child tables are
 * already in the same DataSet. GetRelationInfos describes the same eight relations as RelationInfo
 * entries keyed by the names in the relations array.
 */
#pragma warning disable 1591

#region using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Serialization;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

#endregion

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Class implementing ObjectMap for ListSpecialty.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListSpecialtyMap : EntityMap
  {

    /// <summary>
    /// Single-column primary key; WriteBasicSchema sets the same SpecialtyUid column as the
    /// DataTable's PrimaryKey.
    /// </summary>
    private static readonly string[] pkcolumns  = new string[] { "SpecialtyUid" };
    /// <summary>
    /// columns and attributes list the same nine names in the same order. A column added here also
    /// needs matching entries in WriteBasicSchema, GetPropertyTypeName and GetPropertyType, since
    /// each spells the names out separately.
    /// </summary>
    private static readonly string[] columns  = new string[] { "SpecialtyUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
    private static readonly string[] attributes  = new string[] { "SpecialtyUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
    /// <summary>
    /// These names are the keys added in GetRelationInfos. The DataSet relations created in
    /// WriteRelations use a different "Parent*Child.Column" naming, so the two sets of names are
    /// not interchangeable.
    /// </summary>
    private static readonly string[] relations = new string[] { "FormTemplateSpecialty", "ListCppSpecialty", "ProviderSpecialty", "ProviderDirectorySpecialty", "RelObservationGroupObservationSpecialty", "SpecialtyCppSpecialty", "ViewPatientOutboundReferralReferToSpecialty", "ViewActivePatientOutboundReferralReferToSpecialty" };
    /// <summary>
    /// Empty, and GetUniqueIndexColumns returns null for any name, so no unique index is described
    /// for this table.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] {  };
    private static readonly string[] largeProperties = new string[] {  };
    /// <summary>
    /// Static, so one empty dictionary is shared by every instance; nothing in this class adds
    /// entries to it.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();

    /// <summary>
    /// Stays null; ClassMaps returns it and ClassMapColumn also returns null.
    /// </summary>
    private static readonly IDictionary<object, System.Type> classMaps= null;

    /// <summary>
    /// Wraps the given objects in a list typed for ListSpecialty; a null input yields an empty list
    /// rather than null.
    /// </summary>
    public override IEntityObjectList  CreateEntityList(IEnumerable<IEntityObject>  list)
    {
      EntityObjectList <ListSpecialty> eol = new EntityObjectList <ListSpecialty> ();
      if (list != null) eol.AddRange(list);
      return eol;
    }

    public override Type ObjectType
    { 
      get { return typeof (ListSpecialty); }
    }

    public override Type ObjectTypeList
    { 
      get { return typeof (EntityObjectList <ListSpecialty> ) ; }
    }

    /// <summary>
    /// WriteRelations looks the parent up as Tables["ListSpecialty"], so this literal and the
    /// DataTable's name must agree.
    /// </summary>
    public override string TableName
    { 
      get { return "ListSpecialty" ; }
    }
    
    public override string[] PrimaryKeyColumns
    {
      get {  return pkcolumns;}
    }


    public override string[] Columns
    {
      get {return columns;}
    }

    public override string[] Attributes
    {
      get {return attributes;}
    }
    
    public override string[] Relations
    {
      get {return relations;}
    }

    public override string[] LargeProperties
    {
      get {return largeProperties;}
    }

    public override IDictionary<object, Type> ClassMaps
    {
      get {return classMaps;}
    }

    /// <summary>
    /// This and the next four flags are all false: the map describes a plain table that uses the
    /// default insert, update and delete commands.
    /// </summary>
    public override bool IsView 
    { 
      get { return false; }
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
      get { return ""; }
    }
    
    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string [] UniqueIndexes
    {
       get {return uniqueindexes;}
    }

    /// <summary>
    /// Returns null for every index name, consistent with the empty UniqueIndexes array.
    /// </summary>
    public override string [] GetUniqueIndexColumns( string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
       get { return extendedProperties;}
    }

    /// <summary>
    /// Capacity 8 matches the eight relations below. Hashtable.Add throws on a duplicate key, so
    /// repeating a relation name would fail here. Every entry passes Rule.None for both update and
    /// delete.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary _relInfos = new Hashtable(8);
      _relInfos.Add("FormTemplateSpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (FormTemplate), "SpecialtyUid", "SpecialtyUid", Rule.None, Rule.None));

      _relInfos.Add("ListCppSpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (ListCpp), "SpecialtyUid", "SpecialtyUid", Rule.None, Rule.None));

      _relInfos.Add("ProviderSpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (Provider), "SpecialtyUid", "SpecialtyUid", Rule.None, Rule.None));

      _relInfos.Add("ProviderDirectorySpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (ProviderDirectory), "SpecialtyUid", "SpecialtyUid", Rule.None, Rule.None));

      _relInfos.Add("RelObservationGroupObservationSpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (RelObservationGroupObservation), "SpecialtyUid", "SpecialtyUid", Rule.None, Rule.None));

      _relInfos.Add("SpecialtyCppSpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (SpecialtyCpp), "SpecialtyUid", "SpecialtyUid", Rule.None, Rule.None));

      // This and the next relation join SpecialtyUid to the child's ReferToSpecialtyUid rather
      // than to a same-named column.
      _relInfos.Add("ViewPatientOutboundReferralReferToSpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (ViewPatientOutboundReferral), "SpecialtyUid", "ReferToSpecialtyUid", Rule.None, Rule.None));

      _relInfos.Add("ViewActivePatientOutboundReferralReferToSpecialty", new RelationInfo(Factory, typeof (ListSpecialty), typeof (ViewActivePatientOutboundReferral), "SpecialtyUid", "ReferToSpecialtyUid", Rule.None, Rule.None));

      return _relInfos;
    }

    /// <summary>
    /// New rows get keys from a Guid-generating initializer rather than from the database.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer() ;
    }

    /// <summary>
    /// Columns are added in the same order as the columns array. Setting table.PrimaryKey at the
    /// end also makes SpecialtyUid non-nullable and unique. The other columns keep DataColumn's
    /// default AllowDBNull of true even when IsRequired reports them as required, so the explicit
    /// true settings change nothing.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
      System.Data.DataColumn column;

      column = table.Columns.Add("SpecialtyUid", typeof (System.Guid));
      column.Unique = true;

      column = table.Columns.Add("ExternalID", typeof (string));
      column.AllowDBNull = true;

      column = table.Columns.Add("Inactive", typeof (bool));

      column = table.Columns.Add("Name", typeof (string));

      column = table.Columns.Add("ANSICode", typeof (string));
      column.AllowDBNull = true;

      column = table.Columns.Add("Notes", typeof (string));
      column.AllowDBNull = true;

      column = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
      column.AllowDBNull = true;

      column = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));

      column = table.Columns.Add("UserDefined", typeof (short));

      //pk
      table.PrimaryKey = new DataColumn[] { table.Columns["SpecialtyUid"] };

    }

    /// <summary>
    /// Each block adds a relation only if no relation with that name exists yet and the child table
    /// is already in the DataSet. For example, if the Provider table is not loaded when this runs,
    /// that link is not created by this call. The null check makes repeated calls harmless.
    /// </summary>
    protected override void WriteRelations( System.Data.DataTable table)
    {
      System.Data.DataRelation relation;
      
      if ((table.DataSet.Relations["ListSpecialty*FormTemplate.SpecialtyUid"] == null) && table.DataSet.Tables.Contains("FormTemplate"))
      {
        // Relations.Add also creates a foreign-key constraint on the child column. Adding a
        // relation throws if existing child rows hold SpecialtyUid values that are absent from
        // ListSpecialty.
        relation = table.DataSet.Relations.Add("ListSpecialty*FormTemplate.SpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["FormTemplate"].Columns["SpecialtyUid"] );
        // Rule.None means changing or deleting a ListSpecialty row takes no action on related
        // child rows, matching the Rule.None values in GetRelationInfos.
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if ((table.DataSet.Relations["ListSpecialty*ListCpp.SpecialtyUid"] == null) && table.DataSet.Tables.Contains("ListCpp"))
      {
        relation = table.DataSet.Relations.Add("ListSpecialty*ListCpp.SpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["ListCpp"].Columns["SpecialtyUid"] );
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if ((table.DataSet.Relations["ListSpecialty*Provider.SpecialtyUid"] == null) && table.DataSet.Tables.Contains("Provider"))
      {
        relation = table.DataSet.Relations.Add("ListSpecialty*Provider.SpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["Provider"].Columns["SpecialtyUid"] );
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if ((table.DataSet.Relations["ListSpecialty*ProviderDirectory.SpecialtyUid"] == null) && table.DataSet.Tables.Contains("ProviderDirectory"))
      {
        relation = table.DataSet.Relations.Add("ListSpecialty*ProviderDirectory.SpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["ProviderDirectory"].Columns["SpecialtyUid"] );
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if ((table.DataSet.Relations["ListSpecialty*RelObservationGroupObservation.SpecialtyUid"] == null) && table.DataSet.Tables.Contains("RelObservationGroupObservation"))
      {
        relation = table.DataSet.Relations.Add("ListSpecialty*RelObservationGroupObservation.SpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["RelObservationGroupObservation"].Columns["SpecialtyUid"] );
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if ((table.DataSet.Relations["ListSpecialty*SpecialtyCpp.SpecialtyUid"] == null) && table.DataSet.Tables.Contains("SpecialtyCpp"))
      {
        relation = table.DataSet.Relations.Add("ListSpecialty*SpecialtyCpp.SpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["SpecialtyCpp"].Columns["SpecialtyUid"] );
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      // The parent key maps to ReferToSpecialtyUid here, as it also does in the next block.
      if ((table.DataSet.Relations["ListSpecialty*ViewPatientOutboundReferral.ReferToSpecialtyUid"] == null) && table.DataSet.Tables.Contains("ViewPatientOutboundReferral"))
      {
        relation = table.DataSet.Relations.Add("ListSpecialty*ViewPatientOutboundReferral.ReferToSpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ReferToSpecialtyUid"] );
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

      if ((table.DataSet.Relations["ListSpecialty*ViewActivePatientOutboundReferral.ReferToSpecialtyUid"] == null) && table.DataSet.Tables.Contains("ViewActivePatientOutboundReferral"))
      {
        relation = table.DataSet.Relations.Add("ListSpecialty*ViewActivePatientOutboundReferral.ReferToSpecialtyUid", 
          table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], 
          table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["ReferToSpecialtyUid"] );
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }

    }

    /// <summary>
    /// Linear, case-sensitive exact match over the columns array; a null or unknown name returns
    /// false.
    /// </summary>
    public override bool HasColumn( string propName)
    {
      foreach( string s in columns)
      {
        if( s == propName) return true;
      }      
      return false;
    }

    /// <summary>
    /// Five columns are required, and the nullable ones (ExternalID, ANSICode, Notes,
    /// LastModifiedByUid) fall to the default. Unknown names also return false rather than raising
    /// an error.
    /// </summary>
    public override bool IsRequired( string propName)
    {
      switch( propName)
      {
      case "SpecialtyUid": return true;
      case "Inactive": return true;
      case "Name": return true;
      case "LastModifiedDate": return true;
      case "UserDefined": return true;
      default: return false;
      }
    }

    /// <summary>
    /// No cases exist, so every name, known or not, returns false; IsLargeProperty below behaves
    /// the same way.
    /// </summary>
    public override bool IsHidden( string propName)
    {
      switch( propName)
      {     
      default: return false;
      }
    }

    public override bool IsLargeProperty( string propName)
    {
      switch( propName)
      {     
      default: return false;
      }
    }

    /// <summary>
    /// Only the three VARCHAR columns have sizes. Every other name, including the TEXT column
    /// Notes, gets -1.
    /// </summary>
    public override int GetPropertyMaxSize( string propName)
    {
      switch( propName)
      {
      case "ExternalID": return 25;
      case "Name": return 50;
      case "ANSICode": return 10;
      default: return -1;
      }
    }
    
    /// <summary>
    /// No cases exist, so every name returns -1.
    /// </summary>
    public override int GetPropertyScale( string propName)
    {
      switch( propName)
      {
      default: return -1;
      }
    }

    /// <summary>
    /// Only UserDefined reports a precision (3), matching its TINYINT database type, though its CLR
    /// type is short.
    /// </summary>
    public override int GetPropertyPrecision( string propName)
    {
      switch( propName)
      {
      case "UserDefined": return 3;
      default: return -1;
      }
    }

    /// <summary>
    /// Both branches return None, so every name, including unknown ones, gets
    /// DateTimeBehavior.None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName)
    {
      switch( propName)
      {
      case "LastModifiedDate": return DateTimeBehavior.None;
      default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Unlike IsRequired or GetPropertyMaxSize, an unknown name throws ApplicationException here
    /// instead of returning a default.
    /// </summary>
    public override string GetPropertyTypeName( string propName)
    {
      switch( propName)
      {
      case "SpecialtyUid": return "UNIQUEIDENTIFIER";
      case "ExternalID": return "VARCHAR";
      case "Inactive": return "BIT";
      case "Name": return "VARCHAR";
      case "ANSICode": return "VARCHAR";
      case "Notes": return "TEXT";
      case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
      case "LastModifiedDate": return "DATETIME";
      case "UserDefined": return "TINYINT";
      default: throw new System.ApplicationException( "Unable to find property " + propName);
      }
    }    

    /// <summary>
    /// Unknown names are passed to the base implementation rather than throwing. UserDefined maps
    /// to short although the database type is TINYINT.
    /// </summary>
    public override Type GetPropertyType (string propName)
    {
      switch( propName)
      {
      case "SpecialtyUid": return typeof (System.Guid);
      case "ExternalID": return typeof (string);
      case "Inactive": return typeof (bool);
      case "Name": return typeof (string);
      case "ANSICode": return typeof (string);
      case "Notes": return typeof (string);
      case "LastModifiedByUid": return typeof (System.Guid);
      case "LastModifiedDate": return typeof (System.DateTime);
      case "UserDefined": return typeof (short);
      default: return base.GetPropertyType (propName);
      }
    }

    /// <summary>
    /// Returns null for every name; relations are described only through GetRelationInfos.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch( propName)
      {
      default: return null;
      }
    }

#pragma warning disable 0168
    /// <summary>
    /// With no cases, every call throws ApplicationException whatever name is passed.
    /// </summary>
    public override string GetXmlPropertyRootName( string propName)
    {
      switch( propName)
      {
      default: throw new ApplicationException( "Unable to find property " + propName);
      }
    }
#pragma warning restore 0168
  }
}
