/*
 * Element names for AuthenticationType items, with one value for each of its six string choices.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    [System.Serializable]
    public enum ItemsChoiceType
    {
        BirthDate,
        Email,
        InviteCode,
        Name,
        Password,
        Username,
    }
}
