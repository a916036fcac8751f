/*
 * Fetches designer data through SyncTaskManagerClient: the column property maps for a table or
 * view, and the list of report view names. Both column methods first empty the caller's current
 * map and set it to null through DestoryExtendedPropertiesCollection. They then assign the
 * dictionary returned by the call, so the ref argument ends up holding the new result.
 */
#region Module Using Statements
using System.Collections.Generic;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Util;
#endregion

namespace fyiReporting.RdlDesign
{
    class ApplicationServerRdlDesignerTasks
    {
        internal ApplicationServerRdlDesignerTasks()
        {

        }

        /// <summary>
        /// Passes four things to the call: the runtime context's Server, the type name and the
        /// method name as strings, and an argument array. The array holds the TABLE level-one type,
        /// the table or view name, the COLUMN level-two type and "DEFAULT".
        /// </summary>
        internal void AppSrvrMethod_GetReportColumns(string sTableOrViewName,
            ref Dictionary<string, Dictionary<string, string>> sqlColumnProperties)
        {

            DestoryExtendedPropertiesCollection(ref sqlColumnProperties);

            sqlColumnProperties = SyncTaskManagerClient.StartSyncTaskWithMethod<Dictionary<string, Dictionary<string, string>>>
                (cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.Server, "cyviRix.FrameworkBO.Util.DatabaseExtendedProperties",
                "GetReportColumns", new object[] {DatabaseExtendedProperties.Level1ObjectType.TABLE.ToString(),
                sTableOrViewName, DatabaseExtendedProperties.Level2ObjectType.COLUMN.ToString(), "DEFAULT"});
        }


        /// <summary>
        /// Same call shape as AppSrvrMethod_GetReportColumns; only the method name string differs.
        /// </summary>
        internal void AppSrvrMethod_GetSelectColumnsAndExtendedProperties(string sTableOrViewName,
          ref Dictionary<string, Dictionary<string, string>> sqlColumnProperties)
        {

            DestoryExtendedPropertiesCollection(ref sqlColumnProperties);

            sqlColumnProperties = SyncTaskManagerClient.StartSyncTaskWithMethod<Dictionary<string, Dictionary<string, string>>>
                (cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.Server, "cyviRix.FrameworkBO.Util.DatabaseExtendedProperties",
                "GetSelectColumnsAndExtendedProperties", new object[] {DatabaseExtendedProperties.Level1ObjectType.TABLE.ToString(),
                sTableOrViewName, DatabaseExtendedProperties.Level2ObjectType.COLUMN.ToString(), "DEFAULT"});
        }


        internal List<string> GetListOfAvailableReportViews()
        {
            // The result comes back as object. The cast below throws InvalidCastException if the
            // result is not a List<string>, and a null result passes through as null.
            object oTemp = SyncTaskManagerClient.StartSyncTask(cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.Server,
                                                        typeof(DatabaseGetTableNames), new object[] {DatabaseGetTableNames.TableType.VIEW,
                                                                    RDLConstants.DATABASE_REPORT_VIEW_NAMES});

            return (List<string>)oTemp;
        }

        /// <summary>
        /// Clears every inner dictionary, then the outer one, then sets the caller's variable to
        /// null through ref. Clearing inner maps inside the foreach is allowed because only the
        /// outer dictionary is being enumerated, and the outer Clear waits until the loop ends. Any
        /// other reference to these same dictionaries sees them emptied.
        /// </summary>
        internal void DestoryExtendedPropertiesCollection(ref Dictionary<string, Dictionary<string, string>> extendedProperties)
        {
            if (extendedProperties != null)
            {
                foreach (KeyValuePair<string, Dictionary<string, string>> item in extendedProperties)
                {
                    if (item.Value != null)
                    {
                        item.Value.Clear();
                    }
                }
                extendedProperties.Clear();
                extendedProperties = null;
            }
        }

    }
}
