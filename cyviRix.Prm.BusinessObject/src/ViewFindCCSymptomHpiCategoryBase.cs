/*
 * Wraps one DataRow of the ViewFindCCSymptomHpiCategory data as an entity whose column properties
 * have no setters. Plain columns are read from the row through GetRowValue on every access. The
 * four XML-backed override columns are wrapped in KdbOverride or KdbOverrideCC objects, which are
 * built on first read and cached in protected fields. GetProperty and IsDBNullValue map column
 * names to those properties for callers that work by name, and GetProperty returns null where the
 * row holds DBNull. Validate serializes every wrapper that was built back into its row column
 * before base validation, and ReloadProperties drops the wrappers so the next read builds new
 * ones.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every column property is virtual, so a derived class can replace how any single column is
	/// read without touching the name-based lookups below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindCCSymptomHpiCategoryBase : EntityObject<ViewFindCCSymptomHpiCategory>, IHasCustomType
	{
		/// <summary>
		/// Wrapper caches. Each stays null until its property getter first runs and is set back to
		/// null by ReloadProperties. Validate serializes only the ones that are non-null at that
		/// moment.
		/// </summary>
		protected KdbOverride hpiCategoryClinicCenterOverride;
		protected KdbOverride hpiCategoryProviderOverride;
		/// <summary>
		/// The two symptom overrides use KdbOverrideCC rather than KdbOverride, matching the types
		/// their getters and GetProperty return.
		/// </summary>
		protected KdbOverrideCC symptomClinicCenterOverride;
		protected KdbOverrideCC symptomProviderOverride;

		public ViewFindCCSymptomHpiCategoryBase(DataRow aRow, ObjectContext aContext)
			:base(aRow, aContext)
		{
			var field = IsCreated; }
		/// <summary>
		/// Each column property re-reads the row on every access, so it reflects the row's current
		/// content. Nothing is cached except the four override wrappers.
		/// </summary>
		public virtual System.Guid RelCCSymptomHpiCategoryUid { get { return GetRowValue<System.Guid>(@"RelCCSymptomHpiCategoryUid", false);}}
		public virtual System.Guid RelCCSystemSymptomUid { get { return GetRowValue<System.Guid>(@"RelCCSystemSymptomUid", false);}}
		public virtual System.Guid AgeGroupUid { get { return GetRowValue<System.Guid>(@"AgeGroupUid", false);}}
		public virtual System.Guid HpiCategoryUid { get { return GetRowValue<System.Guid>(@"HpiCategoryUid", false);}}
		public virtual System.Guid CCSymptomUid { get { return GetRowValue<System.Guid>(@"CCSymptomUid", false);}}
		public virtual System.Guid CCSystemUid { get { return GetRowValue<System.Guid>(@"CCSystemUid", false);}}
		/// <summary>
		/// The value-type getters return a plain int, bool or short. A caller that must tell DBNull
		/// from 0 or false should use GetProperty or IsDBNullValue instead.
		/// </summary>
		public virtual int DisplayOrder { get { return GetRowValue<int>(@"DisplayOrder", true);}}
		public virtual int SymptomDisplayOrder { get { return GetRowValue<int>(@"SymptomDisplayOrder", true);}}
		/// <summary>
		/// The wrapper is built from this entity and the column name on the first read. After that,
		/// the same instance is returned until ReloadProperties clears the field, so two reads in a
		/// row yield one shared object.
		/// </summary>
		public virtual KdbOverride HpiCategoryClinicCenterOverride { get { 
			if(hpiCategoryClinicCenterOverride == null)
			{
				hpiCategoryClinicCenterOverride = new KdbOverride(this, @"HpiCategoryClinicCenterOverride");
			}
			return hpiCategoryClinicCenterOverride;}}
		public virtual KdbOverride HpiCategoryProviderOverride { get { 
			if(hpiCategoryProviderOverride == null)
			{
				hpiCategoryProviderOverride = new KdbOverride(this, @"HpiCategoryProviderOverride");
			}
			return hpiCategoryProviderOverride;}}
		public virtual bool SingleSelect { get { return GetRowValue<bool>(@"SingleSelect", true);}}
		public virtual bool Inactive { get { return GetRowValue<bool>(@"Inactive", true);}}
		public virtual string ExternalID { get { return GetRowValue<string>(@"ExternalID", false);}}
		public virtual string Name { get { return GetRowValue<string>(@"Name", true);}}
		public virtual string Notes { get { return GetRowValue<string>(@"Notes", false);}}
		public virtual bool PositiveNegative { get { return GetRowValue<bool>(@"PositiveNegative", true);}}
		public virtual string PositivePrefix { get { return GetRowValue<string>(@"PositivePrefix", false);}}
		public virtual string NegativePrefix { get { return GetRowValue<string>(@"NegativePrefix", false);}}
		public virtual System.Int16 BoldFinding { get { return GetRowValue<System.Int16>(@"BoldFinding", true);}}
		public virtual string SymptomName { get { return GetRowValue<string>(@"SymptomName", true);}}
		/// <summary>
		/// Lazy wrapper built the same way as the HpiCategory overrides, but as a KdbOverrideCC.
		/// </summary>
		public virtual KdbOverrideCC SymptomClinicCenterOverride { get { 
			if(symptomClinicCenterOverride == null)
			{
				symptomClinicCenterOverride = new KdbOverrideCC(this, @"SymptomClinicCenterOverride");
			}
			return symptomClinicCenterOverride;}}
		public virtual KdbOverrideCC SymptomProviderOverride { get { 
			if(symptomProviderOverride == null)
			{
				symptomProviderOverride = new KdbOverrideCC(this, @"SymptomProviderOverride");
			}
			return symptomProviderOverride;}}
		#region Property Access
		/// <summary>
		/// The check runs while holding the read lock that Context.EntityObjectLock keeps for this
		/// entity's table name. The four override properties always report false, even when their
		/// column holds DBNull, because their getters always produce a wrapper object. Any
		/// unrecognised name also returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
			{
				switch(propName)
				{
					case @"RelCCSymptomHpiCategoryUid": return Row["RelCCSymptomHpiCategoryUid"] == DBNull.Value;
					case @"RelCCSystemSymptomUid": return Row["RelCCSystemSymptomUid"] == DBNull.Value;
					case @"AgeGroupUid": return Row["AgeGroupUid"] == DBNull.Value;
					case @"HpiCategoryUid": return Row["HpiCategoryUid"] == DBNull.Value;
					case @"CCSymptomUid": return Row["CCSymptomUid"] == DBNull.Value;
					case @"CCSystemUid": return Row["CCSystemUid"] == DBNull.Value;
					case @"DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case @"SymptomDisplayOrder": return Row["SymptomDisplayOrder"] == DBNull.Value;
					case @"HpiCategoryClinicCenterOverride": return false;
					case @"HpiCategoryProviderOverride": return false;
					case @"SingleSelect": return Row["SingleSelect"] == DBNull.Value;
					case @"Inactive": return Row["Inactive"] == DBNull.Value;
					case @"ExternalID": return Row["ExternalID"] == DBNull.Value;
					case @"Name": return Row["Name"] == DBNull.Value;
					case @"Notes": return Row["Notes"] == DBNull.Value;
					case @"PositiveNegative": return Row["PositiveNegative"] == DBNull.Value;
					case @"PositivePrefix": return Row["PositivePrefix"] == DBNull.Value;
					case @"NegativePrefix": return Row["NegativePrefix"] == DBNull.Value;
					case @"BoldFinding": return Row["BoldFinding"] == DBNull.Value;
					case @"SymptomName": return Row["SymptomName"] == DBNull.Value;
					case @"SymptomClinicCenterOverride": return false;
					case @"SymptomProviderOverride": return false;
					default: return false;
				}
			});
		}

		/// <summary>
		/// True only when every column treated as required holds a value. AgeGroupUid, ExternalID,
		/// Notes, both prefixes and the four override columns are not checked, so DBNull in any of
		/// them does not make the entity incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{	
				return ( Row["RelCCSymptomHpiCategoryUid"] != DBNull.Value && 
						Row["RelCCSystemSymptomUid"] != DBNull.Value && 
						Row["HpiCategoryUid"] != DBNull.Value && 
						Row["CCSymptomUid"] != DBNull.Value && 
						Row["CCSystemUid"] != DBNull.Value && 
						Row["DisplayOrder"] != DBNull.Value && 
						Row["SymptomDisplayOrder"] != DBNull.Value && 
						Row["SingleSelect"] != DBNull.Value && 
						Row["Inactive"] != DBNull.Value && 
						Row["Name"] != DBNull.Value && 
						Row["PositiveNegative"] != DBNull.Value && 
						Row["BoldFinding"] != DBNull.Value && 
						Row["SymptomName"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Value-type and string columns are checked for DBNull first and boxed as nullable. For
		/// example, DBNull in BoldFinding yields (short?)null rather than 0. The six Guid columns
		/// and the four override wrappers are returned from their getters without that check. Names
		/// not listed here fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelCCSymptomHpiCategoryUid": return RelCCSymptomHpiCategoryUid;
				case "RelCCSystemSymptomUid": return RelCCSystemSymptomUid;
				case "AgeGroupUid": return AgeGroupUid;
				case "HpiCategoryUid": return HpiCategoryUid;
				case "CCSymptomUid": return CCSymptomUid;
				case "CCSystemUid": return CCSystemUid;
				case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value) ? (int?)null : (int?)DisplayOrder;
				case "SymptomDisplayOrder": return (Row["SymptomDisplayOrder"] == DBNull.Value) ? (int?)null : (int?)SymptomDisplayOrder;
				case "HpiCategoryClinicCenterOverride": return HpiCategoryClinicCenterOverride;
				case "HpiCategoryProviderOverride": return HpiCategoryProviderOverride;
				case "SingleSelect": return (Row["SingleSelect"] == DBNull.Value) ? (bool?)null : (bool?)SingleSelect;
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? (bool?)null : (bool?)Inactive;
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? (string)null : (string)ExternalID;
				case "Name": return (Row["Name"] == DBNull.Value) ? (string)null : (string)Name;
				case "Notes": return (Row["Notes"] == DBNull.Value) ? (string)null : (string)Notes;
				case "PositiveNegative": return (Row["PositiveNegative"] == DBNull.Value) ? (bool?)null : (bool?)PositiveNegative;
				case "PositivePrefix": return (Row["PositivePrefix"] == DBNull.Value) ? (string)null : (string)PositivePrefix;
				case "NegativePrefix": return (Row["NegativePrefix"] == DBNull.Value) ? (string)null : (string)NegativePrefix;
				case "BoldFinding": return (Row["BoldFinding"] == DBNull.Value) ? (short?)null : (short?)BoldFinding;
				case "SymptomName": return (Row["SymptomName"] == DBNull.Value) ? (string)null : (string)SymptomName;
				case "SymptomClinicCenterOverride": return SymptomClinicCenterOverride;
				case "SymptomProviderOverride": return SymptomProviderOverride;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Unhooks CustomTypePropertyChanged from each cached wrapper before dropping it, so a
		/// dropped wrapper is no longer wired to this entity. The next getter call then builds a
		/// new wrapper.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (hpiCategoryClinicCenterOverride != null) { (hpiCategoryClinicCenterOverride as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged; hpiCategoryClinicCenterOverride = null;};
			if (hpiCategoryProviderOverride != null) { (hpiCategoryProviderOverride as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged; hpiCategoryProviderOverride = null;};
			if (symptomClinicCenterOverride != null) { (symptomClinicCenterOverride as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged; symptomClinicCenterOverride = null;};
			if (symptomProviderOverride != null) { (symptomProviderOverride as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= CustomTypePropertyChanged; symptomProviderOverride = null;};
		}

		/// <summary>
		/// Each built wrapper is written into its row column as the result of Serialize, and only
		/// then is base.Validate called, so base validation sees the current override values.
		/// Wrappers not read since construction or since the last ReloadProperties are null, so
		/// their columns are left as they are. Calling ReloadProperties before Validate therefore
		/// skips serializing them.
		/// </summary>
		public override void Validate()
		{
			if (hpiCategoryClinicCenterOverride != null) { row["HpiCategoryClinicCenterOverride"] = hpiCategoryClinicCenterOverride.Serialize(); }
			if (hpiCategoryProviderOverride != null) { row["HpiCategoryProviderOverride"] = hpiCategoryProviderOverride.Serialize(); }
			if (symptomClinicCenterOverride != null) { row["SymptomClinicCenterOverride"] = symptomClinicCenterOverride.Serialize(); }
			if (symptomProviderOverride != null) { row["SymptomProviderOverride"] = symptomProviderOverride.Serialize(); }
			base.Validate();
		}
		#endregion
	}
}
