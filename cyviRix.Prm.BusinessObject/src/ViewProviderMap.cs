/*
 * Describes the ViewProvider view to its EntityMap base. The description covers the view's table
 * name, its 35 columns with their .NET and SQL types, size and precision limits, which columns are
 * required, its single Guid key, and its four relations to waiting-list and outbound-referral
 * views. WriteBasicSchema builds the DataTable columns and primary key in the order of the static
 * columns array. WriteRelations then links PersonUid to child tables already present in the same
 * DataSet. GetRelationInfos, the relations array and WriteRelations each describe the same four
 * links and must be changed together.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Collections.Generic;
  using System.Collections;
  using System.Data;
  using System.Data.SqlClient;
  using System.Xml.XPath;
  using System.Collections.Specialized;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
  public class ViewProviderMap : Neo.Framework.EntityMap
  {
    /// <summary>
    /// Copies the given entities into a new typed list. A null argument yields an empty list
    /// instead of an exception.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ViewProvider> result = new EntityObjectList<ViewProvider>();
      if (list != null)
        result.AddRange(list);
      return result;
    }

    public override Type ObjectType
    {
      get { return typeof(ViewProvider); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewProvider>); }
    }

    public override string TableName
    {
      get { return "ViewProvider"; }
    }

    /// <summary>
    /// These properties return the shared static arrays from the Metadata region, not copies. A
    /// caller that modifies one changes it for every ViewProviderMap.
    /// </summary>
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
    /// The map is a view and not a UDF view, and none of the three custom command flags below is
    /// set.
    /// </summary>
    public override bool IsView
    {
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
      get { return ""; }
    }

    /// <summary>
    /// ClassMapColumn and ClassMaps are both null, not empty values.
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
    /// Returns null for every index name, which agrees with the empty uniqueindexes array.
    /// PersonUid uniqueness is set in the DataTable schema instead.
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
    /// Builds the four relations from this view's PersonUid to a child column in another view, and
    /// the keys must match the names in the relations array. ViewPatientOutboundReferral appears
    /// twice, once through ProviderUid and once through ReferredByProviderUid, so a link is
    /// identified by its relation name, not by the child type. The Hashtable capacity of 4 equals
    /// the entry count.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary result = new System.Collections.Hashtable(4);

      result.Add("ViewFindWaitingListDetailProvider", new RelationInfo(this.Factory, typeof(ViewProvider), typeof(ViewFindWaitingListDetail), "PersonUid", "ProviderUid", Rule.None, Rule.None));
      result.Add("ViewPatientOutboundReferralReferredToProvider", new RelationInfo(this.Factory, typeof(ViewProvider), typeof(ViewPatientOutboundReferral), "PersonUid", "ProviderUid", Rule.None, Rule.None));
      result.Add("ViewPatientOutboundReferralReferredByProvider", new RelationInfo(this.Factory, typeof(ViewProvider), typeof(ViewPatientOutboundReferral), "PersonUid", "ReferredByProviderUid", Rule.None, Rule.None));
      result.Add("ViewActivePatientOutboundReferralProvider", new RelationInfo(this.Factory, typeof(ViewProvider), typeof(ViewActivePatientOutboundReferral), "PersonUid", "ProviderUid", Rule.None, Rule.None));
      return result;
    }

    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    #region "Populate API"

    /// <summary>
    /// Adds the 35 columns in the same order as the columns array. The columns given no AllowDBNull
    /// line are exactly the ones IsRequired reports as true, so keep the two in step when a column
    /// is added.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn col;
      // Marked Unique here and made the sole primary key at the end of the method. Becoming the
      // primary key also sets AllowDBNull to false in ADO.NET.
      col = table.Columns.Add("PersonUid", typeof(Guid));
      col.Unique = true;
      col = table.Columns.Add("ExternalID", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Prefix", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("FirstName", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("MiddleName", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastName", typeof(string));
      col = table.Columns.Add("Suffix", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("AkaFirstName", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("AkaLastName", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Inactive", typeof(bool));
      col = table.Columns.Add("ClinicCenterUid", typeof(Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("ClinicCenter", typeof(string));
      col.AllowDBNull = true;
      // IsActiveUser and IsDralanoDataExchangeProvider are int columns, not bool. They must stay
      // int here, in GetPropertyType and in GetPropertyTypeName (INTEGER), or reads cast to the
      // wrong type.
      col = table.Columns.Add("IsActiveUser", typeof(int));
      col = table.Columns.Add("ProviderRoleID", typeof(short));
      col = table.Columns.Add("ProviderLicense", typeof(short));
      col.AllowDBNull = true;
      col = table.Columns.Add("FTE", typeof(short));
      col.AllowDBNull = true;
      col = table.Columns.Add("SpecialtyUid", typeof(Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("Specialty", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("ConsultingProvider", typeof(bool));
      // Address1, Address2 and Phone1 to Phone4 are string columns in the table. GetPropertyType
      // reports them as Address or Phone, GetPropertyTypeName reports XML, and
      // GetXmlPropertyRootName supplies their root names.
      col = table.Columns.Add("Address1", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Address2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Phone1", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Phone2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Phone3", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Phone4", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Notes", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("FullName", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("FormattedInternalName", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("IsDralanoDataExchangeProvider", typeof(int));
      col = table.Columns.Add("DralanoDataExchangeProviderRegistrationUid", typeof(Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("EmailDirect", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Email1", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("Email2", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("SpecialtyANSICode", typeof(string));
      col.AllowDBNull = true;
      col = table.Columns.Add("UseTelemedicine", typeof(bool));
      // Set after every column exists. PersonUid is the only key column, matching pkcolumns.
      table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
    }

    /// <summary>
    /// Each link is added only if no relation of that name already exists in the DataSet and the
    /// child table is present. Calling this again, or while a child view is absent, therefore
    /// neither adds a duplicate nor fails on a missing table. Names follow the pattern
    /// ViewProvider*ChildTable.ChildColumn.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation rel;

      if (table.DataSet.Relations["ViewProvider*ViewFindWaitingListDetail.ProviderUid"] == null && table.DataSet.Tables.Contains("ViewFindWaitingListDetail"))
      {
        // The parent column comes from the DataSet table named ViewProvider, not from the table
        // argument, so this map's table must be registered under that name. Relations.Add creates
        // a foreign-key constraint by default, which is why ChildKeyConstraint can be set.
        // Rule.None stops key changes and deletes in ViewProvider from cascading to child rows.
        rel = table.DataSet.Relations.Add("ViewProvider*ViewFindWaitingListDetail.ProviderUid", table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["ProviderUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // This link is added only when the child table also has a ProviderUid column.
      if (table.DataSet.Relations["ViewProvider*ViewPatientOutboundReferral.ProviderUid"] == null && table.DataSet.Tables.Contains("ViewPatientOutboundReferral")
        && table.DataSet.Tables["ViewPatientOutboundReferral"].Columns.Contains("ProviderUid"))
      {
        rel = table.DataSet.Relations.Add("ViewProvider*ViewPatientOutboundReferral.ProviderUid", table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ProviderUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // A second link into the same child table, through ReferredByProviderUid, so a referral row
      // can relate to two ViewProvider rows.
      if (table.DataSet.Relations["ViewProvider*ViewPatientOutboundReferral.ReferredByProviderUid"] == null && table.DataSet.Tables.Contains("ViewPatientOutboundReferral"))
      {
        rel = table.DataSet.Relations.Add("ViewProvider*ViewPatientOutboundReferral.ReferredByProviderUid", table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewPatientOutboundReferral"].Columns["ReferredByProviderUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ViewProvider*ViewActivePatientOutboundReferral.ProviderUid"] == null && table.DataSet.Tables.Contains("ViewActivePatientOutboundReferral"))
      {
        rel = table.DataSet.Relations.Add("ViewProvider*ViewActivePatientOutboundReferral.ProviderUid", table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewActivePatientOutboundReferral"].Columns["ProviderUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// A case-sensitive ordinal scan of the columns array. HasColumn("PersonUid") is true and
    /// HasColumn("personuid") is false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string colName in columns)
      {
        if (colName == propName)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// The required columns are the eight that WriteBasicSchema leaves without an AllowDBNull line.
    /// Every other name, including an unknown one, returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "PersonUid":
          return true;
        case "LastName":
          return true;
        case "Inactive":
          return true;
        case "IsActiveUser":
          return true;
        case "ProviderRoleID":
          return true;
        case "ConsultingProvider":
          return true;
        case "IsDralanoDataExchangeProvider":
          return true;
        case "UseTelemedicine":
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// Returns false for every name. IsLargeProperty below does the same, matching the empty
    /// largeProperties array.
    /// </summary>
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

    /// <summary>
    /// Character limits for the VARCHAR columns. Every other name, including the XML and TEXT
    /// columns and unknown names, gets -1. For example, "Email1" gives 100 and "Notes" gives -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ExternalID":
          return 25;
        case "Prefix":
          return 25;
        case "FirstName":
          return 50;
        case "MiddleName":
          return 50;
        case "LastName":
          return 50;
        case "Suffix":
          return 50;
        case "AkaFirstName":
          return 50;
        case "AkaLastName":
          return 50;
        case "ClinicCenter":
          return 50;
        case "Specialty":
          return 50;
        case "FullName":
          return 225;
        case "FormattedInternalName":
          return 250;
        case "EmailDirect":
          return 200;
        case "Email1":
          return 100;
        case "Email2":
          return 100;
        case "SpecialtyANSICode":
          return 10;

        default:
          return -1;
      }
    }

    /// <summary>
    /// Scale is -1 for every name, since no column here is reported with a decimal type.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {

        default:
          return -1;
      }
    }

    /// <summary>
    /// Precision in decimal digits for the integer columns. The INTEGER ones get 10, because their
    /// largest value, 2147483647, has ten digits. The SMALLINT ones get 5, because 32767 has five.
    /// Other names give -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "IsActiveUser":
          return 10;
        case "ProviderRoleID":
          return 5;
        case "ProviderLicense":
          return 5;
        case "FTE":
          return 5;
        case "IsDralanoDataExchangeProvider":
          return 10;

        default:
          return -1;
      }
    }

    /// <summary>
    /// Returns the default DateTimeBehavior for every name; none of this view's columns is a
    /// DateTime.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {

        default:
          return default(DateTimeBehavior);
      }
    }

    /// <summary>
    /// Maps each column to its SQL type name. Unlike GetPropertyType, an unknown name throws
    /// ApplicationException instead of deferring to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "PersonUid":
          return "UNIQUEIDENTIFIER";
        case "ExternalID":
          return "VARCHAR";
        case "Prefix":
          return "VARCHAR";
        case "FirstName":
          return "VARCHAR";
        case "MiddleName":
          return "VARCHAR";
        case "LastName":
          return "VARCHAR";
        case "Suffix":
          return "VARCHAR";
        case "AkaFirstName":
          return "VARCHAR";
        case "AkaLastName":
          return "VARCHAR";
        case "Inactive":
          return "BIT";
        case "ClinicCenterUid":
          return "UNIQUEIDENTIFIER";
        case "ClinicCenter":
          return "VARCHAR";
        case "IsActiveUser":
          return "INTEGER";
        case "ProviderRoleID":
          return "SMALLINT";
        case "ProviderLicense":
          return "SMALLINT";
        case "FTE":
          return "SMALLINT";
        case "SpecialtyUid":
          return "UNIQUEIDENTIFIER";
        case "Specialty":
          return "VARCHAR";
        case "ConsultingProvider":
          return "BIT";
        case "Address1":
          return "XML";
        case "Address2":
          return "XML";
        case "Phone1":
          return "XML";
        case "Phone2":
          return "XML";
        case "Phone3":
          return "XML";
        case "Phone4":
          return "XML";
        case "Notes":
          return "TEXT";
        case "FullName":
          return "VARCHAR";
        case "FormattedInternalName":
          return "VARCHAR";
        case "IsDralanoDataExchangeProvider":
          return "INTEGER";
        case "DralanoDataExchangeProviderRegistrationUid":
          return "UNIQUEIDENTIFIER";
        case "EmailDirect":
          return "VARCHAR";
        case "Email1":
          return "VARCHAR";
        case "Email2":
          return "VARCHAR";
        case "SpecialtyANSICode":
          return "VARCHAR";
        case "UseTelemedicine":
          return "BIT";

        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Returns the .NET type each property is read as. It agrees with the DataTable column types in
    /// WriteBasicSchema except for the Address and Phone columns, which the table stores as
    /// strings.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "PersonUid":
          return typeof(Guid);
        case "ExternalID":
          return typeof(string);
        case "Prefix":
          return typeof(string);
        case "FirstName":
          return typeof(string);
        case "MiddleName":
          return typeof(string);
        case "LastName":
          return typeof(string);
        case "Suffix":
          return typeof(string);
        case "AkaFirstName":
          return typeof(string);
        case "AkaLastName":
          return typeof(string);
        case "Inactive":
          return typeof(bool);
        case "ClinicCenterUid":
          return typeof(Guid);
        case "ClinicCenter":
          return typeof(string);
        case "IsActiveUser":
          return typeof(int);
        case "ProviderRoleID":
          return typeof(short);
        case "ProviderLicense":
          return typeof(short);
        case "FTE":
          return typeof(short);
        case "SpecialtyUid":
          return typeof(Guid);
        case "Specialty":
          return typeof(string);
        case "ConsultingProvider":
          return typeof(bool);
        case "Address1":
          return typeof(Address);
        case "Address2":
          return typeof(Address);
        case "Phone1":
          return typeof(Phone);
        case "Phone2":
          return typeof(Phone);
        case "Phone3":
          return typeof(Phone);
        case "Phone4":
          return typeof(Phone);
        case "Notes":
          return typeof(string);
        case "FullName":
          return typeof(string);
        case "FormattedInternalName":
          return typeof(string);
        case "IsDralanoDataExchangeProvider":
          return typeof(int);
        case "DralanoDataExchangeProviderRegistrationUid":
          return typeof(Guid);
        case "EmailDirect":
          return typeof(string);
        case "Email1":
          return typeof(string);
        case "Email2":
          return typeof(string);
        case "SpecialtyANSICode":
          return typeof(string);
        case "UseTelemedicine":
          return typeof(bool);

        default:
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Returns null for every name. The view's relations are listed through GetRelationInfos and
    /// the relations array instead.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {

        default:
          return null;
      }
    }

    /// <summary>
    /// Only the two Address and four Phone columns have an XML root name. Any other name, Notes
    /// included, throws ApplicationException.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        case "Address1":
          return AddressBase.RootName;
        case "Address2":
          return AddressBase.RootName;
        case "Phone1":
          return PhoneBase.RootName;
        case "Phone2":
          return PhoneBase.RootName;
        case "Phone3":
          return PhoneBase.RootName;
        case "Phone4":
          return PhoneBase.RootName;

        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    #endregion

    #region "Metadata"

    /// <summary>
    /// The single Guid key column, matching the primary key that WriteBasicSchema sets.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "PersonUid" };

    /// <summary>
    /// Same order as the columns WriteBasicSchema adds, and the array HasColumn searches.
    /// </summary>
    private static readonly string[] columns = new string[] { "PersonUid", "ExternalID", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName", "Inactive", "ClinicCenterUid", "ClinicCenter", "IsActiveUser", "ProviderRoleID", "ProviderLicense", "FTE", "SpecialtyUid", "Specialty", "ConsultingProvider", "Address1", "Address2", "Phone1", "Phone2", "Phone3", "Phone4", "Notes", "FullName", "FormattedInternalName", "IsDralanoDataExchangeProvider", "DralanoDataExchangeProviderRegistrationUid", "EmailDirect", "Email1", "Email2", "SpecialtyANSICode", "UseTelemedicine" };

    /// <summary>
    /// The same names in the same order as columns, so every column is also an attribute.
    /// </summary>
    private static readonly string[] attributes = new string[] { "PersonUid", "ExternalID", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName", "Inactive", "ClinicCenterUid", "ClinicCenter", "IsActiveUser", "ProviderRoleID", "ProviderLicense", "FTE", "SpecialtyUid", "Specialty", "ConsultingProvider", "Address1", "Address2", "Phone1", "Phone2", "Phone3", "Phone4", "Notes", "FullName", "FormattedInternalName", "IsDralanoDataExchangeProvider", "DralanoDataExchangeProviderRegistrationUid", "EmailDirect", "Email1", "Email2", "SpecialtyANSICode", "UseTelemedicine" };
    /// <summary>
    /// Must list the same keys that GetRelationInfos adds.
    /// </summary>
    private static readonly string[] relations = new string[] { "ViewFindWaitingListDetailProvider", "ViewPatientOutboundReferralReferredToProvider", "ViewPatientOutboundReferralReferredByProvider", "ViewActivePatientOutboundReferralProvider" };

    /// <summary>
    /// Empty, so UniqueIndexes lists nothing even though PersonUid is unique in the schema.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[]
    {
    };

    private static readonly string[] largeProperties = new string[]
    {
    };

    /// <summary>
    /// Shared by every instance and returned directly by ExtendedProperties. It starts empty.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();

    /// <summary>
    /// Null, not an empty dictionary, and ClassMaps hands this value out unchanged.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    #endregion
  }
}
