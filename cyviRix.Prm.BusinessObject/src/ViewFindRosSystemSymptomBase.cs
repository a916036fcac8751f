/*
 * Wraps one DataRow of the ViewFindRosSystemSymptom view as a typed entity that exposes getters
 * only. Each scalar property reads its column through GetRowValue. The four override properties
 * build KdbOverrideRos or KdbOverride objects on first access and cache them in protected fields.
 * IsDBNullValue, IsComplete and GetProperty let generic framework code reach the same columns by
 * name, and they check for DBNull before any typed read. ReloadProperties drops the cached
 * override objects, and Validate serializes any that were created back into their columns before
 * the base validation runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity base for the view. Apart from the row the context loaded, the only state it holds is
  /// the four cached override objects.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRosSystemSymptomBase : Neo.Framework.EntityObject<ViewFindRosSystemSymptom>, Neo.Core.IHasCustomType
  {
    /// <summary>
    /// Binds this entity to the given DataRow and context through the framework base. Every getter
    /// below reads from that row, and the lock calls use the context's EntityObjectLock.
    /// </summary>
    public ViewFindRosSystemSymptomBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
      	// This is the view's primary key, per the map's PrimaryKeyColumns. The factory's
      	// FindObject and ReplaceObject look entities up by this single Guid.
      	bool created = this.IsCreated; } public virtual System.Guid RelRosSystemSymptomUid { 
      	get { return this.GetRowValue<System.Guid>("RelRosSystemSymptomUid", false); } }public virtual System.Guid RosSystemUid { 
      	get { return this.GetRowValue<System.Guid>("RosSystemUid", false); } }public virtual System.Guid RosSymptomUid { 
      	// DenyFlag's column may hold DBNull, but this getter returns a plain bool. Callers that
      	// must tell a missing value from false should use DenyFlagNull or GetProperty instead.
      	get { return this.GetRowValue<System.Guid>("RosSymptomUid", false); } }public virtual bool DenyFlag { 
      	get { return this.GetRowValue<bool>("DenyFlag", false); } }public virtual System.Nullable<bool> DenyFlagNull { 
      	// Reads the raw DenyFlag cell under the read lock for this view's table. It returns null
      	// for DBNull and otherwise the typed DenyFlag value, so a DBNull cell gives null and a
      	// stored 0 gives false.
      	get { return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<bool>>(this.Context.EntityObjectLock, emap.TableName, delegate() { object objVal = Row["DenyFlag"];
      	if (objVal == DBNull.Value) { return null; } return (System.Nullable<bool>) DenyFlag; }); } }public virtual int SymptomDisplayOrder { 
      	get { return this.GetRowValue<int>("SymptomDisplayOrder", true); } }public virtual int SystemDisplayOrder { 
      	get { return this.GetRowValue<int>("SystemDisplayOrder", true); } }public virtual System.Guid AgeGroupUid { 
      	get { return this.GetRowValue<System.Guid>("AgeGroupUid", false); } }public virtual System.Guid GenderUid { 
      	get { return this.GetRowValue<System.Guid>("GenderUid", false); } }public virtual string SnomedConceptID { 
      	// Surfaced as short to match the DataTable column type in the map, although the map
      	// reports its SQL type as TINYINT with precision 3.
      	get { return this.GetRowValue<string>("SnomedConceptID", false); } }public virtual short UserDefined { 
      	get { return this.GetRowValue<short>("UserDefined", true); } }public virtual bool Inactive { 
      	get { return this.GetRowValue<bool>("Inactive", true); } }public virtual bool AnyInactive { 
      	get { return this.GetRowValue<bool>("AnyInactive", true); } }public virtual string ExternalId { 
      	get { return this.GetRowValue<string>("ExternalId", false); } }public virtual string RosSystemName { 
      	get { return this.GetRowValue<string>("RosSystemName", true); } }public virtual string RosSymptomName { 
      	get { return this.GetRowValue<string>("RosSymptomName", true); } }public virtual string Name { 
      	get { return this.GetRowValue<string>("Name", true); } }public virtual string Notes { 
      	// Creates the symptom-level clinic-center override on first access, tied to this entity
      	// and its column name. Later reads reuse the same object until ReloadProperties clears the
      	// field.
      	get { return this.GetRowValue<string>("Notes", false); } } protected KdbOverrideRos symptomClinicCenterOverride; public virtual KdbOverrideRos SymptomClinicCenterOverride { get {
      	if (symptomClinicCenterOverride == null) symptomClinicCenterOverride = new KdbOverrideRos(this, "SymptomClinicCenterOverride");
      	// Follows the same lazy pattern for the symptom provider override. Both symptom-level
      	// overrides are KdbOverrideRos.
      	return symptomClinicCenterOverride; } } protected KdbOverrideRos symptomProviderOverride; public virtual KdbOverrideRos SymptomProviderOverride { get {
      	if (symptomProviderOverride == null) symptomProviderOverride = new KdbOverrideRos(this, "SymptomProviderOverride");
      	// The two system-level overrides use KdbOverride rather than KdbOverrideRos. This matches
      	// the map's GetPropertyType and GetXmlPropertyRootName.
      	return symptomProviderOverride; } } protected KdbOverride systemClinicCenterOverride; public virtual KdbOverride SystemClinicCenterOverride { get {
      	if (systemClinicCenterOverride == null) systemClinicCenterOverride = new KdbOverride(this, "SystemClinicCenterOverride");
      	return systemClinicCenterOverride; } } protected KdbOverride systemProviderOverride; public virtual KdbOverride SystemProviderOverride { get {
      	if (systemProviderOverride == null) systemProviderOverride = new KdbOverride(this, "SystemProviderOverride");
      	return systemProviderOverride; } } 
    /// <summary>
    /// Under the read lock, answers whether a named column holds DBNull, matching the name exactly.
    /// The four override names report false whether or not their XML column is null, and an unknown
    /// name also yields false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName) { return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, delegate() {
      	if (propName == "RelRosSystemSymptomUid") return this.Row["RelRosSystemSymptomUid"] == DBNull.Value;
      	if (propName == "RosSystemUid") return this.Row["RosSystemUid"] == DBNull.Value;
      	if (propName == "RosSymptomUid") return this.Row["RosSymptomUid"] == DBNull.Value;
      	if (propName == "DenyFlag") return this.Row["DenyFlag"] == DBNull.Value;
      	if (propName == "SymptomDisplayOrder") return this.Row["SymptomDisplayOrder"] == DBNull.Value;
      	if (propName == "SystemDisplayOrder") return this.Row["SystemDisplayOrder"] == DBNull.Value;
      	if (propName == "AgeGroupUid") return this.Row["AgeGroupUid"] == DBNull.Value;
      	if (propName == "GenderUid") return this.Row["GenderUid"] == DBNull.Value;
      	if (propName == "SnomedConceptID") return this.Row["SnomedConceptID"] == DBNull.Value;
      	if (propName == "UserDefined") return this.Row["UserDefined"] == DBNull.Value;
      	if (propName == "Inactive") return this.Row["Inactive"] == DBNull.Value;
      	if (propName == "AnyInactive") return this.Row["AnyInactive"] == DBNull.Value;
      	if (propName == "ExternalId") return this.Row["ExternalId"] == DBNull.Value;
      	if (propName == "RosSystemName") return this.Row["RosSystemName"] == DBNull.Value;
      	if (propName == "RosSymptomName") return this.Row["RosSymptomName"] == DBNull.Value;
      	if (propName == "Name") return this.Row["Name"] == DBNull.Value;
      	if (propName == "Notes") return this.Row["Notes"] == DBNull.Value;
      	if (propName == "SymptomClinicCenterOverride") return false;
      	if (propName == "SymptomProviderOverride") return false;
      	if (propName == "SystemClinicCenterOverride") return false;
      	if (propName == "SystemProviderOverride") return false;
      	return false; }); }
    /// <summary>
    /// True only when all eleven columns the map's IsRequired marks as required are non-null. For
    /// example, a row whose Name is DBNull is incomplete even when every key is set.
    /// </summary>
    public override bool IsComplete {
      	get { return Row["RelRosSystemSymptomUid"] != DBNull.Value && 
      	Row["RosSystemUid"] != DBNull.Value && 
      	Row["RosSymptomUid"] != DBNull.Value && 
      	Row["SymptomDisplayOrder"] != DBNull.Value && 
      	Row["SystemDisplayOrder"] != DBNull.Value && 
      	Row["UserDefined"] != DBNull.Value && 
      	Row["Inactive"] != DBNull.Value && 
      	Row["AnyInactive"] != DBNull.Value && 
      	Row["RosSystemName"] != DBNull.Value && 
      	Row["RosSymptomName"] != DBNull.Value && 
      	Row["Name"] != DBNull.Value;
      	} }
    /// <summary>
    /// Gives generic framework code read access by name. Every column except the five Guid ones is
    /// checked for DBNull first and returned as null, otherwise the typed value is boxed. The Guid
    /// columns go straight to their typed getters. Override names return the cached objects, so
    /// calling this creates them. Any name not listed falls through to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName) {
      	switch (propName) {
      	case "RelRosSystemSymptomUid": return RelRosSystemSymptomUid;
      	case "RosSystemUid": return RosSystemUid;
      	case "RosSymptomUid": return RosSymptomUid;
      	// Returning null here, rather than the result of DenyFlag, keeps a missing value distinct
      	// from false.
      	case "DenyFlag": if (this.Row["DenyFlag"] == DBNull.Value) return null; return DenyFlag;
      	case "SymptomDisplayOrder": if (this.Row["SymptomDisplayOrder"] == DBNull.Value) return null; return SymptomDisplayOrder;
      	case "SystemDisplayOrder": if (this.Row["SystemDisplayOrder"] == DBNull.Value) return null; return SystemDisplayOrder;
      	case "AgeGroupUid": return AgeGroupUid;
      	case "GenderUid": return GenderUid;
      	case "SnomedConceptID": if (this.Row["SnomedConceptID"] == DBNull.Value) return null; return SnomedConceptID;
      	case "UserDefined": if (this.Row["UserDefined"] == DBNull.Value) return null; return UserDefined;
      	case "Inactive": if (this.Row["Inactive"] == DBNull.Value) return null; return Inactive;
      	case "AnyInactive": if (this.Row["AnyInactive"] == DBNull.Value) return null; return AnyInactive;
      	case "ExternalId": if (this.Row["ExternalId"] == DBNull.Value) return null; return ExternalId;
      	case "RosSystemName": if (this.Row["RosSystemName"] == DBNull.Value) return null; return RosSystemName;
      	case "RosSymptomName": if (this.Row["RosSymptomName"] == DBNull.Value) return null; return RosSymptomName;
      	case "Name": if (this.Row["Name"] == DBNull.Value) return null; return Name;
      	case "Notes": if (this.Row["Notes"] == DBNull.Value) return null; return Notes;
      	case "SymptomClinicCenterOverride": return SymptomClinicCenterOverride;
      	case "SymptomProviderOverride": return SymptomProviderOverride;
      	case "SystemClinicCenterOverride": return SystemClinicCenterOverride;
      	case "SystemProviderOverride": return SystemProviderOverride; }
      	return base.GetProperty(propName); }
    /// <summary>
    /// Drops each cached override, first detaching this entity's CustomTypePropertyChanged handler
    /// when the object implements INotifyPropertyChanged. The next getter call then builds a fresh
    /// object from the row. Because Validate skips null fields, calling this before Validate means
    /// changes made to the dropped objects are not written.
    /// </summary>
    public virtual void ReloadProperties() { if (symptomClinicCenterOverride != null) {
      	INotifyPropertyChanged ncx = symptomClinicCenterOverride as INotifyPropertyChanged;
      	if (ncx != null) ncx.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
      	symptomClinicCenterOverride = null; }
      	if (symptomProviderOverride != null) {
      	INotifyPropertyChanged ncx = symptomProviderOverride as INotifyPropertyChanged;
      	if (ncx != null) ncx.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
      	symptomProviderOverride = null; }
      	if (systemClinicCenterOverride != null) {
      	INotifyPropertyChanged ncx = systemClinicCenterOverride as INotifyPropertyChanged;
      	if (ncx != null) ncx.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
      	systemClinicCenterOverride = null; }
      	if (systemProviderOverride != null) {
      	INotifyPropertyChanged ncx = systemProviderOverride as INotifyPropertyChanged;
      	if (ncx != null) ncx.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
      	systemProviderOverride = null; } }
    /// <summary>
    /// Writes the serialized form of each override that has been created into its XML column, then
    /// runs base.Validate so the base sees current values. Overrides that were never accessed leave
    /// their column as loaded.
    /// </summary>
    public override void Validate() { if (symptomClinicCenterOverride != null) row["SymptomClinicCenterOverride"] =
      	symptomClinicCenterOverride.Serialize(); if (symptomProviderOverride != null) row["SymptomProviderOverride"] =
      	symptomProviderOverride.Serialize(); if (systemClinicCenterOverride != null) row["SystemClinicCenterOverride"] =
      	systemClinicCenterOverride.Serialize(); if (systemProviderOverride != null) row["SystemProviderOverride"] =
      	systemProviderOverride.Serialize(); base.Validate(); }
  }
}
