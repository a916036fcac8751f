using System;
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class SuperbillUB : SuperbillUBBase
	{		
		protected internal SuperbillUB( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) { }

		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				// Each provider identifier is resolved through the parent Superbill. Unknown names
				// fall through to the base.
				case "ClaimingProvider_NPI": return ClaimingProvider_NPI;
				case "ClaimingProvider_UPIN": return ClaimingProvider_UPIN;
				case "ClaimingProvider_ETIN": return ClaimingProvider_ETIN;
				case "ClaimingProvider_SSN": return ClaimingProvider_SSN;
				case "ClaimingProvider_eClaimSiteTaxID": return ClaimingProvider_eClaimSiteTaxID;
				case "AttendingProvider_NPI": return AttendingProvider_NPI;
				case "AttendingProvider_UPIN": return AttendingProvider_UPIN;
				case "AttendingProvider_ETIN": return AttendingProvider_ETIN;
				case "AttendingProvider_SSN": return AttendingProvider_SSN;
				case "AttendingProvider_eClaimSiteTaxID": return AttendingProvider_eClaimSiteTaxID;
				case "RenderingProvider_NPI": return RenderingProvider_NPI;
				case "RenderingProvider_UPIN": return RenderingProvider_UPIN;
				case "RenderingProvider_ETIN": return RenderingProvider_ETIN;
				case "RenderingProvider_SSN": return RenderingProvider_SSN;
				case "RenderingProvider_eClaimSiteTaxID": return RenderingProvider_eClaimSiteTaxID;
				case "ReferringProvider_NPI": return ReferringProvider_NPI;
				case "ReferringProvider_UPIN": return ReferringProvider_UPIN;
				case "ReferringProvider_ETIN": return ReferringProvider_ETIN;
				case "ReferringProvider_SSN": return ReferringProvider_SSN;
				case "ReferringProvider_eClaimSiteTaxID": return ReferringProvider_eClaimSiteTaxID;


				default:
					return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Returns the NPI for the superbill level Claiming 
		/// </summary>
		public string ClaimingProvider_NPI
		{
			get
			{
				Superbill sb = Superbill;

				// With no parent superbill, every identifier getter returns null instead of
				// throwing.
				if ( sb != null )
				{
					return sb.ClaimingProvider_NPI;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the UPIN for the superbill level Claiming Provider 
		/// </summary>
		public string ClaimingProvider_UPIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ClaimingProvider_UPIN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the ETIN for the superbill level Claiming Provider 
		/// </summary>
		public string ClaimingProvider_ETIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ClaimingProvider_ETIN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the SSN for the superbill level Claiming Provider 
		/// </summary>
		public string ClaimingProvider_SSN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ClaimingProvider_SSN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the Tax ID for the superbill level Claiming Provider 
		/// </summary>
		public string ClaimingProvider_eClaimSiteTaxID
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ClaimingProvider_eClaimSiteTaxID;
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>
		/// Returns the NPI for the superbill level Attending 
		/// </summary>
		public string AttendingProvider_NPI
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.AttendingProvider_NPI;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the UPIN for the superbill level Attending Provider 
		/// </summary>
		public string AttendingProvider_UPIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.AttendingProvider_UPIN;
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>
		/// Returns the ETIN for the superbill level Attending Provider 
		/// </summary>
		public string AttendingProvider_ETIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.AttendingProvider_ETIN;
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>
		/// Returns the SSN for the superbill level Attending Provider 
		/// </summary>
		public string AttendingProvider_SSN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.AttendingProvider_SSN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the Tax ID for the superbill level Attending Provider 
		/// </summary>
		public string AttendingProvider_eClaimSiteTaxID
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.AttendingProvider_eClaimSiteTaxID;
				}
				else
				{
					return null;
				}
			}
		}
		


		/// <summary>
		/// Returns the NPI for the rendering provider 
		/// </summary>
		public string RenderingProvider_NPI
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.RenderingProvider_NPI;
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>
		/// Returns the UPIN for the superbill level Rendering Provider 
		/// </summary>
		public string RenderingProvider_UPIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.RenderingProvider_UPIN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the ETIN for the superbill level Rendering Provider 
		/// </summary>
		public string RenderingProvider_ETIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.RenderingProvider_ETIN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the SSN for the superbill level Rendering Provider 
		/// </summary>
		public string RenderingProvider_SSN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.RenderingProvider_SSN;
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>
		/// Returns the Tax ID for the superbill level Rendering Provider 
		/// </summary>
		public string RenderingProvider_eClaimSiteTaxID
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.RenderingProvider_eClaimSiteTaxID;
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>
		/// Returns the NPI for the superbill level Referring provider 
		/// </summary>
		public string ReferringProvider_NPI
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ReferringProvider_NPI;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the UPIN for the superbill level Referring Provider 
		/// </summary>
		public string ReferringProvider_UPIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ReferringProvider_UPIN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the ETIN for the superbill level Referring Provider 
		/// </summary>
		public string ReferringProvider_ETIN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ReferringProvider_ETIN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the SSN for the superbill level Referring Provider 
		/// </summary>
		public string ReferringProvider_SSN
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ReferringProvider_SSN;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns the Tax ID for the superbill level Referring Provider 
		/// </summary>
		public string ReferringProvider_eClaimSiteTaxID
		{
			get
			{
				Superbill sb = Superbill;

				if ( sb != null )
				{
					return sb.ReferringProvider_eClaimSiteTaxID;
				}
				else
				{
					return null;
				}
			}
		}


		[LifecycleCreate()]
		private void OnCreate()
		{
			// Only a new row with a superbill and service site copies the site's TypeOfBill. A DB
			// null on the site leaves the column unchanged.
			if( IsCreated && SuperbillUid != Guid.Empty
				&& this.Superbill.ServiceSiteUid != Guid.Empty
				&& !Superbill.ServiceSite.IsDBNullValue( "TypeOfBill" ))
			{
				TypeOfBill = Superbill.ServiceSite.TypeOfBill;
			}
		}
	}
}
