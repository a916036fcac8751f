/*
 * Maps physical exam findings onto the PrmPE the note's business object adds, either from a
 * visit's exam row or from a CPP description row. Both overloads copy matching template, system,
 * symptom, description and bilateral fields one for one.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>Physical exam findings (of a visit or of the patient's CPP) as the note's business object adds them.</summary>
    public class PeService : IPeService
    {
        /// <summary>
        /// A visit row also carries its normal flag and notes. Its nullable bilaterality value is
        /// cast to short? to fit PrmPE.
        /// </summary>
        public PrmPE ConvertToPrmPE(VisitPE eo, ObjectContextCache readOnlyContext)
        {
            return new PrmPE
            {
                PETemplateUid = eo.PETemplateUid,
                PETemplateName = eo.PETemplateName,
                PEParentSystemUid = eo.PEParentSystemUid,
                PEParentSystemName = eo.PEParentSystemName,
                PESystemUid = eo.PESystemUid,
                PESystemName = eo.PESystemName,
                PESymptomUid = eo.PESymptomUid,
                PESymptomName = eo.PESymptomName,
                PEDescriptionUid = eo.PEDescriptionUid,
                PEDescriptionName = eo.PEDescriptionName,
                IsPEParentSystemBilateral = eo.IsPEParentSystemBilateral,
                IsPESystemBilateral = eo.IsPESystemBilateral,
                IsPESymptomBilateral = eo.IsPESymptomBilateral,
                BilateralityValue = (short?)eo.BilateralityValueNull,
                NormalFlag = eo.NormalFlag,
                Notes = eo.Notes
            };
        }

        /// <summary>
        /// A CPP description has no normal flag or notes, so those PrmPE members keep their
        /// defaults. BilateralityValueNull is assigned without a cast.
        /// </summary>
        public PrmPE ConvertToPrmPE(CppPEDescription cppPEDescription, ObjectContextCache readOnlyContext)
        {
            return new PrmPE
            {
                PETemplateUid = cppPEDescription.PETemplateUid,
                PETemplateName = cppPEDescription.PETemplateName,
                PEParentSystemUid = cppPEDescription.PEParentSystemUid,
                PEParentSystemName = cppPEDescription.PEParentSystemName,
                PESystemUid = cppPEDescription.PESystemUid,
                PESystemName = cppPEDescription.PESystemName,
                PESymptomUid = cppPEDescription.PESymptomUid,
                PESymptomName = cppPEDescription.PESymptomName,
                PEDescriptionUid = cppPEDescription.PEDescriptionUid,
                PEDescriptionName = cppPEDescription.PEDescriptionName,
                IsPEParentSystemBilateral = cppPEDescription.IsPEParentSystemBilateral,
                IsPESystemBilateral = cppPEDescription.IsPESystemBilateral,
                IsPESymptomBilateral = cppPEDescription.IsPESymptomBilateral,
                BilateralityValue = cppPEDescription.BilateralityValueNull
            };
        }
    }
}
