/*
 * Loads the attribute rows for one diagnosis code into the find result list. Find and Prepopulate
 * both go through loadData, which clears the cached attribute table, runs the named IMO load with
 * a code and two inclusion flags, then reads back every IMO_View_ProblemIT_Attribute held in the
 * context as the result.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo.Core.Qualifiers;
using Neo.Core;
using Neo;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO
{ 
    public class ControlFindIMOICDAttributeFindDBAccess : FindDBAccess
    {
        public ControlFindIMOICDAttributeFindDBAccess(
            ObjectContext objectContext,
            SelectedItemsCollection selectedItemsCollection,
            string findTableName,
            ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes) { }

        /// <summary>
        /// udfParameters is positional: [0] a string code10, [1] a bool includeInactive, [2] a bool
        /// includeUserDefined; an empty array leaves the results unchanged, and values of other
        /// types fail the casts.
        /// </summary>
        public override void Find(Neo.Core.Qualifiers.DynamicQualifier qualifier, Object[] udfParameters,
            bool ignoreAddIn)
        {
            // Get the inputs in proper data types
            if (udfParameters.Length > 0)
            {
                var code10 = (string)udfParameters[0];
                var includeInactive = (bool) udfParameters[1];
                var includeUserDefined = (bool) udfParameters[2];

                this.loadData(code10, includeInactive, includeUserDefined);
            }
        }

        private void loadData(string code10, bool includeInactive, bool includeUserDefined)
        {
            ObjectContext.RemoveTable(typeof(IMO_View_ProblemIT_Attribute).Name);

            ObjectContext.FetchEntityList("IMO_Load_View_ProblemIT_Attribute", "@code10", code10, "@includeInactive", includeInactive, "@includeUserDefined", includeUserDefined);
            FetchSpecification<IMO_View_ProblemIT_Attribute> fetchSpecification =
                new FetchSpecification<IMO_View_ProblemIT_Attribute>();
            // The fetch specification carries no qualifier, so the result is every local row of
            // this type, which is why the table is removed before the load.
            entityObjectResultList = ObjectContext.GetLocalObjects<IMO_View_ProblemIT_Attribute>(fetchSpecification);
        }

        public override void Prepopulate()
        {
            // Starts with an empty code and both inclusion flags off.
            this.loadData("", false, false);
        }

        
    }
}
