/*
 * Formulary status letters, each written by its member name, such as "A".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public enum RTPBFormularyStatusType
    {
        A,
        B,
        C,
        N,
        O,
        P,
        U,
        X,
        Y,
    }
}
