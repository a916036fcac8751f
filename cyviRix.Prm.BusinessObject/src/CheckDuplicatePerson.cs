/*
 * Builds display strings from a person row's name and address columns; each property recomputes
 * from the current values on every read and keeps no state.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    public class CheckDuplicatePerson : CheckDuplicatePersonBase {
        protected internal CheckDuplicatePerson( System.Data.DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
        }
        
        public string FullNameFormal {
            get {
                // Order is prefix, last name, suffix, first, middle: Dr, Smith, no suffix, Ann, B
                // gives "Dr Smith, Ann B".
                string fullname = (Prefix != null) ? Prefix + " " : "";
                fullname += (!IsDBNullValue("LastName")) ? LastName + ", " : "";
                fullname += (Suffix != null) ? Suffix + ", " : "";
                fullname += (!IsDBNullValue("FirstName")) ? FirstName : "";
                fullname += (MiddleName != null) ? " " + MiddleName : "";

                return fullname;
            }
        }

        public string AddressString {
            get {
                // Address2 follows " ," only when it is non-blank: "1 Main" and "Apt 2" give "1
                // Main ,Apt 2".
                return Address1 + ((Address2 == null || Address2.Trim() == "") ? "" : " ,") + Address2;
            }
        }

        public string CityStateZipString {
            get {
                string citystatezip = City + ", " + State + " " + Zip;
                // With all three parts empty the text is ",  ", which trims to "," and so yields
                // an empty string.
                return (citystatezip.Trim() == ",") ? "" : citystatezip;
            }
        }
    }
}
