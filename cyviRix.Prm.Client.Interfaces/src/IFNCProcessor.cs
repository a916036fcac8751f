/*
 * Async processor. Init returns a Task for setup with an add-in record, an IFNCParent, a primary
 * insurance payer Uid and a read-only context. Process maps one ObservationValue to a Task of
 * entity objects.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCProcessor
    {
        Task Init(ListAddIn addIn, IFNCParent fncParent, Guid primaryInsurancePayer, ObjectContext readOnlyContext);
        Task<List<IEntityObject>> Process(ObservationValue observationValue);
    }
}
