/*
 * Wraps one ViewFindRosSystem DataRow. Its scalar properties are read-only and read the row
 * through GetRowValue. The two KdbOverride properties are objects created on first access and
 * cached in fields. Edits made to them reach the row only when Validate serializes them back into
 * the ClinicCenterOverride and ProviderOverride columns, just before base validation runs.
 * ReloadProperties detaches and drops the cached objects, so the next access builds fresh ones
 * bound to this entity.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// IMPORTANT!<br/>
	/// DO NOT MODIFY THIS FILE!<br/>
	/// CHANGES SHOULD APPEAR IN THE CORRESPONDING .CS FILE AND REGENERATED<br/>
	/// </summary>
	/// <exclude/>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewFindRosSystemBase : Neo.Framework.EntityObject<ViewFindRosSystem>, IHasCustomType
	{
		/// <summary>
		/// Null until the matching property is first read, and null again after ReloadProperties;
		/// Validate serializes only non-null ones.
		/// </summary>
		protected cyviRix.Prm.BusinessObject.KdbOverride clinicCenterOverride;
		protected cyviRix.Prm.BusinessObject.KdbOverride providerOverride;

		public ViewFindRosSystemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
			}
		}

		public virtual System.Guid RosSystemUid 
		{
			get
			{
				return GetRowValue<System.Guid>("RosSystemUid",false);
			}
		}

		public virtual string ExternalID 
		{
			get
			{
				return GetRowValue<System.String>("ExternalID",false);
			}
		}

		public virtual string Name 
		{
			get
			{
				return GetRowValue<System.String>("Name",true);
			}
		}

		public virtual int DisplayOrder 
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder",true);
			}
		}

		public virtual short UserDefined 
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined",true);
			}
		}

		public virtual cyviRix.Prm.BusinessObject.KdbOverride ClinicCenterOverride 
		{
			get 
			{
				// Created once, with this entity and its column name, and then the same instance
				// is returned on every later read until ReloadProperties clears it.
				if(clinicCenterOverride == null)
				{
					clinicCenterOverride = new cyviRix.Prm.BusinessObject.KdbOverride(this, "ClinicCenterOverride");
				}
				return clinicCenterOverride;
			}
		}

		public virtual cyviRix.Prm.BusinessObject.KdbOverride ProviderOverride 
		{
			get 
			{
				if(providerOverride == null)
				{
					providerOverride = new cyviRix.Prm.BusinessObject.KdbOverride(this, "ProviderOverride");
				}
				return providerOverride;
			}
		}

		public virtual string Notes 
		{
			get
			{
				return GetRowValue<System.String>("Notes",false);
			}
		}

		public virtual bool Inactive 
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive",true);
			}
		}

		/// <summary>
		/// Row checks run inside the context's read lock for this table. The two override names
		/// always return false whatever the row holds, and unknown names also return false.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "RosSystemUid" : 
						return base.Row["RosSystemUid"] == DBNull.Value;
					case "ExternalID" : 
						return base.Row["ExternalID"] == DBNull.Value;
					case "Name" : 
						return base.Row["Name"] == DBNull.Value;
					case "DisplayOrder" : 
						return base.Row["DisplayOrder"] == DBNull.Value;
					case "UserDefined" : 
						return base.Row["UserDefined"] == DBNull.Value;
					case "ClinicCenterOverride" : 
						return false;
					case "ProviderOverride" : 
						return false;
					case "Notes" : 
						return base.Row["Notes"] == DBNull.Value;
					case "Inactive" : 
						return base.Row["Inactive"] == DBNull.Value;
					default : 
						return false;
				}
			});
		}
		
		/// <summary>
		/// Checks the five columns that the map reports as required, returning false at the first
		/// DBNull. For example, a row with Name set to DBNull is incomplete even if all other
		/// columns are filled.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				{
					if ( base.Row["RosSystemUid"] == DBNull.Value )
						return false;
				}
				{
					if ( base.Row["Name"] == DBNull.Value )
						return false;
				}
				{
					if ( base.Row["DisplayOrder"] == DBNull.Value )
						return false;
				}
				{
					if ( base.Row["UserDefined"] == DBNull.Value )
						return false;
				}
				{
					if ( base.Row["Inactive"] == DBNull.Value )
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Returns null for DBNull columns instead of calling the typed getter, so callers can tell
		/// a missing value from a default value. RosSystemUid is read without that check. Reading
		/// an override name creates its cached object if absent.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch (propName)
			{
				case "RosSystemUid" : 
					return RosSystemUid;
				case "ExternalID" : 
					if ( base.Row["ExternalID"] == DBNull.Value )
						return null;
					return ExternalID;
				case "Name" : 
					if ( base.Row["Name"] == DBNull.Value )
						return null;
					return Name;
				case "DisplayOrder" : 
					if ( base.Row["DisplayOrder"] == DBNull.Value )
						return null;
					return DisplayOrder;
				case "UserDefined" : 
					if ( base.Row["UserDefined"] == DBNull.Value )
						return null;
					return UserDefined;
                case "ClinicCenterOverride":
                    return ClinicCenterOverride;
                case "ProviderOverride":
                    return ProviderOverride;
				case "Notes" : 
					if ( base.Row["Notes"] == DBNull.Value )
						return null;
					return Notes;
				case "Inactive" : 
					if ( base.Row["Inactive"] == DBNull.Value )
						return null;
					return Inactive;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Unsubscribes CustomTypePropertyChanged before dropping each cached override, so a
		/// discarded object no longer reaches this entity through that handler.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if(clinicCenterOverride != null)
			{
				((INotifyPropertyChanged)clinicCenterOverride).PropertyChanged -= CustomTypePropertyChanged;
				clinicCenterOverride = null;
			}
			if(providerOverride != null)
			{
				((INotifyPropertyChanged)providerOverride).PropertyChanged -= CustomTypePropertyChanged;
				providerOverride = null;
			}
		}

		/// <summary>
		/// Overrides that were never accessed are skipped, so their columns keep their current row
		/// value. Serializing before base.Validate means the base validation sees the updated text.
		/// </summary>
		public override void Validate()
		{
			if (clinicCenterOverride != null)
			{
				this.row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			}
			if (providerOverride != null)
			{
				this.row["ProviderOverride"] = providerOverride.Serialize();
			}
			base.Validate();
		}
	}
}

#pragma warning restore 1591
