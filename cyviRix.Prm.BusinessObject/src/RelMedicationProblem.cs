using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Links a medication SIG to a problem, with the same stale-cache handling as
    /// RelMedicationDiagnosis.
    /// </summary>
    public partial class RelMedicationProblem : RelMedicationProblemBase
    {
        protected internal RelMedicationProblem(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    
        #region Upper Ring Specific code

        /// <summary>
        /// Removes myself from my local context (client viewable cache) so that
        /// when that context reloads from the server, that now deleted information will be gone.
        /// 
        /// These objects have to eventually be refreshed from the server.
        /// But we want to be able to present an InstantUI instantly.
        /// </summary>
        public void ForgetMe()
        {
            // Only unchanged rows are dropped, so unsaved local edits survive.
            if (RowState != DataRowState.Unchanged) return;

            // Delete then Remove(false) takes the row out of the local cache.
            Delete();
            Remove(false);
        }

        /// <summary>
        /// Drops cached links for this SIG that the server no longer has, then reloads that SIG's
        /// links.
        /// </summary>
        public static void ForgetServerDeletedObjectsFromContext(ObjectContext desktopContext, ObjectContext serverContext, Guid medicationSIGUid)
        {
            // We Query the server using this medsig 
            IEntityObjectList<RelMedicationProblem> desktopObjects = new FetchSpecification<RelMedicationProblem>(desktopContext)
            {
                Qualifier = Qualifier.Format("MedicationSIGUid = {0}", medicationSIGUid)
            }.GetLocalObjects();

            // Returns before querying the server when nothing is cached locally.
            if(desktopObjects.Count == 0)
                return;

            IEntityObjectList<RelMedicationProblem> serverObjects = new FetchSpecification<RelMedicationProblem>(serverContext)
            {
                Qualifier = Qualifier.Format("MedicationSIGUid = {0}", medicationSIGUid)
            }.GetObjects(false);

            List<RelMedicationProblem> objectsToBeForgotten = new List<RelMedicationProblem>();

            // Loops over the cached desktop rows and collects those missing from the server list.
            foreach (RelMedicationProblem desktopObject in desktopObjects)
            {
                // Dirty rows are skipped, so pending changes are never discarded.
                if(desktopObject.RowState != DataRowState.Unchanged)
                    continue;

                bool found = false;
                foreach (RelMedicationProblem serverObject in serverObjects)
                {
                    // Rows are matched by primary key only, so a changed field on a matching row
                    // does not mark it for removal.
                    if(serverObject.RelMedicationProblemUid == desktopObject.RelMedicationProblemUid)
                    {
                        found = true;
                    }
                }

                if(!found)
                    objectsToBeForgotten.Add(desktopObject);
            }

            // Nothing stale was found, so the reload below is skipped.
            if(objectsToBeForgotten.Count == 0)
                return;

            foreach (RelMedicationProblem objectToBeForgotten in objectsToBeForgotten)
                objectToBeForgotten.ForgetMe();

            // our local context was supposed to be a cache
            // since data can become stale, we need to reload.
            // we need to reload all instances of this object
            // from the server.
            using(new ObjectContextUnloadType(desktopContext, typeof(RelMedicationProblem)))
            {
                // The fetch inside the unload scope reloads this type's rows for the SIG from the
                // server.
                new FetchSpecification<RelMedicationProblem>(desktopContext){
                        Qualifier = Qualifier.Format("MedicationSIGUid = {0}", medicationSIGUid)
                    }.GetObjects(false);
            }
        }

        #endregion
    }
}
