/*
 * Assigns this catalog to providers. The targets can be all active providers of all active clinic
 * centers, the providers of care teams passed in after linking those teams to the catalog, or a
 * given provider list. A provider takes the catalog when it has none, or, if
 * overrideCurrentCatalog is true, when it has a different one.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using Neo.Core;
    using cyviRix.Framework.Interfaces;
    using cyviRix.Framework.NeoWrapper;

    public class CDSCatalog : CDSCatalogBase
    {
        protected internal CDSCatalog(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public void ApplyToAllCareTeams(IContext server, bool overrideCurrentCatalog)
        {
            // Works in a fresh default context and saves it at the end, so changes pending in this
            // object's own context are not part of that save.
            using (var context = ObjectContextFactory.CreateDefaultObjectContext(server))
            {
                ListClinicCenterFactory f = new ListClinicCenterFactory(context);
                IEntityObjectList<ListClinicCenter> ctList = f.Find("Inactive=false");
                foreach (ListClinicCenter ct in ctList)
                {
                    IEntityObjectList<Provider> providers = ct.ProviderClinicCenter.Find("Inactive=false", null);
                    this.ApplyToProviders(server, providers, overrideCurrentCatalog);
                }
                context.SaveChanges();
            }
        }

        public void ApplyToCareTeams(IContext server, IEntityObjectList<ListClinicCenter> ctList, bool overrideCurrentCatalog)
        {
            foreach (ListClinicCenter ct in ctList)
            {
                // Looks for an active link between this catalog and the clinic center. Only when
                // none exists is a new active link created in this catalog's context. Nothing is
                // saved here.
                IEntityObjectList<RelCDSCatalogClinicCenter> ctRelList = this.RelCDSCatalogClinicCenterCDSCatalog.Find("CDSCatalogUid={0} AND Inactive=false AND ClinicCenterUid = {1}", this.CDSCatalogUid, ct.ClinicCenterUid);
                if (ctRelList.Count == 0)
                {
                    RelCDSCatalogClinicCenterFactory f = new RelCDSCatalogClinicCenterFactory(this.context);
                    RelCDSCatalogClinicCenter newRelCC = f.CreateObject();
                    if (newRelCC != null)
                    {
                        newRelCC.ClinicCenterUid = ct.ClinicCenterUid;
                        newRelCC.CDSCatalogUid = this.CDSCatalogUid;
                        newRelCC.Inactive = false;
                        ctRelList.Add(newRelCC);
                    }
                }
            }
            // Includes all active links, not just ones added above, so providers of earlier linked
            // centers are also updated.
            foreach (RelCDSCatalogClinicCenter rel in this.RelCDSCatalogClinicCenterCDSCatalog)
            {
                if (rel.Inactive) continue;
                IEntityObjectList<Provider> providers = rel.ClinicCenter.ProviderClinicCenter.Find("Inactive=false", null);
                this.ApplyToProviders(server, providers, overrideCurrentCatalog);
            }
        }

        public void ApplyToProviders(IContext server, IEntityObjectList<Provider> providers, bool overrideCurrentCatalog)
        {
            foreach (Provider provider in providers)
            {
                // For example, with this catalog B: a provider with no catalog gets B, one with A
                // keeps A unless overrideCurrentCatalog is true, and one already on B is
                // unchanged.
                if (provider.CDSCatalogUid == Guid.Empty || (provider.CDSCatalogUid != Guid.Empty && provider.CDSCatalogUid != this.CDSCatalogUid && overrideCurrentCatalog))
                {
                    provider.CDSCatalogUid = this.CDSCatalogUid;
                }
            }
        }
    }
}
