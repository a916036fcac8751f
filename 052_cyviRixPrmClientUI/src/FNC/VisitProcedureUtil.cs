using System;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Steps around sending the service orders of a visit: the user's order-authorization add-ins
    /// and the messages an order asks for.
    /// </summary>
    public static class VisitProcedureUtil
    {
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
