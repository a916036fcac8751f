/*
 * Fetches dosing order information for a proposed medication from the
 * NDD_LoadDosingOrderInformation query, given the patient's age in days and an ICD code, and
 * returns the rows as a typed list.
 */
namespace cyviRix.Prm.BusinessObject {
    #region Using Directives
    using Neo.Framework;
    using Neo.Core;
    using System.Data;
    using System.Collections.Generic;
    #endregion        
    
    /// <summary>
    /// Represents a NDD_DosingOrderInformation object
    /// </summary>
    public class NDD_DosingOrderInformation : cyviRix.Prm.BusinessObject.NDD_DosingOrderInformationBase {
        protected internal NDD_DosingOrderInformation(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }

        public static List<NDD_DosingOrderInformation> GetDosingOrderInformation(ObjectContext oc, int ageInDays, string icd_Code,
            int proposed_MEDID, int proposed_GCN_SEQNO)
        {
            // Arguments go as alternating name and value pairs. The loop below casts each result
            // to NDD_DosingOrderInformation, throwing on any other type, and keeps query order.
            IEntityObjectList l = oc.GetObjects("NDD_LoadDosingOrderInformation",
                new object[] { 
                    "@ageInDays", ageInDays,
                    "@icd_Code", icd_Code,
                    "@proposed_MEDID", proposed_MEDID,
                    "@proposed_GCN_SEQNO", proposed_GCN_SEQNO
                });

            List<NDD_DosingOrderInformation> entities = new List<NDD_DosingOrderInformation>();
            foreach (NDD_DosingOrderInformation ndd in l)
            {
                entities.Add(ndd);
            }
            return entities;
        }
    }
    
}
