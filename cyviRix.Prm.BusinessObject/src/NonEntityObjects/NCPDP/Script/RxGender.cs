using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// RxGender is the classification of the sex of a person.
    /// </summary>
    /// <remarks>Element: Rx.GenderAndSex | Values: Female, Male, Transgender Male, Transgender Female, Neither Male nor Female, Otherwise Unspecified, Choose Not to Disclose | Format: Pick List of Females, Import Format: F,M,TM,TF,NN,O,U</remarks>
    /// <remarks>Element: Rx.GenderAndSex.AdministrativeGender | Values: F-Female, M-Male, U-Unknown | Format:</remarks>
    /// <remarks>Element: Rx.GenderAndSex.ReproductivePotential | Values: Y, N | Format:</remarks>
    /// <remarks>Element: Rx.GenderAndSex.SexAssignedAtBirth | Values: Female, Male, Unknown | Format:</remarks>
    /// <remarks>Element: Rx.GenderAndSex.Extension | Values: | Format:</remarks>
    public class RxGender
    {
        /// <summary>
        /// Free text code. The class remarks list F, M and U as the expected values.
        /// </summary>
        public string AdministrativeGender { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// Nullable so that an unknown reproductive potential is not written as N.
        /// </summary>
        public bool? ReproductivePotential { get; set; }
        public string SexAssignedAtBirth { get; set; }
    }
}
