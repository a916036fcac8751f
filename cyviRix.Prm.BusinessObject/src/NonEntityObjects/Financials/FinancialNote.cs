/*
 * Supplies one financial note with fixed content through the IFinancialNote interface.
 * Identifiers, flags and text are literals; dates are worked out from DateTime.Today on each read.
 * Only the diagnosis and procedure lists touch the ObjectContext given to the constructor. Those
 * two lists look up rows through list factories on their first read, wrap them, and cache the
 * dictionaries in fields, so later reads return the same instances. All members are explicit
 * interface implementations, so callers must hold the object as IFinancialNote to read them.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class FinancialNote : IFinancialNote
    {
        /// <summary>
        /// Only stores the context; no lookup runs here, so a context problem shows up on the first
        /// read of DiagnosisList or ProcedureList rather than at construction.
        /// </summary>
        public FinancialNote(ObjectContext objectContext)
        {
            _objectContext = objectContext;
        }

        /// <summary>
        /// Used only by getDiagnosisList and getProcedureList, so it must still be usable when
        /// either list is first read.
        /// </summary>
        private ObjectContext _objectContext;


        Guid IFinancialNote.FinancialNoteUid
        {
            get { return new Guid("933AF9C6-13E7-4029-AFF4-13906FC2CFBD"); }
        }

        /// <summary>
        /// Built from DateTime.Today on every read, so a read just before midnight and one just
        /// after return different dates.
        /// </summary>
        NeoDate IFinancialNote.ChargeDate
        {
            get { return new NeoDate(DateTime.Today);}
        }

        Guid IFinancialNote.PatientUid
        {
            get { return new Guid("66346A14-D949-4BC4-8AED-0AD6D95910FD"); }
        }

        Guid IFinancialNote.AccountUid
        {
            get { return new Guid("E83980B7-32A2-4F3E-8D1C-79F2815A9054"); }
        }

        Guid IFinancialNote.AppointmentUid
        {
            get { return Guid.Empty; }
        }

        Guid IFinancialNote.PatientCaseUid
        {
            get { return Guid.Empty; }
        }

        Guid IFinancialNote.FinancialCenterUid
        {
            get { return new Guid("14B99C94-EDAC-47BD-97B9-CF421AC16018"); }
        }

        Guid IFinancialNote.ServiceSiteUid
        {
            get { return new Guid("5BA4192E-B704-4B91-BC87-0000EE4F9F40"); }
        }

        Guid IFinancialNote.ClaimingProviderUid
        {
            get { return new Guid("40CFD3BD-E9DE-4A2B-A43C-0678D9CABEDB"); }
        }

        /// <summary>
        /// Same Guid as ClaimingProviderUid and SupervisingProviderUid, so all three provider roles
        /// point at one provider.
        /// </summary>
        Guid IFinancialNote.RenderingProviderUid
        {
            get { return new Guid("40CFD3BD-E9DE-4A2B-A43C-0678D9CABEDB"); }
        }

        Guid IFinancialNote.ReferredByProviderUid
        {
            get { return Guid.Empty; }
        }

        System.Guid IFinancialNote.ReferralSourceUid
        {
            get { return Guid.Empty; }
        }

        /// <summary>
        /// A null Nullable&lt;bool&gt; leaves the flag unset rather than reporting false; ABN below
        /// does the same.
        /// </summary>
        Nullable<bool> IFinancialNote.Emergency
        {
            get { return null; }
        }

        Nullable<bool> IFinancialNote.ABN
        {
            get { return null; }
        }

        /// <summary>
        /// Null until DiagnosisList is first read, then holds the built dictionary for the life of
        /// this note.
        /// </summary>
        SortedDictionary<int, IFinancialNoteDiagnosis> _diagnosisList = null;
        
        SortedDictionary<int, IFinancialNoteDiagnosis> IFinancialNote.DiagnosisList
        {
            get 
            {
                // The first read builds the list and later reads reuse it, so entries a caller
                // adds or removes persist on this note.
                if (_diagnosisList == null)
                {
                    _diagnosisList = getDiagnosisList();
                }
                return _diagnosisList;
            }
        }
        
        /// <summary>
        /// Runs three ListDiagnosisFactory lookups by fixed Guid and wraps each result in a
        /// FinancialNoteDiagnosis. The wrapper copies the codes and description when it is built,
        /// so later changes to the ListDiagnosis rows do not reach the cached list. Keys 0, 1 and 2
        /// set the order, because SortedDictionary enumerates by ascending key.
        /// </summary>
        private SortedDictionary<int, IFinancialNoteDiagnosis> getDiagnosisList()
        {
            ListDiagnosis depression = new ListDiagnosisFactory(_objectContext).FindObject(new Guid("8E5EBB18-9C68-47D6-AD88-05C675FC9D85"));

            ListDiagnosis developmentDisorder = new ListDiagnosisFactory(_objectContext).FindObject(new Guid("7C92F584-FFF3-46E3-A693-05DCEF4DFCD6"));

            ListDiagnosis unknown = new ListDiagnosisFactory(_objectContext).FindObject(new Guid("00000000-0000-0000-0000-000000000024"));

            FinancialNoteDiagnosis fndDepression = new FinancialNoteDiagnosis(depression);
            FinancialNoteDiagnosis fndDevelopmentDisorder = new FinancialNoteDiagnosis(developmentDisorder);
            FinancialNoteDiagnosis fndUnknown = new FinancialNoteDiagnosis(unknown);

            SortedDictionary<int, IFinancialNoteDiagnosis> result = new SortedDictionary<int, IFinancialNoteDiagnosis>();
            result.Add(0, fndDepression);
            result.Add(1, fndDevelopmentDisorder);
            result.Add(2, fndUnknown);
            
            return result;
        }

        /// <summary>
        /// Runs three ListProcedureFactory lookups and wraps each in a FinancialNoteProcedure. Each
        /// wrapper gets this note and its own position, passed twice, and the same number becomes
        /// its key, so the first procedure is (0, 0) under key 0 and the last is (2, 2) under key
        /// 2.
        /// </summary>
        private SortedDictionary<int, IFinancialNoteProcedure> getProcedureList()
        {
            ListProcedure consulationAndExamination = new ListProcedureFactory(_objectContext).FindObject(new Guid("00000000-0000-0000-0000-000000000024"));
            ListProcedure psychotherapy60 = new ListProcedureFactory(_objectContext).FindObject(new Guid("00000000-0000-0000-0000-000001010257"));
            ListProcedure telephoneCall = new ListProcedureFactory(_objectContext).FindObject(new Guid("00000000-0000-0000-0000-000000090746"));

            FinancialNoteProcedure fnConsulationAndExamination = new FinancialNoteProcedure(this, consulationAndExamination, 0, 0);
            FinancialNoteProcedure fnPsychotherapy60 = new FinancialNoteProcedure(this, psychotherapy60, 1, 1);
            FinancialNoteProcedure fnTelephoneCall = new FinancialNoteProcedure(this, telephoneCall, 2, 2);

            SortedDictionary<int, IFinancialNoteProcedure> result = new SortedDictionary<int, IFinancialNoteProcedure>();
            result.Add(0, fnConsulationAndExamination);
            result.Add(1, fnPsychotherapy60);
            result.Add(2, fnTelephoneCall);

            return result;
        }
        

        /// <summary>
        /// Null until ProcedureList is first read; afterwards the same dictionary and procedure
        /// objects are returned.
        /// </summary>
        SortedDictionary<int, IFinancialNoteProcedure> _procedureList = null;
        SortedDictionary<int, IFinancialNoteProcedure> IFinancialNote.ProcedureList
        {
            get 
            {
                if (_procedureList == null)
                {
                    _procedureList = getProcedureList();
                }
                return _procedureList;
            }
        }

        string IFinancialNote.Notes
        {
            get { return "Some Cool Notes"; }
        }

        Guid IFinancialNote.SupervisingProviderUid
        {
            get { return new Guid("40CFD3BD-E9DE-4A2B-A43C-0678D9CABEDB"); }
        }

        /// <summary>
        /// The date offsets below are fixed relative to today: related cause 30 days back, onset
        /// 15, referring 10, hospitalization start 8, and hospitalization end today. This keeps
        /// them in that order and ending on ChargeDate.
        /// </summary>
        NeoDate IFinancialNote.ReferringDate
        {
            get { return new NeoDate(DateTime.Today.AddDays(-10)); }
        }

        /// <summary>
        /// A new empty dictionary is built on every read, so anything a caller adds is gone on the
        /// next read.
        /// </summary>
        SortedDictionary<int, string> IFinancialNote.PriorAuthorizationCodeList
        {
            get
            {
                SortedDictionary<int, string> result = new SortedDictionary<int, string>();
                return result;
            }
        }

        NeoDate IFinancialNote.HospitalizationStartDate
        {
            get { return new NeoDate(DateTime.Today.AddDays(-8)); }
        }

        NeoDate IFinancialNote.HospitalizationEndDate
        {
            get { return new NeoDate(DateTime.Today); }
        }

        NeoDate IFinancialNote.OnsetDate
        {
            get { return new NeoDate(DateTime.Today.AddDays(-15)); }
        }

        NeoDate IFinancialNote.RelatedCauseDate
        {
            get { return new NeoDate(DateTime.Today.AddDays(-30)); }
        }

        Guid IFinancialNote.RelatedCauseUid
        {
            get { return new Guid("7C172DDB-B3CC-45E7-AE9E-5DA1E65DC480"); }
        }

        string IFinancialNote.RelatedCauseState
        {
            get { return "LA"; }
        }

        Guid IFinancialNote.TargetSuperbillStatusUid
        {
            get { return Guid.Empty; }
        }
    }
}
