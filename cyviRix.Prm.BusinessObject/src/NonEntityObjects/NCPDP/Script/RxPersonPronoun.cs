namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Pronoun carried as a coded value with a LOINC version.
    /// </summary>
    public class RxPersonPronoun
    {
        public string LOINCVersion { get; set; }
        public string Pronoun { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
    }
}
