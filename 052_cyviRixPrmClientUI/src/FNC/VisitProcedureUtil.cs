using System;
using System.Collections.Generic;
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
            VisitProcedure vp = (VisitProcedure)visit.VisitProcedureVisit.FindFirst("ProcedureUid = {0} and IsPerformed = {1}", procedureUid, servicePerformed);
            return vp != null && RemoveVisitProcedure(visit, vp, suppressWarning);
        }

        public bool RemoveVisitProcedure(Visit visit, Guid visitProcedureUid, bool servicePerformed, bool suppressWarning = false)
        {
            VisitProcedure vp = (VisitProcedure)visit.VisitProcedureVisit.FindFirst("VisitProcedureUid = {0} and IsPerformed = {1}", visitProcedureUid, servicePerformed);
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
            VisitProcedure vp = (VisitProcedure)visit.VisitProcedureVisit.FindFirst("VisitProcedureUid = {0}", new Guid(vpUidStr));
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

        public void ImmunizationNegation(VisitProcedure objvproc)
        {
            throw new NotImplementedException();
        }

        public List<Guid> GetVisitProcedureSPEMList(VisitBase visitBase, out string emCodeList)
        {
            throw new NotImplementedException();
        }

        public bool VisitProcedureEMExists(string newCode, string emCodeList)
        {
            throw new NotImplementedException();
        }

        public bool Check_99291_99292(string newCode, string emCodeList)
        {
            throw new NotImplementedException();
        }

        public void SetNegationReason(VisitProcedure vp, string negationReason)
        {
            throw new NotImplementedException();
        }

        public List<Guid> GetCurrentProcedureList(Visit visit, List<Guid> procedureUidList, bool isPerformed)
        {
            throw new NotImplementedException();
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
