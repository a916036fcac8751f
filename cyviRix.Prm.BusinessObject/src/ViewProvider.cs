/*
 * Provider view row that adds computed values on top of its base: an internal display name, NPI
 * and ETIN identifiers read from ClaimFormatValue records keyed by PersonUid, and prescribing and
 * license flags read from the matching Provider. GetProperty routes string-keyed lookups to these
 * computed values before falling back to the base. Identifier reads go GetIDNumber, then
 * GetClaimFormatValue, which maps the identifier name to a type Guid and queries the context;
 * CanSignRx and IsEmrProvider each run a new Provider lookup on every read.
 */
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
	public class ViewProvider : ViewProviderBase
	{
		public ViewProvider(DataRow aRow , ObjectContext aContext ) : base( aRow, aContext )
		{
		}

		/// <summary>
		/// Lets lookups by property name reach the computed members; any other name falls through
		/// to the base implementation.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "FullName":
					return this.FullName;
				case "InternalName":
					return this.InternalName;
				case "NPI":
					return this.NPI;
				case "ETIN":
					return this.ETIN;
				default:
					return base.GetProperty( propName );
			}
		}

		public string InternalName
		{
			get
			{
				return this.FormattedInternalName;
			}
		}

		public string NPI
		{
			get
			{
				// Null when no ClaimFormatValue of the NPI type exists for this PersonUid.
				return GetIDNumber("NPI");
			}
		}

		public string ETIN
		{
			get
			{
				return GetIDNumber("ETIN");
			}
		}

		public bool CanSignRx
		{
			get
			{
				// A missing Provider yields false rather than an exception.
				Provider provider = new ProviderFactory( Context ).FindObject(this.PersonUid);
				return provider != null && provider.CanSignRx;
			}
		}

		public bool IsEmrProvider
		{
			get
			{
				Provider provider = new ProviderFactory( Context ).FindObject(this.PersonUid);

				if (provider != null)
				{
					ProviderBase.ProviderLicenses? license = provider?.ProviderLicenseNull;

					if (!license.HasValue)
						return false;
						
					// True only for the EMR or PRM license; a missing provider or a null license
					// both give false.
					return license == ProviderBase.ProviderLicenses.EMR || license == ProviderBase.ProviderLicenses.PRM;
				}
				return false;
			}
		}

		#region this was taken from ProviderWithClaimFormatValuesFactory.cs
		private string GetIDNumber( string sType )
		{
			ClaimFormatValue obj = GetClaimFormatValue( sType );
			if ( obj == null )
				return null;
			return obj.Value;
		}

		private ClaimFormatValue GetClaimFormatValue( string sType )
		{
			// Unknown identifier names map to Guid.Empty, which short-circuits to null without
			// querying.
			System.Guid claimFormatValueTypeUid = GetClaimFormatValueTypeUid( sType );
			if ( claimFormatValueTypeUid == Guid.Empty )
				return null;
			ClaimFormatValueFactory factory = new ClaimFormatValueFactory( Context );
			ClaimFormatValue obj = factory.FindFirst( "ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", this.PersonUid, claimFormatValueTypeUid );
			if ( obj == null )
			{
                // After a miss while the context reports ClaimFormatValue, or all types, as
                // loaded, the same query is repeated once inside an ObjectContextUnloadType scope
                // for that type.
                if (Context.IsMarkedAsLoaded(typeof(ClaimFormatValue)) || Context.MarkAllAsLoaded)
                {
                    using (new ObjectContextUnloadType(base.Context, typeof(ClaimFormatValue)))
                    {
                        obj = factory.FindFirst("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", this.PersonUid, claimFormatValueTypeUid);
                    }
                }
			}
			return obj;
		}

		private System.Guid GetClaimFormatValueTypeUid( string sType )
		{
			System.Guid guid = Guid.Empty;
			// Matching is exact and case-sensitive: "npi" falls to Guid.Empty, so GetIDNumber
			// returns null.
			switch( sType )
			{
				case "UPIN":
					guid = SystemGuid.UPINClaimFormatValueTypeUid;
					break;
				case "DEA":
					guid = SystemGuid.DEAClaimFormatValueTypeUid;
					break;
				case "CTP":
					guid = SystemGuid.CTPClaimFormatValueTypeUid;
					break;
				case "NPI":
					guid = SystemGuid.NPIClaimFormatValueTypeUid;
					break;
				case "ETIN":
					guid = SystemGuid.ETINClaimFormatValueTypeUid;
					break;
				case "ParticipantID":
					guid = SystemGuid.RxHubParticipantIDClaimFormatValueTypeUid;
					break;
			}
			return guid;
		}
		#endregion
	}
}
