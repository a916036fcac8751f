/*
 * Wraps a named property of an entity object, passing both straight to its base type.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
    public class eRxRequestXML : eRxRequestXMLBase
    {

        public eRxRequestXML(IEntityObject eo, string propName) : base(eo, propName) {}

    }

}
