/*
 * Collection wrapper over property propName of entity eo; its items are PatientEmail objects built
 * from XmlElement nodes.
 */
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientInternetEmails : PatientInternetEmailsBase
    {
        public PatientInternetEmails(IEntityObject eo, string propName)
            : base(eo, propName)
        {
        }

        /// <summary>
        /// Hides the base's nested class of the same name; either constructor forwards to the base,
        /// with or without an ObjectContext.
        /// </summary>
        public new class PatientEmail : PatientInternetEmailsBase.PatientEmailBase
        {
            public PatientEmail(XmlElement element)
                : base(element)
            {

            }

            public PatientEmail(XmlElement element, ObjectContext context)
                : base(element, context)
            {

            }
        }
    }
}
