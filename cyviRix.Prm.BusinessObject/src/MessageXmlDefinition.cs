/*
 * Lets a message XML definition reach the interface message structures that belong to its HL7
 * partner message.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    using System.Collections;
    
    
    /// <summary>
    /// Represents a MessageXmlDefinition object
    /// </summary>
    public class MessageXmlDefinition : cyviRix.Prm.BusinessObject.MessageXmlDefinitionBase {
        protected internal MessageXmlDefinition(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }

        public System.Collections.IList InterfaceMessageStructure
        {
            get
            {
                 // An unset HL7PartnerMessageUid column yields null rather than an empty list, so
                 // callers must check for null.
                 if (base.Row["HL7PartnerMessageUid"] == DBNull.Value)
                {
                    return null;
                }

                // A new fetch by partner message uid is built on every read of this property.
                FetchSpecification spec = new FetchSpecification(typeof(InterfaceMessageStructure));
                spec.Qualifier = Qualifier.Format("HL7PartnerMessageUid={0}", this.HL7PartnerMessageUid);
                return context.GetObjects(spec);
            }
        }

    }
    
}
