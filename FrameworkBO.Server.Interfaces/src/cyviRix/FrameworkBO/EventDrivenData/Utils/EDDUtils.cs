/*
 * Applies the switches from EDDService.GetCurrentFeatures to every stored table request. It also
 * opens a DBContext from a server name and a database name.
 */
using System.Linq;
using AppService.Core.Models.EventDrivenData;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.EventDrivenData.TableModels;
using Neo.Core;

namespace cyviRix.FrameworkBO.EventDrivenData.Utils
{
    public static class EDDUtils
    {
        /// <summary>Marks each table request inactive whose table's feature, or the whole product, is off.</summary>
        public static void UpdateEDDTableRequestInactiveStatus(ObjectContext objectContext, EDDProductFeatures features)
        {
            foreach (var request in new EDDTableRequestFactory(objectContext).FindAllObjects().ToList())
            {
                // For example, with ProductInactive false and MessageInactive true, a Message
                // request becomes inactive and an Appointment request stays active. With
                // ProductInactive true, every request becomes inactive.
                bool inactive = features.ProductInactive || FeatureInactive(features, (TableModelTypes)request.TableModelType);
                // Only changed flags are assigned, so SaveChanges writes just those rows.
                if (request.Inactive != inactive)
                    request.Inactive = inactive;
            }
            objectContext.SaveChanges();
        }

        private static bool FeatureInactive(EDDProductFeatures features, TableModelTypes modelType)
        {
            switch (modelType)
            {
                case TableModelTypes.Appointment: return features.AppointmentInactive;
                case TableModelTypes.Message: return features.MessageInactive;
                case TableModelTypes.HospitalRound: return features.HospitalRoundInactive;
                case TableModelTypes.Visit: return features.VisitInactive;
                // A table type outside the four counts as active unless the whole product is off.
                default: return false;
            }
        }
    }

    public static class EDDDBUtils
    {
        /// <summary>The database named by the task's parameters; null if either name is empty.</summary>
        public static DBContext GetDBContext(string dbServerName, string dbName)
        {
            if (string.IsNullOrEmpty(dbServerName) || string.IsNullOrEmpty(dbName))
                return null;
            return new DBContext(dbServerName, dbName);
        }
    }
}
