/*
 * Collection wrapper over property propName of entity eo; its items are PatientMessage objects
 * built from XmlElement nodes.
 */
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientMessagesToUserGroup : PatientMessagesToUserGroupBase
    {
        public PatientMessagesToUserGroup(IEntityObject eo, string propName)
            : base(eo, propName)
        {
        }

        /// <summary>
        /// Hides the base's nested class of the same name; either constructor forwards to the base,
        /// with or without an ObjectContext.
        /// </summary>
        public new class PatientMessage : PatientMessagesToUserGroupBase.PatientMessageBase
        {
            public PatientMessage(XmlElement element)
                : base(element)
            {

            }

            public PatientMessage(XmlElement element, ObjectContext context)
                : base(element, context)
            {

            }
        }
    }
}
