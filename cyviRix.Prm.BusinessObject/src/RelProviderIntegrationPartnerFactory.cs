using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public partial class RelProviderIntegrationPartnerFactory
    {
        /// <summary>
        /// Fetch RelProviderIntegrationPartners that match the qualifierFormat and its parameters.
        /// Example usage:
        /// _Context.FetchRelProviderIntegrationPartners("PersonUid = '{0}'", authUserUid);
        /// </summary>
        /// <param name="qualifierFormat">String parameter with place holders.</param>
        /// <param name="parameters">Objects that match the place holders.</param>
        /// <returns>A list of RelProviderIntegrationPartner objects that match the criteria or an empty list.</returns>
        public IEntityObjectList<RelProviderIntegrationPartner> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders are filled by Qualifier.Format, so values go in as parameters, not
            // through string concatenation.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Calls a stored Procedure that returns columns that match the RelProviderIntegrationPartner table definition.
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Arguments of the following format |Name|Value|Type|Direction|...|</param>
        /// <returns>An EntityObjectList of RelProviderIntegrationPartner objects.</returns>
        public IEntityObjectList<RelProviderIntegrationPartner> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure must return every column of this table, or the rows will not map to
            // entities.
            return (IEntityObjectList<RelProviderIntegrationPartner>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all the objects in the table.
        /// </summary>
        /// <returns>An EntityObjectList of objects or an empty list if nothing was found.</returns>
        public IEntityObjectList<RelProviderIntegrationPartner> FindAllObjects()
        {
            return (IEntityObjectList<RelProviderIntegrationPartner>) base.FindAllObjects();
        }

        /// <summary>
        /// Calls a stored Procedure that returns columns that match the RelProviderIntegrationPartner table definition 
        /// and reloads its data into its current context.
        /// </summary>
        /// <param name="sSPName">Stored Procedure Name</param>
        /// <param name="args">Arguments of the following format |Name|Value|Type|Direction|...|</param>
        /// <returns>An EntityObjectList of RelProviderIntegrationPartner objects.</returns>
        public IEntityObjectList<RelProviderIntegrationPartner> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this overwrites objects already held in the context with the
            // returned data.
            return (IEntityObjectList<RelProviderIntegrationPartner>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Fetch RelProviderIntegrationPartners that match the qualifierFormat and its parameters with a limit.
        /// Example usage:
        /// _Context.FetchRelProviderIntegrationPartners("PersonUid = '{0}'", 1000, authUserUid);
        /// </summary>
        /// <param name="limit">Returns no more than the number specified.</param>
        /// <param name="qualifierFormat">String parameter with place holders.</param>
        /// <param name="parameters">Objects that match the place holders.</param>
        /// <returns>A list of RelProviderIntegrationPartner objects that match the criteria or an empty list.</returns>
        public IEntityObjectList<RelProviderIntegrationPartner> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // With limit 1000, at most 1000 matches come back even if more rows qualify.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelProviderIntegrationPartner>) base.FindWithLimit(limit, q);
        }
    }
}
