/*
 * Reads the event-driven data product parameter into per-table feature switches, and manages
 * per-appserver rows: stored-procedure names kept for later cleanup, and table request entries.
 * GetCurrentFeatures parses the parameter's XML, and FeatureInactive maps each table type to its
 * element name through EDDDefinitions.ModelTypeFeature. SaveStoredProcedureName records cleanup
 * names and ExecuteCleanupStoredProcedures runs them. Running leaves the rows in place, so
 * RemoveCleanupStoredProcedures is a separate call. Every write method saves the context itself.
 */
using System;
using System.Linq;
using System.Xml;
using AppService.Core.Models.EventDrivenData;
using cyviRix.FrameworkBO.Interfaces.EventDrivenData;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.EventDrivenData.TableModels;
using Neo.Core;
using Neo.Database;

namespace cyviRix.FrameworkBO.EventDrivenData
{
    public class EDDService : IEDDService
    {
        /// <summary>
        /// The product is inactive when the EDD product parameter is missing or inactive; a feature is
        /// inactive when the parameter's XML holds an element of its name with Inactive="true".
        /// </summary>
        public EDDProductFeatures GetCurrentFeatures(ObjectContext objectContext)
        {
            var parameter = new ListProductParameterFactory(objectContext).FindFirst("ProductParameterUid={0}", SystemGuid.EDDProductParameter);
            // ProductInactive is set before the XML check, so a missing parameter gives
            // ProductInactive true with every feature flag left at its default.
            var features = new EDDProductFeatures { ProductInactive = parameter == null || parameter.Inactive };
            // With an empty XML value, ProductInactive still follows the parameter's Inactive flag
            // and every feature flag keeps its default.
            if (parameter == null || string.IsNullOrEmpty(parameter.XMLValue))
                return features;

            // A null XmlResolver keeps the parser from fetching external entities or DTDs named in
            // the stored XML.
            var doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(parameter.XMLValue);
            features.AppointmentInactive = FeatureInactive(doc, TableModelTypes.Appointment);
            features.MessageInactive = FeatureInactive(doc, TableModelTypes.Message);
            features.HospitalRoundInactive = FeatureInactive(doc, TableModelTypes.HospitalRound);
            features.VisitInactive = FeatureInactive(doc, TableModelTypes.Visit);
            return features;
        }

        private static bool FeatureInactive(XmlDocument doc, TableModelTypes modelType)
        {
            // The bare name matches only a direct child of the root, as in <Root><Visit
            // Inactive="true"/></Root>. A missing root or element counts as active, and a type
            // absent from ModelTypeFeature makes the indexer throw KeyNotFoundException.
            var feature = doc.DocumentElement?.SelectSingleNode(EDDDefinitions.ModelTypeFeature[modelType]) as XmlElement;
            // "True" and "TRUE" also count. Any other value, or no attribute at all (GetAttribute
            // then returns an empty string), means active.
            return feature != null && string.Equals(feature.GetAttribute("Inactive"), "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Runs the cleanup procedures the server's earlier table dependencies left behind.</summary>
        public void ExecuteCleanupStoredProcedures(ObjectContext objectContext, string appserverName)
        {
            // Each named procedure runs with no parameters.
            foreach (var cleanup in new EDDCleanupStoredProcedureFactory(objectContext).Find("AppserverName={0}", appserverName).ToList())
                objectContext.ExecuteNonQuery(new DataStoreCommand(cleanup.StoredProcedureName));
        }

        public void RemoveCleanupStoredProcedures(ObjectContext objectContext, string appserverName)
        {
            // The matches are listed before any Delete, and a single SaveChanges writes all the
            // deletions.
            foreach (var cleanup in new EDDCleanupStoredProcedureFactory(objectContext).Find("AppserverName={0}", appserverName).ToList())
                cleanup.Delete();
            objectContext.SaveChanges();
        }

        public void RemoveTableRequestEntries(ObjectContext objectContext, string appserverName)
        {
            foreach (var request in new EDDTableRequestFactory(objectContext).Find("AppserverName={0}", appserverName).ToList())
                request.Delete();
            objectContext.SaveChanges();
        }

        public void UpdateEDDTableRequestInactiveStatus(ObjectContext objectContext, bool inactive)
        {
            // Only rows whose flag differs are changed. Every table request gets the same value,
            // whatever its appserver or table type.
            foreach (var request in new EDDTableRequestFactory(objectContext).FindAllObjects().Where(r => r.Inactive != inactive).ToList())
                request.Inactive = inactive;
            objectContext.SaveChanges();
        }

        public bool SaveStoredProcedureName(ObjectContext objectContext, string appserverName, string storedProcedureName)
        {
            // A null or empty name records nothing and returns false. True means a row was created
            // and saved.
            if (string.IsNullOrEmpty(storedProcedureName))
                return false;
            var cleanup = new EDDCleanupStoredProcedureFactory(objectContext).CreateObject(Guid.NewGuid());
            cleanup.AppserverName = appserverName;
            cleanup.StoredProcedureName = storedProcedureName;
            cleanup.LastModifiedDateUid = DateTime.Now;
            objectContext.SaveChanges();
            return true;
        }
    }
}
