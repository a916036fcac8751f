using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// The note's visit procedure operations (IVisitProcedureUtil): adding, cloning and removing a
    /// visit's procedures through the VisitProcedureHelper of its window and note host; and the
    /// steps around sending the service orders of a visit: the user's order-authorization add-ins
    /// and the messages an order asks for.
    /// </summary>
    public class VisitProcedureUtil : IVisitProcedureUtil
    {
        /// <summary>Follow-up status texts, indexed by the follow-up flag (as ControlFollowUp's FollowUpStatus).</summary>
        private static readonly string[] FollowUpStatus = new string[] { "", "--Improved", "--Worsened", "", "--Resolved" };

        private IWin32Window parentWindowHandle;
        private IFNCParent fncParent;
        private cyviRix.Prm.Client.Interfaces.IVisitProcedureHelper helper;

        /// <summary>Each operation is handed its visit; the window and note host are kept for the helper.</summary>
        public void Init(Visit visit, IWin32Window parentWindowHandle, IFNCParent fncParent)
        {
            this.parentWindowHandle = parentWindowHandle;
            this.fncParent = fncParent;
            this.helper = null;
        }

        /// <summary>The helper of the window and note host given to Init, made on first use.</summary>
        public cyviRix.Prm.Client.Interfaces.IVisitProcedureHelper GetVisitProcedureHelper()
        {
            if (this.helper == null)
            {
                this.helper = (cyviRix.Prm.Client.Interfaces.IVisitProcedureHelper)PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitProcedureHelperFactory>().Create(parentWindowHandle, fncParent);
            }
            return this.helper;
        }

        /// <summary>Runs the action on the thread of the parent window when called from another one.</summary>
        public Task<T> StartUITaskAsync<T>(Func<Task<T>> action)
        {
            Control control = parentWindowHandle as Control;
            if (control != null && control.InvokeRequired)
            {
                return (Task<T>)control.Invoke(action);
            }
            return action();
        }

        public Task<VisitProcedure> CloneVisitProcedure(Visit visit, Guid procedureCategoryUid, VisitProcedure vpItem, string procName, Guid panelUid, bool isServicePerformed, bool allowDuplicates = false, string copyColumnValueXml = null)
        {
            return GetVisitProcedureHelper().CloneProcedureAsync(visit.Context, visit, procedureCategoryUid, vpItem, procName, panelUid, isServicePerformed, allowDuplicates, copyColumnValueXml);
        }

        public Task<VisitProcedure> CreateVisitProcedure(Visit visit, Guid procedureCategoryUid, IProcedureBase procedure, string procName, Guid panelUid, bool isServicePerformed, bool allowDuplicates = false)
        {
            return GetVisitProcedureHelper().CreateVisitProcedureAsync(visit.Context, visit, procedureCategoryUid, procedure, procName, panelUid, isServicePerformed, allowDuplicates);
        }

        public bool RemoveByProcedure(Visit visit, Guid procedureUid, bool servicePerformed, bool suppressWarning = false)
        {
            return RemoveByProcedure(visit, procedureUid, servicePerformed, suppressWarning, fncParent == null ? null : fncParent.VisitNote);
        }

        public bool RemoveByProcedure(Visit visit, Guid procedureUid, bool servicePerformed, bool suppressWarning, IVisitNote visitNote)
        {
            VisitProcedure vp = visit.VisitProcedureVisit.FindFirst("ProcedureUid = {0} and IsPerformed = {1}", procedureUid, servicePerformed);
            return vp != null && RemoveVisitProcedure(visit, vp, suppressWarning);
        }

        public bool RemoveVisitProcedure(Visit visit, Guid visitProcedureUid, bool servicePerformed, bool suppressWarning = false)
        {
            VisitProcedure vp = visit.VisitProcedureVisit.FindFirst("VisitProcedureUid = {0} and IsPerformed = {1}", visitProcedureUid, servicePerformed);
            return vp != null && RemoveVisitProcedure(visit, vp, suppressWarning);
        }

        /// <summary>A completed note keeps the procedure struck out (the helper's delete decides).</summary>
        public bool RemoveVisitProcedure(Visit visit, VisitProcedure oVisitProcedure, bool suppressWarning = false)
        {
            bool isCompleted = fncParent != null && fncParent.VisitNote != null && fncParent.VisitNote.IsCompleted;
            return GetVisitProcedureHelper().DeleteVisitProcedure(visit.Context, visit, oVisitProcedure, isCompleted, false);
        }

        public bool IsSelected(Visit visit, Guid uid, bool IsServicePerformed)
        {
            return visit.VisitProcedureVisit.FindFirst("ProcedureUid = {0} and IsPerformed = {1}", uid, IsServicePerformed) != null;
        }

        public bool IsSelected(Visit visit, string procedureCode, bool IsServicePerformed)
        {
            return visit.VisitProcedureVisit.FindFirst("Code = {0} and IsPerformed = {1}", procedureCode, IsServicePerformed) != null;
        }

        /// <summary>The ordered procedure becomes a performed one; false when the visit holds no such procedure.</summary>
        public bool ChangeSOToSP(Visit visit, string vpUidStr)
        {
            VisitProcedure vp = visit.VisitProcedureVisit.FindFirst("VisitProcedureUid = {0}", new Guid(vpUidStr));
            if (vp == null)
                return false;
            vp.IsPerformed = true;
            return true;
        }

        /// <summary>The notes of an item carried to this visit, with the text of its follow-up status.</summary>
        public string GetVisitItemNotes(object objNote, int FollowUpFlag)
        {
            string notes = objNote == null || objNote == DBNull.Value ? string.Empty : objNote.ToString();
            return FollowUpFlag > 0 && FollowUpFlag < FollowUpStatus.Length ? notes + FollowUpStatus[FollowUpFlag] : notes;
        }

        /// <summary>
        /// The immunization history entries of the procedure follow its negation: a vaccine given
        /// a negation reason was refused, one without was given.
        /// </summary>
        public void ImmunizationNegation(VisitProcedure objvproc)
        {
            foreach (ImmunizationHistory history in objvproc.ImmunizationHistoryVisitProcedure)
            {
                if (!history.IsDelete)
                    history.PatientRefused = objvproc.NegationReasonUid != Guid.Empty;
            }
        }

        /// <summary>
        /// The performed E/M procedures of the visit (not struck out), and their codes as one
        /// comma-separated list for VisitProcedureEMExists and Check_99291_99292.
        /// </summary>
        public List<Guid> GetVisitProcedureSPEMList(VisitBase visitBase, out string emCodeList)
        {
            List<Guid> uids = new List<Guid>();
            List<string> codes = new List<string>();
            foreach (VisitProcedure vp in visitBase.VisitProcedureVisit.Find("IsPerformed = {0} and IsEM = {0} and IsDelete = {1}", true, false))
            {
                uids.Add(vp.VisitProcedureUid);
                codes.Add(vp.Code);
            }
            emCodeList = string.Join(",", codes);
            return uids;
        }

        /// <summary>True when the visit's E/M codes hold another code than the new one.</summary>
        public bool VisitProcedureEMExists(string newCode, string emCodeList)
        {
            return EMCodes(emCodeList).Any(code => code != newCode);
        }

        /// <summary>
        /// True when the new code and the visit's E/M codes are all critical care codes (99291
        /// for the first hour, 99292 for each further half hour), which are billed together.
        /// </summary>
        public bool Check_99291_99292(string newCode, string emCodeList)
        {
            string[] criticalCare = { "99291", "99292" };
            return criticalCare.Contains(newCode) && EMCodes(emCodeList).All(code => criticalCare.Contains(code));
        }

        private static IEnumerable<string> EMCodes(string emCodeList)
        {
            return (emCodeList ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(code => code.Trim());
        }

        /// <summary>
        /// Gives the procedure the negation reason of that name (an empty name clears it); a
        /// vaccine's immunization history follows. A name no active reason has changes nothing.
        /// </summary>
        public void SetNegationReason(VisitProcedure vp, string negationReason)
        {
            ListNegationReason reason = string.IsNullOrEmpty(negationReason) ? null
                : new ListNegationReasonFactory(vp.Context).FindFirst("Name = {0} and Inactive = {1}", negationReason, false);
            if (reason == null && !string.IsNullOrEmpty(negationReason))
                return;
            vp.NegationReasonUid = reason == null ? Guid.Empty : reason.NegationReasonUid;
            ImmunizationNegation(vp);
            vp.UpdateCompleted();
        }

        /// <summary>The procedures of the list that the visit holds, performed or ordered as asked (not struck out).</summary>
        public List<Guid> GetCurrentProcedureList(Visit visit, List<Guid> procedureUidList, bool isPerformed)
        {
            return procedureUidList.Where(uid => visit.VisitProcedureVisit.FindFirst("ProcedureUid = {0} and IsPerformed = {1} and IsDelete = {2}", uid, isPerformed, false) != null).ToList();
        }

        /// <summary>
        /// Runs each of the user's order add-ins that authorizes orders on the visit; false as soon
        /// as one of them does not authorize, so no order is sent.
        /// </summary>
        public static bool AddInOrderAuthorization(IWin32Window parentForm, Visit visit)
        {
            XmlElement addInGroup = PrmApplication.ApplicationContext.CurrentUser.GetAddIn(CurrentUserBase.AddIn.OrderObservation);
            if (addInGroup == null)
            {
                return true;
            }

            foreach (XmlElement xAddIn in addInGroup.ChildNodes)
            {
                string viewerTypeName = xAddIn.GetAttribute("ViewerAssemblyQualifiedName");
                if (string.IsNullOrEmpty(viewerTypeName))
                {
                    continue;
                }

                IAddInOrderAuthorization authorization = global::Framework.Activation.TypeResolver.CreateInstance(viewerTypeName) as IAddInOrderAuthorization;
                if (authorization == null)
                {
                    continue;
                }

                using (authorization)
                {
                    ListAddIn listAddIn = visit.Context.GetObjectFromTable<ListAddIn>(XmlUtil.GetAttributeValue<Guid>(xAddIn, "Uid", Guid.Empty), ObjectContext.LoadRules.Preferred);
                    authorization.Init(listAddIn, parentForm);
                    authorization.Patient = visit.Patient;
                    authorization.Visit = visit;
                    IAddInForm addInForm = authorization as IAddInForm;
                    if (addInForm != null)
                    {
                        addInForm.Show(SystemGuid.AddInType_OrderObservation);
                    }
                    if (!authorization.Success)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the patient and user messages of the procedure's orders whose message date has
        /// come (CreateOrder sets those dates from the order info); later ones stay dated on the
        /// order. The messages are the same whether or not the note is being closed.
        /// </summary>
        public static void CreateOrderMessages(VisitProcedure visitProcedure, bool closingNote)
        {
            foreach (ObservationOrder oo in visitProcedure.ObservationOrderVisitProcedure)
            {
                if (oo.PatientMessageDate != null && oo.PatientMessageDate.HasValue && (DateTime)oo.PatientMessageDate <= DateTime.Today)
                {
                    visitProcedure.CreatePatientMessage(oo, GetTemplate(oo.Context, visitProcedure.OrderInfo.PatientMessageFormattingTemplateUid));
                }
                if (oo.UserMessageDate != null && oo.UserMessageDate.HasValue && (DateTime)oo.UserMessageDate <= DateTime.Today)
                {
                    visitProcedure.CreateUserMessage(oo, GetTemplate(oo.Context, visitProcedure.OrderInfo.UserMessageFormattingTemplateUid));
                }
            }
        }

        private static string GetTemplate(ObjectContext context, Guid formattingTemplateUid)
        {
            if (formattingTemplateUid == Guid.Empty)
            {
                return string.Empty;
            }
            ListFormattingTemplate template = new ListFormattingTemplateFactory(context).FindObject(formattingTemplateUid);
            return template == null ? string.Empty : template.Template;
        }
    }
}
