/*
 * Ties a typed Neo object factory table for eRxWSPARDetail to an ObjectContext.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class eRxWSPARDetailFactory : ObjectFactoryTable<eRxWSPARDetail>
    {
        public eRxWSPARDetailFactory(ObjectContext context) : base(context)
        {
        }
    }
}
