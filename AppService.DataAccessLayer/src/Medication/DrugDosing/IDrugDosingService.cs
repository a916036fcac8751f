/*
 * Declares a service yielding dosing conditions for a drug and patient, with an optional visit id
 * defaulting to null.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models;
using AppService.Core.Models.Medication;
using AppService.DomainLayer.Patients.Entities;


namespace AppService.DataAccessLayer.Medication.DrugDosing
{
    public interface IDrugDosingService
    {
        IEnumerable<DosingConditionDto> GetDosingSuggestionsFromNDD(DrugDto drug, PatientEntity patient, Guid? visitId=null);
    }
}
