/*
 * Wraps one DataRow of the RelAnswerGroupAnswer table as a typed entity that links a ListAnswer to
 * a ListAnswerGroup and gives the link a display order. Scalar properties read and write row
 * columns through GetRowValue and SetRowValue. The two XML override properties are cached as
 * KdbOverride objects and written back to the row as serialized strings in Validate. Direct row
 * access goes through the context's EntityObjectLock, keyed by table name. GetProperty and
 * SetProperty give name-based access that mirrors the typed properties and pass unknown names to
 * the base class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelAnswerGroupAnswerBase : EntityObject<RelAnswerGroupAnswer>, IHasCustomType
	{
		/// <summary>
		/// Lazily built cache of the ClinicCenterOverride column; null means the column has not
		/// been read yet or was reset by the setter or ReloadProperties.
		/// </summary>
		protected KdbOverride clinicCenterOverride;
		protected KdbOverride providerOverride;

		public RelAnswerGroupAnswerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to a newly created row and only to columns that are still
			// DBNull, so values set before construction are kept; a bare new row gets a fresh Guid
			// key, UserDefined 1, DisplayOrder 0 and the current UTC time.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["RelAnswerGroupAnswerUid"] == DBNull.Value)
						Row["RelAnswerGroupAnswerUid"] = Guid.NewGuid();
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = (int)0;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.Now.ToUniversalTime();
				});
			}
			// Registers both foreign-key relations from the entity map under the same names the
			// map uses in GetRelationInfos.
			AddRelation("Answer", EntityMap.GetRelationInfo("Answer"));
			AddRelation("AnswerGroup", EntityMap.GetRelationInfo("AnswerGroup"));
		}

		// PK Property
		public virtual Guid RelAnswerGroupAnswerUid
		{
			get
			{
				return GetRowValue<Guid>("RelAnswerGroupAnswerUid", false);
			}
			set
			{
				SetRowValue<Guid>("RelAnswerGroupAnswerUid", value, true);
			}
		}

		// Attributes
		public virtual Guid AnswerGroupUid
		{
			get
			{
				return GetRowValue<Guid>("AnswerGroupUid", false);
			}
			set
			{
				SetRowValue<Guid>("AnswerGroupUid", value, true);
			}
		}

		public virtual Guid AnswerUid
		{
			get
			{
				return GetRowValue<Guid>("AnswerUid", false);
			}
			set
			{
				SetRowValue<Guid>("AnswerUid", value, true);
			}
		}

		public virtual System.Int16 UserDefined 
		{ 
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual System.Int32 DisplayOrder 
		{ 
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		public virtual KdbOverride ClinicCenterOverride 
		{ 
			get
			{
				// Builds the override on first read and reuses it afterwards, so edits to the
				// returned object stay in memory until Validate serializes them into the row.
				if (clinicCenterOverride == null)
					clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
				return clinicCenterOverride;
			}
			set
			{
				// Detaches the change handler from the previously cached instance and clears the
				// cache, so the next read builds a new object.
				if (clinicCenterOverride != null)
				{
					clinicCenterOverride.PropertyChanged  -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				clinicCenterOverride = null;
                if(typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                {
                    SetRowValue<KdbOverride>("ClinicCenterOverride", value != null ? value.Serialize() : null, false);
                }
                else
                {
				    SetRowValue<KdbOverride>("ClinicCenterOverride", Neo.Core.Util.SerializationLib.ToXml(ClinicCenterOverride), false);
                }
			}
		}

		public virtual KdbOverride ProviderOverride 
		{ 
			get
			{
				if (providerOverride == null)
					providerOverride = new KdbOverride(this, "ProviderOverride");
				return providerOverride;
			}
			set
			{
				if (providerOverride != null)
				{
					providerOverride.PropertyChanged  -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				}
				providerOverride = null;
                if(typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                {
                    SetRowValue<KdbOverride>("ProviderOverride", value != null ? value.Serialize() : null, false);
                }
                else
                {
				    SetRowValue<KdbOverride>("ProviderOverride", Neo.Core.Util.SerializationLib.ToXml(ProviderOverride), false);
                }
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate 
		{ 
			get
			{
				// The column holds UTC and is returned as local time; DateTime.MinValue passes
				// through unconverted so an unset date is not shifted. For example, a stored 12:00
				// UTC reads as 14:00 in a UTC+2 zone.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				// Converts to UTC before storing, the reverse of the getter; MinValue is again
				// stored as is.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
		// Relations
		public virtual ListAnswer Answer
		{
			get
			{
				// Only the foreign-key read happens under the read lock; the ListAnswer is
				// resolved afterwards through GetRelatedObject, and a DBNull key yields null.
				object fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["AnswerUid"];
				});
				return fkVal != DBNull.Value ? (ListAnswer)GetRelatedObject("ListAnswer", fkVal) : null;
			}
			set
			{
				// Links through AnswerUid on both sides; the Preferred variant below uses the same
				// setter.
				SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}
		public virtual ListAnswer AnswerPreferred
		{
			get
			{
				// Unlike Answer, the lookup runs inside the read lock and loads through the
				// context with LoadRules.Preferred; a DBNull key yields null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object fkVal = Row["AnswerUid"];
					return fkVal != DBNull.Value ? Context.GetObjectFromTable<ListAnswer>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred) :null;
				});
			}
			set
			{
				SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}
		public virtual ListAnswerGroup AnswerGroup
		{
			get
			{
				// Same pattern as Answer, keyed on AnswerGroupUid.
				object fkVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["AnswerGroupUid"];
				});
				return fkVal != DBNull.Value ? (ListAnswerGroup)GetRelatedObject("ListAnswerGroup", fkVal) : null;
			}
			set
			{
				SetRelatedObject(value, "AnswerGroupUid", "AnswerGroupUid");
			}
		}
		public virtual ListAnswerGroup AnswerGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object fkVal = Row["AnswerGroupUid"];
					return fkVal != DBNull.Value ? Context.GetObjectFromTable<ListAnswerGroup>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred) :null;
				});
			}
			set
			{
				SetRelatedObject(value, "AnswerGroupUid", "AnswerGroupUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Reports whether the named column is DBNull; the two override properties always
			// report false because their getters always return an object, and unknown names also
			// give false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "RelAnswerGroupAnswerUid" :
						return Row["RelAnswerGroupAnswerUid"] == DBNull.Value;
					case "AnswerGroupUid" :
						return Row["AnswerGroupUid"] == DBNull.Value;
					case "AnswerUid" :
						return Row["AnswerUid"] == DBNull.Value;
					case "UserDefined" :
						return Row["UserDefined"] == DBNull.Value;
					case "DisplayOrder" :
						return Row["DisplayOrder"] == DBNull.Value;
					case "ClinicCenterOverride":
						return false;
					case "ProviderOverride":
						return false;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// True only when the key, both foreign keys, UserDefined and DisplayOrder are all
				// non-null; the trailing true just closes the && chain.
				return  Row["RelAnswerGroupAnswerUid"] != DBNull.Value &&
									Row["AnswerGroupUid"] != DBNull.Value &&
									Row["AnswerUid"] != DBNull.Value &&
									Row["UserDefined"] != DBNull.Value &&
									Row["DisplayOrder"] != DBNull.Value &&
					true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "RelAnswerGroupAnswerUid":
					return RelAnswerGroupAnswerUid;
				case "AnswerGroupUid":
					return AnswerGroupUid;
				case "AnswerUid":
					return AnswerUid;
				case "UserDefined":
					// Nullable boxing returns null for a DBNull column instead of the getter's
					// value; the Guid properties above have no such check.
					return (Row["UserDefined"] == DBNull.Value ? (short?)null : (short?)UserDefined);
				case "DisplayOrder":
					return (Row["DisplayOrder"] == DBNull.Value ? (int?)null : (int?)DisplayOrder);
				case "ClinicCenterOverride" :
					return ClinicCenterOverride;
				case "ProviderOverride" :
					return ProviderOverride;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : (DateTime?)LastModifiedDate);
				case "Answer":
					return Answer;
				case "AnswerGroup":
					return AnswerGroup;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
				case "RelAnswerGroupAnswerUid":
					// A null value becomes Guid.Empty; any other value must be convertible to Guid
					// by Convert.ChangeType.
					RelAnswerGroupAnswerUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "AnswerGroupUid":
					AnswerGroupUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "AnswerUid":
					AnswerUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "UserDefined":
					// A null clears the column to DBNull directly under the write lock, bypassing
					// the typed setter; otherwise the value is converted, so "5" becomes (short)5.
					if (value != null)
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["UserDefined"] = DBNull.Value;
						});
					break;
				case "DisplayOrder":
					if (value != null)
						DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["DisplayOrder"] = DBNull.Value;
						});
					break;
				case "ClinicCenterOverride" :
					// The cast throws if value is not a KdbOverride; null passes the cast and
					// reaches the property setter.
					ClinicCenterOverride = (KdbOverride)value;
					break;
				case "ProviderOverride" :
					ProviderOverride = (KdbOverride)value;
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LastModifiedDate":
					// As with UserDefined, null writes DBNull directly, while a non-null value
					// goes through the setter and is stored as UTC.
					if (value != null)
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							Row["LastModifiedDate"] = DBNull.Value;
						});
					break;
				default:
					// Names not handled here go to the base class, including the Answer and
					// AnswerGroup relation names that GetProperty does handle.
					base.SetProperty(propName, value);
					break;
			}
		}

		/// <summary>
		/// Drops both cached overrides and detaches their change handlers, so the next read of
		/// either property builds a new object.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (clinicCenterOverride != null)
			{
				clinicCenterOverride.PropertyChanged  -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				clinicCenterOverride = null;
			}
			if (providerOverride != null)
			{
				providerOverride.PropertyChanged  -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				providerOverride = null;
			}
		}

		/// <summary>
		/// Only overrides that have been read, and so cached, are serialized into their columns
		/// before base validation runs; an override never read leaves its stored XML unchanged.
		/// </summary>
		public override void Validate()
		{
			if (clinicCenterOverride != null)
				row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();

			if (providerOverride != null)
				row["ProviderOverride"] = providerOverride.Serialize();
			
			base.Validate();
		}
	}
}
