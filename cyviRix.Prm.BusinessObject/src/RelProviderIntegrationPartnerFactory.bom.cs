/*
 * Gives typed, single-key entry points for RelProviderIntegrationPartner objects. Each Guid
 * overload wraps its key in a one-element object array, the key form the base ObjectFactoryTable
 * methods take, and Find passes its qualifier straight to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class RelProviderIntegrationPartnerFactory : ObjectFactoryTable<RelProviderIntegrationPartner>
	{
		public RelProviderIntegrationPartnerFactory(ObjectContext context) : base(context) {}

        public RelProviderIntegrationPartner CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
        /// <summary>
        /// Delegates to base.ReloadObject, wrapping the key the same way.
        /// </summary>
        public RelProviderIntegrationPartner ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
        public RelProviderIntegrationPartner FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
        public IEntityObjectList<RelProviderIntegrationPartner> Find(Qualifier q)
		{
            return base.Find(q);
		}
	}
}
