/*
 * Lists the add-in uids to run, then runs the validator for one add-in against a visit, its
 * patient, person, procedures and diagnoses.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IRunFncCompleteNoteValidator
    {
        IList<Guid> GetListOfAddinsToRun();
        ActionResult RunValidator(Guid addInUid, Visit visit, Patient patient, Person person, IEnumerable<VisitProcedure> visitProcedures, IEnumerable<VisitDiagnosis> visitDiagnoses);
    }
}
