/*
 * Kinds of price; Cash is the only named value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    [System.Serializable]
    public enum PriceKindType
    {
        Cash,
    }
}
