/*
 * Collection wrapper over property propName of entity eo, with Answer items built from XmlElement
 * nodes, optionally bound to an ObjectContext; Answer hides the base's nested class.
 */
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientPortalSecurityAnswers : PatientPortalSecurityAnswersBase
    {
        public PatientPortalSecurityAnswers(IEntityObject eo, string propName)
            : base(eo, propName)
        {
        }

        public new class Answer : PatientPortalSecurityAnswersBase.AnswerBase
        {
            public Answer(XmlElement element)
                : base(element)
            {

            }

            public Answer(XmlElement element, ObjectContext context)
                : base(element, context)
            {

            }
        }
    }
}
