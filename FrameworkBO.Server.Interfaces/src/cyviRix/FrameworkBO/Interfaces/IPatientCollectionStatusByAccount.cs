/*
 * Collection status as strings: only GetPatientCollectionStatusByAccount reads a patient through
 * an ObjectContext, and the other three work on a results string passed in.
 */
using System;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IPatientCollectionStatusByAccount
    {
        string GetCollectionAlertStatusAllAccounts(string results);
        string GetCollectionStatusAllAccounts(string results);
        string GetPatientCollectionStatusByAccount(ObjectContext oc, Guid patientUid);
        bool HasArpBalace(string results);
    }
}
