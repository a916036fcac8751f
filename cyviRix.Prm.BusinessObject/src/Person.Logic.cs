using System;
using System.Runtime;
using System.Data;
using Neo.Framework;
using System.Windows.Forms;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Patient portal access record for a person.
	/// </summary>
	public class PersonWeb : PersonWebBase {
		/// <summary>
		/// Initializes the PersonWeb object's persistent
		/// variable (row) and the ObjectContext property, and initializes the PersonWeb object
		/// in its initial/Created state.
		/// </summary>
		protected internal PersonWeb(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}

		
		/// <summary>
		/// Check for Web access and expiration.
		/// </summary>
		/// <returns>True if current(non expired) Web access permission</returns>
		public bool IsCurrentWebPortalUser() {
			return this.PatientWebAccess && !this.IsExpired();
		}

		/// <summary>
		/// Determine if instance has expired
		/// </summary>
		/// <returns>True if expired, otherwise false</returns>
		public bool IsExpired() {
			// An expiration of today still counts as current; only earlier dates are expired.
			return this.ExpirationDate != null && this.ExpirationDate < Neo.Core.NeoDate.Today;
		}

		public bool UsePrmUserCredentials() {
			string login = null;
			return UsePrmUserCredentials(out login);
		}

		/// <summary>
		/// Returns true only for an active user with a login whose uid equals this person's uid and
		/// whose facility portal access is on.
		/// </summary>
		public bool UsePrmUserCredentials(out string login) {
			login = null;
			if(this.PersonUid == Guid.Empty) return false;
			if(!this.FacilityPortalWebAccess) return false;
			UserPRM userPRM = new UserPRMFactory(this.Context).FindObject(this.PersonUid);
			if(userPRM == null || userPRM.Inactive || userPRM.Login == null) return false;
			login = userPRM.Login;
			return true;
		}
	}
}
