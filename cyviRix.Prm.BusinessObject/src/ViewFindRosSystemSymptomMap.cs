/*
 * Describes the ViewFindRosSystemSymptom view to the Neo framework: its table name, its single
 * Guid primary key, its 21 column names and its DataTable schema. It also supplies per-property
 * metadata such as required flags, SQL type names, sizes, precisions and CLR types. It marks the
 * source as a view with no relations, unique indexes or class maps, so relation and index lookups
 * return empty or null. The four override columns are strings in the DataTable but are reported as
 * KdbOverrideRos or KdbOverride types with XML root names. The entity base writes their serialized
 * text into those string columns.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRosSystemSymptomMap : Neo.Framework.EntityMap
  {
    /// <summary>
    /// Wraps the given entities in a new typed EntityObjectList. A null input yields an empty list
    /// rather than null.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) { Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom> eol = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom>();
      	if (list != null) eol.AddRange(list);
      	return eol; }

    public override System.Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom); } } public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom>); } }
    public override string TableName { get { return "ViewFindRosSystemSymptom"; } }
    /// <summary>
    /// RelRosSystemSymptomUid alone forms the key, which is why the factory's FindObject and
    /// ReplaceObject take one Guid.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "RelRosSystemSymptomUid" }; public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    /// <summary>
    /// Columns and Attributes list the same 21 names in the same order. HasColumn searches this
    /// array, so a column added to WriteBasicSchema must be added here too.
    /// </summary>
    private static readonly string[] columns = new string[] { "RelRosSystemSymptomUid", "RosSystemUid", "RosSymptomUid", "DenyFlag", "SymptomDisplayOrder", "SystemDisplayOrder", "AgeGroupUid", "GenderUid", "SnomedConceptID", "UserDefined", "Inactive", "AnyInactive", "ExternalId", "RosSystemName", "RosSymptomName", "Name", "Notes", "SymptomClinicCenterOverride", "SymptomProviderOverride", "SystemClinicCenterOverride", "SystemProviderOverride" }; public override string[] Columns { get { return columns; } }
    private static readonly string[] attributes = new string[] { "RelRosSystemSymptomUid", "RosSystemUid", "RosSymptomUid", "DenyFlag", "SymptomDisplayOrder", "SystemDisplayOrder", "AgeGroupUid", "GenderUid", "SnomedConceptID", "UserDefined", "Inactive", "AnyInactive", "ExternalId", "RosSystemName", "RosSymptomName", "Name", "Notes", "SymptomClinicCenterOverride", "SymptomProviderOverride", "SystemClinicCenterOverride", "SystemProviderOverride" }; public override string[] Attributes { get { return attributes; } }
    private static readonly string[] relations = new string[] { }; public override string[] Relations { get { return relations; } }
    private static readonly string[] uniqueindexes = new string[] { }; public override string[] UniqueIndexes { get { return uniqueindexes; } }
    private static readonly string[] largeProperties = new string[] { }; public override string[] LargeProperties { get { return largeProperties; } }
    private static readonly StringDictionary extendedProperties = new StringDictionary(); public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
    /// <summary>
    /// Both ClassMaps and ClassMapColumn are null, so this map declares no mapping of rows to
    /// subclasses.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null; public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    /// <summary>
    /// Marks the source as a plain database view rather than a user-defined-function view.
    /// </summary>
    public override bool IsView => true;
    public override bool IsUDFView => false;
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override string ClassMapColumn { get { return null; } }
    public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
    protected override System.Collections.IDictionary GetRelationInfos() { IDictionary dict = new Hashtable(0);
      	return dict; }
    /// <summary>
    /// Any new key values come from NewGuidPkInitializer, matching the Guid type of
    /// RelRosSystemSymptomUid.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
    /// <summary>
    /// Builds the in-memory DataTable with column types that match GetPropertyType, except that the
    /// four override columns hold strings. DataColumn allows DBNull by default, so the columns
    /// without an explicit AllowDBNull line also accept DBNull here. Required columns are enforced
    /// instead through IsRequired and the entity's IsComplete.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table) {
      	// Unique is set here. Assigning PrimaryKey at the end of this method also makes this
      	// column unique and non-null in the DataTable.
      	DataColumn col = table.Columns.Add("RelRosSystemSymptomUid", typeof(System.Guid)); col.Unique = true;
      	col = table.Columns.Add("RosSystemUid", typeof(System.Guid));
      	col = table.Columns.Add("RosSymptomUid", typeof(System.Guid));
      	col = table.Columns.Add("DenyFlag", typeof(bool)); col.AllowDBNull = true;
      	col = table.Columns.Add("SymptomDisplayOrder", typeof(int));
      	col = table.Columns.Add("SystemDisplayOrder", typeof(int));
      	col = table.Columns.Add("AgeGroupUid", typeof(System.Guid)); col.AllowDBNull = true;
      	col = table.Columns.Add("GenderUid", typeof(System.Guid)); col.AllowDBNull = true;
      	col = table.Columns.Add("SnomedConceptID", typeof(string)); col.AllowDBNull = true;
      	col = table.Columns.Add("UserDefined", typeof(short));
      	col = table.Columns.Add("Inactive", typeof(bool));
      	col = table.Columns.Add("AnyInactive", typeof(bool));
      	col = table.Columns.Add("ExternalId", typeof(string)); col.AllowDBNull = true;
      	col = table.Columns.Add("RosSystemName", typeof(string));
      	col = table.Columns.Add("RosSymptomName", typeof(string));
      	col = table.Columns.Add("Name", typeof(string));
      	col = table.Columns.Add("Notes", typeof(string)); col.AllowDBNull = true;
      	col = table.Columns.Add("SymptomClinicCenterOverride", typeof(string)); col.AllowDBNull = true;
      	col = table.Columns.Add("SymptomProviderOverride", typeof(string)); col.AllowDBNull = true;
      	col = table.Columns.Add("SystemClinicCenterOverride", typeof(string)); col.AllowDBNull = true;
      	col = table.Columns.Add("SystemProviderOverride", typeof(string)); col.AllowDBNull = true;
      	table.PrimaryKey = new DataColumn[] { table.Columns["RelRosSystemSymptomUid"] }; }
    /// <summary>
    /// Does a linear, case-sensitive scan of the 21 column names. For example, "Name" is found but
    /// "name" is not.
    /// </summary>
    public override bool HasColumn(string propName) {
      	foreach (string p in columns) if (p == propName) return true; return false; }
    /// <summary>
    /// Lists the same eleven columns the entity's IsComplete checks. All other names, including
    /// unknown ones, count as optional.
    /// </summary>
    public override bool IsRequired(string propName) {
      	if (propName == "RelRosSystemSymptomUid") return true;
      	if (propName == "RosSystemUid") return true;
      	if (propName == "RosSymptomUid") return true;
      	if (propName == "SymptomDisplayOrder") return true;
      	if (propName == "SystemDisplayOrder") return true;
      	if (propName == "UserDefined") return true;
      	if (propName == "Inactive") return true;
      	if (propName == "AnyInactive") return true;
      	if (propName == "RosSystemName") return true;
      	if (propName == "RosSymptomName") return true;
      	if (propName == "Name") return true;
      	
      	return false; }
    public override bool IsHidden(string propName) {
      	
      	return false; }
    public override bool IsLargeProperty(string propName) {
      	
      	return false; }
    /// <summary>
    /// Only the five VARCHAR columns get a size; for example, Name gives 153 and RosSymptomName
    /// gives 100. Notes (TEXT), the XML columns and unknown names give -1.
    /// </summary>
    public override  int GetPropertyMaxSize(string propName) {
      	
      	if (propName == "SnomedConceptID") return 50;
      	
      	
      	
      	
      	if (propName == "ExternalId") return 25;
      	
      	if (propName == "RosSystemName") return 50;
      	if (propName == "RosSymptomName") return 100;
      	if (propName == "Name") return 153;
      	
      	
      	
      	
      	
      	
      	return -1; }
    /// <summary>
    /// No property carries a scale, so -1 is returned for every name.
    /// </summary>
    public override  int GetPropertyScale(string propName) {
      	
      	return -1; }
    /// <summary>
    /// Precision is given only for the integer columns: 10 for the two INTEGER display orders and 3
    /// for the TINYINT UserDefined. Every other name gives -1.
    /// </summary>
    public override  int GetPropertyPrecision(string propName) {
      	
      	
      	
      	
      	
      	if (propName == "SymptomDisplayOrder") return 10;
      	if (propName == "SystemDisplayOrder") return 10;
      	if (propName == "UserDefined") return 3;
      	
      	return -1; }
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { return Neo.Core.DateTimeBehavior.None; }
    /// <summary>
    /// Returns the SQL type name of each column. Unlike GetPropertyType, an unknown name throws
    /// ApplicationException instead of deferring to the base.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      	
      	if (propName == "RelRosSystemSymptomUid") return "UNIQUEIDENTIFIER";
      	if (propName == "RosSystemUid") return "UNIQUEIDENTIFIER";
      	if (propName == "RosSymptomUid") return "UNIQUEIDENTIFIER";
      	if (propName == "DenyFlag") return "BIT";
      	if (propName == "SymptomDisplayOrder") return "INTEGER";
      	if (propName == "SystemDisplayOrder") return "INTEGER";
      	if (propName == "AgeGroupUid") return "UNIQUEIDENTIFIER";
      	if (propName == "GenderUid") return "UNIQUEIDENTIFIER";
      	if (propName == "SnomedConceptID") return "VARCHAR";
      	if (propName == "UserDefined") return "TINYINT";
      	if (propName == "Inactive") return "BIT";
      	if (propName == "AnyInactive") return "BIT";
      	if (propName == "ExternalId") return "VARCHAR";
      	if (propName == "RosSystemName") return "VARCHAR";
      	if (propName == "RosSymptomName") return "VARCHAR";
      	if (propName == "Name") return "VARCHAR";
      	if (propName == "Notes") return "TEXT";
      	if (propName == "SymptomClinicCenterOverride") return "XML";
      	if (propName == "SymptomProviderOverride") return "XML";
      	if (propName == "SystemClinicCenterOverride") return "XML";
      	if (propName == "SystemProviderOverride") return "XML";
      	throw new System.ApplicationException("Unable to find property " + propName); }
    /// <summary>
    /// Returns the CLR type of each column. The override columns report their object types rather
    /// than the string type used in WriteBasicSchema. Unknown names fall through to
    /// base.GetPropertyType.
    /// </summary>
    public override System.Type GetPropertyType(string propName) {
      	
      	if (propName == "RelRosSystemSymptomUid") return typeof(System.Guid);
      	if (propName == "RosSystemUid") return typeof(System.Guid);
      	if (propName == "RosSymptomUid") return typeof(System.Guid);
      	if (propName == "DenyFlag") return typeof(System.Boolean);
      	if (propName == "SymptomDisplayOrder") return typeof(System.Int32);
      	if (propName == "SystemDisplayOrder") return typeof(System.Int32);
      	if (propName == "AgeGroupUid") return typeof(System.Guid);
      	if (propName == "GenderUid") return typeof(System.Guid);
      	if (propName == "SnomedConceptID") return typeof(System.String);
      	if (propName == "UserDefined") return typeof(System.Int16);
      	if (propName == "Inactive") return typeof(System.Boolean);
      	if (propName == "AnyInactive") return typeof(System.Boolean);
      	if (propName == "ExternalId") return typeof(System.String);
      	if (propName == "RosSystemName") return typeof(System.String);
      	if (propName == "RosSymptomName") return typeof(System.String);
      	if (propName == "Name") return typeof(System.String);
      	if (propName == "Notes") return typeof(System.String);
      	if (propName == "SymptomClinicCenterOverride") return typeof(cyviRix.Prm.BusinessObject.KdbOverrideRos);
      	if (propName == "SymptomProviderOverride") return typeof(cyviRix.Prm.BusinessObject.KdbOverrideRos);
      	if (propName == "SystemClinicCenterOverride") return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
      	if (propName == "SystemProviderOverride") return typeof(cyviRix.Prm.BusinessObject.KdbOverride);
      	return base.GetPropertyType(propName); }
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
      	
      	return null; }
    /// <summary>
    /// Returns root element names for the four XML columns, taken from KdbOverrideRosBase for the
    /// symptom overrides and from KdbOverrideBase for the system ones. Any other name throws
    /// ApplicationException.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      	if (propName == "SymptomClinicCenterOverride") return KdbOverrideRosBase.RootName;
      	if (propName == "SymptomProviderOverride") return KdbOverrideRosBase.RootName;
      	if (propName == "SystemClinicCenterOverride") return KdbOverrideBase.RootName;
      	if (propName == "SystemProviderOverride") return KdbOverrideBase.RootName;
      	throw new System.ApplicationException("Unable to find property " + propName); }
  }
}
