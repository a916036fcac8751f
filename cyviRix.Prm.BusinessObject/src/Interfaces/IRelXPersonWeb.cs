/*
 * Points to one PersonWeb object and its uid.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using cyviRix.Prm.BusinessObject;

    public interface IRelXPersonWeb
    {
        PersonWeb Person { get; }
        Guid PersonUid { get; }
    }
}
