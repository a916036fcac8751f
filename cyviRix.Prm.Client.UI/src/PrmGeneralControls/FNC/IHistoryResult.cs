/*
 * Contract for a patient-history result control, extending IHistoryControl. It adds and deletes
 * answers to find questions, deletes the active row's history item, selects a question within a
 * history, and maps a question Guid to its patient history Guid. Changes of the selected question
 * are announced through the QuestionSelectionChanged event.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public interface IHistoryResult : IHistoryControl
    {     
        IPatientHistory AddAnswer(ViewFindQuestion question, ViewAnswer answer, PrmSelectListBoxItem item);
        void DeleteAnswer(Guid questionUid, Guid answerUid);
        void DeleteActiveRowPatientHistoryItem();
        void SelectQuestion(Guid patientHistoryUid, Guid questionUid);
        void FireLeaveCell();
        Guid PatientHistoryUid { get; }
        Guid GetPatientHistoryUid(Guid questionUid);
        event EventHandler<ControlHistorySpread.QuestionEventArgs> QuestionSelectionChanged;
    }
}
