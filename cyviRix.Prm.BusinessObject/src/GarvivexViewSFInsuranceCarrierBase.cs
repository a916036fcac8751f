/*
 * Exposes one row of the GarvivexViewSFInsuranceCarrier view as typed properties for the carrier's
 * corporation key, inactive flag, name, address, phone and formulary fields. The typed getters go
 * through GetRowValue. InactiveNull and IsDBNullValue read the row under the context's read lock
 * for the map's table name, turning DBNull into null or true. GetProperty gives access by name,
 * returns null for DBNull in most columns and passes unknown names to the base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Read-only entity over the GarvivexViewSFInsuranceCarrier view; every property has a getter only
	/// and reads straight from the underlying DataRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewSFInsuranceCarrierBase : EntityObject<GarvivexViewSFInsuranceCarrier>
	{
		#region Constructor
		/// <summary>
		/// Passes the row and context straight to the base entity; no column is set here.
		/// </summary>
		public GarvivexViewSFInsuranceCarrierBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			:
			base (aRow, aContext)
		{
			if( IsCreated ) { }
		}
		#endregion
		#region Class Properties
		public virtual System.Guid CorporationUid
		{
			get
			{
				return GetRowValue<System.Guid>( "CorporationUid", false );
			}
		}
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>( "Inactive", false );
			}
		}
		/// <summary>
		/// Checks the raw row for DBNull first, so a missing value gives null instead of whatever
		/// Inactive would return; otherwise it reuses the Inactive getter.
		/// </summary>
		public virtual bool? InactiveNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>( this.Context.EntityObjectLock, emap.TableName, () =>
				{
					var retVal = base.Row["Inactive"];
					if( retVal == System.DBNull.Value )
						return null;
					return Inactive;
				} );
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<string>( "Name", false );
			}
		}

		public virtual string Address1
		{
			get
			{
				return GetRowValue<string>( "Address1", false );
			}
		}

		public virtual string City
		{
			get
			{
				return GetRowValue<string>( "City", false );
			}
		}

		public virtual string State
		{
			get
			{
				return GetRowValue<string>( "State", false );
			}
		}

		public virtual string Zip
		{
			get
			{
				return GetRowValue<string>( "Zip", false );
			}
		}

		public virtual string PhoneNumber1
		{
			get
			{
				return GetRowValue<string>( "PhoneNumber1", false );
			}
		}

		public virtual string PhoneNumber1Scrubbed
		{
			get
			{
				return GetRowValue<string>( "PhoneNumber1Scrubbed", false );
			}
		}
		public virtual System.Guid FormularyOrgUid
		{
			get
			{
				return GetRowValue<System.Guid>( "FormularyOrgUid", false );
			}
		}


		#region IsDBNullValue
		/// <summary>
		/// Checks only the ten listed columns; an unknown name returns false rather than throwing,
		/// so IsDBNullValue("Fax") reports non-null.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>( this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch( propName )
				{
					case "CorporationUid" :
						return Row["CorporationUid"] == DBNull.Value;
					case "Inactive" :
						return Row["Inactive"] == DBNull.Value;
					case "Name" :
						return Row["Name"] == DBNull.Value;
					case "Address1" :
						return Row["Address1"] == DBNull.Value;
					case "City" :
						return Row["City"] == DBNull.Value;
					case "State" :
						return Row["State"] == DBNull.Value;
					case "Zip" :
						return Row["Zip"] == DBNull.Value;
					case "PhoneNumber1" :
						return Row["PhoneNumber1"] == DBNull.Value;
					case "PhoneNumber1Scrubbed" :
						return Row["PhoneNumber1Scrubbed"] == DBNull.Value;
					case "FormularyOrgUid" :
						return Row["FormularyOrgUid"] == DBNull.Value;
					default :
						return false;
				}
			} );
		}
		#endregion

		#region Complete
		/// <summary>
		/// Completeness rests only on CorporationUid being non-null; the other columns may be
		/// DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["CorporationUid"] != DBNull.Value;
			}
		}
		#endregion


		#region GetProperty
		/// <summary>
		/// CorporationUid and FormularyOrgUid go straight to their getters without the DBNull check
		/// the other cases make; for the rest a DBNull cell yields null, so GetProperty("Zip") on a
		/// null Zip gives null, not an empty string.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "CorporationUid" :
					return CorporationUid;
				case "Inactive" :
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name" :
					return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "Address1" :
					return Row["Address1"] == DBNull.Value ? null : (object)Address1;
				case "City" :
					return Row["City"] == DBNull.Value ? null : (object)City;
				case "State" :
					return Row["State"] == DBNull.Value ? null : (object)State;
				case "Zip" :
					return Row["Zip"] == DBNull.Value ? null : (object)Zip;
				case "PhoneNumber1" :
					return Row["PhoneNumber1"] == DBNull.Value ? null : (object)PhoneNumber1;
				case "PhoneNumber1Scrubbed" :
					return Row["PhoneNumber1Scrubbed"] == DBNull.Value ? null : (object)PhoneNumber1Scrubbed;
				case "FormularyOrgUid" :
					return FormularyOrgUid;
				default :
					return base.GetProperty( propName );
			}
		}
		#endregion
		#endregion
	}
}
