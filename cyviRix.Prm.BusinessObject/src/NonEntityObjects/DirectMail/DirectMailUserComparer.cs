/*
 * Orders DirectMailUser objects for non-generic sorts through a chain of tie-breakers, where -1
 * puts x first. Entries with a set ProviderUid come first, then those with a set
 * MedicalServicesProviderUid, then IsUser entries, then IsDefault entries. When all of these
 * match, the addresses decide. Both arguments are cast directly, so an object of another type
 * throws InvalidCastException.
 */
using System;
using System.Collections;
using System.Globalization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMail {
    public class DirectMailUserComparer : IComparer {
        public int Compare(object x, object y) {
            var xDmUser = (DirectMailUser) x;
            var yDmUser = (DirectMailUser) y;
            if (xDmUser.ProviderUid != Guid.Empty && yDmUser.ProviderUid == Guid.Empty) {
                return -1;
            }
            if (xDmUser.ProviderUid == Guid.Empty && yDmUser.ProviderUid != Guid.Empty) {
                return 1;
            }
            if (xDmUser.MedicalServicesProviderUid != Guid.Empty && yDmUser.MedicalServicesProviderUid == Guid.Empty) {
                return -1;
            }
            if (xDmUser.MedicalServicesProviderUid == Guid.Empty && yDmUser.MedicalServicesProviderUid != Guid.Empty) {
                return 1;
            }
            if (xDmUser.IsUser && !yDmUser.IsUser) {
                return -1;
            }
            if (!xDmUser.IsUser && yDmUser.IsUser) {
                return 1;
            }
            if (xDmUser.IsDefault && !yDmUser.IsDefault) {
                return -1;
            }
            if (!xDmUser.IsDefault && yDmUser.IsDefault) {
                return 1;
            }
            if (String.IsNullOrEmpty(xDmUser.DirectMailAddress) && !String.IsNullOrEmpty(xDmUser.DirectMailAddress)){
                return -1;
            }
            if (!String.IsNullOrEmpty(xDmUser.DirectMailAddress) && String.IsNullOrEmpty(xDmUser.DirectMailAddress)) {
                return 1;
            }

            // Case-insensitive with invariant culture, so "A@X" and "a@x" compare equal (0); a
            // null address sorts before any non-null one.
            return string.Compare(xDmUser.DirectMailAddress, yDmUser.DirectMailAddress, true, CultureInfo.InvariantCulture);
        }
    }
}
