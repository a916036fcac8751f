/*
 * Contract for an assessment form control. InitParams supplies the visit note, a read-only context
 * and layout data. LoadData and SaveData work against a visit assessment form, and LoadAddendum
 * takes XML.
 */
using System.Xml;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IAssessmentForm : System.IDisposable, IControl, System.ComponentModel.IComponent
    {
        void InitParams(IVisitNote visitNote, ObjectContext readOnlyContext, string formLayoutData);

        void LoadData(IVisitAssessmentForm vaf);
        bool SaveData(bool bBypassRequiredCheck, BusinessObject.VisitAssessmentForm vaf);
        bool ReadOnly { get; set; }
        void LoadAddendum(XmlElement addendum);
    }
}
