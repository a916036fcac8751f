using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Pregnancy
{
    /// <summary>Pregnancy of a patient as the case management keeps it: a case whose type has the estimated delivery date module.</summary>
    public class PregnancyCalculatorService
    {
        private const string EddModuleControl = "ControlCaseModuleEDD";
        private const string FinalEddControl = "prmTextBoxFinalEDD";
        private const int PregnancyDays = 280;

        /// <summary>
        /// Whether the patient has an open case (active, not ended) of a case type that carries the estimated
        /// delivery date (EDD) module.
        /// </summary>
        public bool HasActivePregnancyCase(ObjectContext oc, Guid patientUid)
        {
            return ActivePregnancyCase(oc, patientUid) != null;
        }

        /// <summary>
        /// The tool strip's gestational age text: "GA 24w 3d  EDD 3/5/2027" from the final EDD the EDD module keeps
        /// (a pregnancy lasts 280 days to the EDD); "Pregnant" when no EDD is kept; empty without an open pregnancy case.
        /// </summary>
        public string GetPregnancyDataQuickView(ObjectContext oc, Guid patientUid)
        {
            PatientCase pregnancy = ActivePregnancyCase(oc, patientUid);
            if (pregnancy == null)
                return string.Empty;
            DateTime edd;
            if (!TryGetFinalEdd(oc, pregnancy, out edd))
                return "Pregnant";
            int days = PregnancyDays - (edd.Date - DateTime.Today).Days;
            return days < 0 ? "EDD " + edd.ToShortDateString() : "GA " + days / 7 + "w " + days % 7 + "d  EDD " + edd.ToShortDateString();
        }

        private static PatientCase ActivePregnancyCase(ObjectContext oc, Guid patientUid)
        {
            DateTime today = DateTime.Today;
            foreach (PatientCase patientCase in new PatientCaseFactory(oc).Find("PatientUid = {0} AND Inactive = {1}", patientUid, false))
            {
                if (patientCase.EndDate.HasValue && patientCase.EndDate.DateTime.Date < today)
                    continue;
                if (EddModules(oc, patientCase.CaseTypeUid).Any())
                    return patientCase;
            }
            return null;
        }

        private static System.Collections.Generic.List<ListCaseTypeModule> EddModules(ObjectContext oc, Guid caseTypeUid)
        {
            return new ListCaseTypeModuleFactory(oc).Find("CaseTypeUid = {0} AND Inactive = {1}", caseTypeUid, false)
                .Where(m =>
                {
                    ListCaseModule module = new ListCaseModuleFactory(oc).FindObject(m.CaseModuleUid);
                    return module != null && !string.IsNullOrEmpty(module.ControlClass) && module.ControlClass.EndsWith(EddModuleControl, StringComparison.Ordinal);
                }).ToList();
        }

        /// <summary>The final EDD the case's EDD module data holds (its control values as &lt;Control Name Value/&gt;).</summary>
        private static bool TryGetFinalEdd(ObjectContext oc, PatientCase pregnancy, out DateTime edd)
        {
            edd = DateTime.MinValue;
            foreach (ListCaseTypeModule module in EddModules(oc, pregnancy.CaseTypeUid))
            {
                PatientCaseModuleData data = new PatientCaseModuleDataFactory(oc).FindFirst("PatientCaseUid = {0} AND CaseTypeModuleUid = {1}", pregnancy.PatientCaseUid, module.CaseTypeModuleUid);
                if (data == null || string.IsNullOrEmpty(data.ModuleData))
                    continue;
                var document = new XmlDocument { XmlResolver = null };
                try
                {
                    document.LoadXml(data.ModuleData);
                }
                catch (XmlException)
                {
                    continue;
                }
                var control = document.SelectSingleNode("//Control[@Name='" + FinalEddControl + "']") as XmlElement;
                if (control != null && DateTime.TryParse(control.GetAttribute("Value"), CultureInfo.CurrentCulture, DateTimeStyles.None, out edd))
                    return true;
            }
            return false;
        }
    }
}
