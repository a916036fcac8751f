/*
 * Empty StructureMap registry; its constructor adds no registrations of its own.
 */
using StructureMap;

using log4net;

using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSRegistry : Registry
    {
        public eRxWSRegistry() : base()
        {
        }
    }
}
