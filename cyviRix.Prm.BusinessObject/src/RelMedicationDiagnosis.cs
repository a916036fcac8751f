using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Links a medication SIG to a diagnosis and exposes it as IDiagnosis.
    /// </summary>
    public partial class RelMedicationDiagnosis : RelMedicationDiagnosisBase
        , IDiagnosis
    {
        protected internal RelMedicationDiagnosis(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    
        #region IDiagnosis Members

        public IDiagnosis Diagnosis
        {
            // Returns itself, because this row is both the link and the diagnosis.
            get { return this; }
        }

        public string Code
        {
            get { return IMO_ICD_Helper.Code(this); }
        }

        public DiagnosisCodeType CodeType
        {
            get { return IMO_ICD_Helper.CodeType(this); }
        }

        public string FullDescription
        {
            get { return IMO_ICD_Helper.BuildFullDescription(this, true); }
        }

        #endregion

        /// <summary>
        /// Removes myself from my local context (client viewable cache) so that
        /// when that context reloads from the server, that now deleted information will be gone.
        /// 
        /// These objects have to eventually be refreshed from the server.
        /// But we want to be able to present an InstantUI instantly.
        /// </summary>
        public void ForgetMe()
        {
            // Only unchanged rows are dropped. Rows with local edits, inserts or deletes are kept
            // so pending work is not lost.
            if (RowState != DataRowState.Unchanged) return;

            // Delete then Remove(false) takes the row out of the local cache. Neither call by
            // itself drops the row from the context.
            Delete();
            Remove(false);
        }

        /// <summary>
        /// Drops locally cached links for one SIG that the server no longer returns, then reloads
        /// that SIG's links into the desktop context.
        /// </summary>
        public static void ForgetServerDeletedObjectsFromContext(ObjectContext desktopContext, ObjectContext serverContext, Guid medicationSIGUid)
        {
            // We Query the server using this medsig 
            IEntityObjectList<RelMedicationDiagnosis> desktopObjects = new FetchSpecification<RelMedicationDiagnosis>(desktopContext)
            {
                Qualifier = Qualifier.Format("MedicationSIGUid = {0}", medicationSIGUid)
            }.GetLocalObjects();

            // With nothing cached locally there is nothing to reconcile, so the server query is
            // skipped.
            if (desktopObjects.Count == 0)
                return;

            IEntityObjectList<RelMedicationDiagnosis> serverObjects = new FetchSpecification<RelMedicationDiagnosis>(serverContext)
            {
                Qualifier = Qualifier.Format("MedicationSIGUid = {0}", medicationSIGUid)
            }.GetObjects(false);

            // Collected first and removed afterwards, so the desktop list is not changed while it
            // is being looped over.
            List<RelMedicationDiagnosis> objectsToBeForgotten = new List<RelMedicationDiagnosis>();

            foreach (RelMedicationDiagnosis desktopObject in desktopObjects)
            {
                // Dirty rows are never forgotten, even if the server lacks them, because they may
                // hold unsaved edits.
                if (desktopObject.RowState != DataRowState.Unchanged)
                    continue;

                bool found = false;
                // Matches by primary key. The inner loop keeps going after a hit, so a large
                // server list costs desktop count times server count.
                foreach (RelMedicationDiagnosis serverObject in serverObjects)
                {
                    if (serverObject.RelMedicationDiagnosisUid == desktopObject.RelMedicationDiagnosisUid)
                    {
                        found = true;
                    }
                }

                if (!found)
                    objectsToBeForgotten.Add(desktopObject);
            }

            // Nothing stale was found, so the reload below is skipped.
            if (objectsToBeForgotten.Count == 0)
                return;

            foreach (RelMedicationDiagnosis objectToBeForgotten in objectsToBeForgotten)
                objectToBeForgotten.ForgetMe();

            // our local context was supposed to be a cache
            // since data can become stale, we need to reload.
            // we need to reload all instances of this object
            // from the server.
            using(new ObjectContextUnloadType(desktopContext, typeof(RelMedicationDiagnosis)))
            {
                // Runs inside ObjectContextUnloadType, so this type's cached rows are unloaded and
                // the fetch fills them again from the server.
                new FetchSpecification<RelMedicationDiagnosis>(desktopContext){
                        Qualifier = Qualifier.Format("MedicationSIGUid = {0}", medicationSIGUid)
                    }.GetObjects(false);
            }

        }
    }
}
