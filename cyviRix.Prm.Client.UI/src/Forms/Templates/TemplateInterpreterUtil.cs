/*
 * Builds a TemplateInterpreter set up from the running application. It looks up the current user's
 * medication history filter setting, then fills a UIParameters object with the server context,
 * screen DPI, user id and that filter's id, and passes it to the interpreter's constructor.
 */
using System;
using System.Xml;
using FrameworkBO.FormattingTemplates;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.Forms.Templates
{
    public static class TemplateInterpreterUtil
    {
        public static TemplateInterpreter Create(bool useContextObjects = false)
        {
            string xpath = String.Format("Settings/MedicationHxFilter/Filter[@Type='{0}' and @SubType='{1}']", 
                "ControlMedicationHxFilter", "ControlMedicationHistoryMedication History");
            XmlElement filterElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(xpath, false);

            TemplateInterpreter.UIParameters Parameters = new TemplateInterpreter.UIParameters();
            // When context objects are enabled, no server context is supplied; otherwise the
            // runtime server is used.
            Parameters.ServerContext = useContextObjects ? null : PrmApplication.RuntimeContext.Server;
            Parameters.UseContextObjects = useContextObjects;
            Parameters.xDPI = PrmApplication.XDPI;
            Parameters.yDPI = PrmApplication.YDPI;
            Parameters.UserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            // If the FilterUid attribute is not found, the default given here, an empty Guid, is
            // used instead.
            Parameters.MedicationFilterUid = XmlUtil.GetAttributeValue<Guid>(filterElement, "FilterUid", default(Guid));

            TemplateInterpreter templateIntp = new TemplateInterpreter(Parameters);
            return templateIntp;
        }

    }
}
