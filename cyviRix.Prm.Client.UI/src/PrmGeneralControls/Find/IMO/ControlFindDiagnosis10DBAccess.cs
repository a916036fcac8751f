/*
 * Supplies diagnosis search data for a find control: it creates diagnosis selection items, sorts
 * external ids into 09 or 10 codes by their first character, and fills the starting result list
 * before any search is run. Prepopulate reads the configured mode and calls one of two static
 * loaders, which need only a context and a user id. Both loaders clear their source table from the
 * object context and fetch the user's rows. They then copy each row into a new GenericDiagnosis
 * created in that same context, so the returned list belongs to the caller's context.
 */
using System;
using System.Collections.Generic;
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
    #region Find DB Access
    internal class ControlFindDiagnosis10DBAccess : FindDBAccess
    {
        private int? _limitedToMaxReturn;
        private bool _lastSearchResultIncludeSynonyms;

        public ControlFindDiagnosis10DBAccess(
            ObjectContext objectContext,
            SelectedItemsCollection selectedItemsCollection,
            string findTableName,
            IReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes) { }

        /// <summary>
        /// Overrides the base so selected items are SelectedItemDiagnosis instances, the type
        /// FindDiagnosisService casts back to when converting found diagnoses.
        /// </summary>
        public override SelectedItem CreateSelectedItem()
        {
            return new SelectedItemDiagnosis();
        }

        /// <summary>
        /// True only when externalId is non-empty and its first character is a digit, e.g. "401"
        /// gives true and "E11" gives false; null or empty input leaves code09 null.
        /// </summary>
        internal static bool IsExternalIdTextCode09(string externalId)
        {
            string code09;
            string code10;

            parseExternalId(externalId, out code09, out code10);

            var isCode09 = (!Uty.IsStringEmpty(code09));
            return isCode09;
        }

        /// <summary>
        /// Splits by the first character only: a digit sends the whole string to code09, anything
        /// else to code10, so exactly one output is set for non-empty input and neither for null or
        /// empty input.
        /// </summary>
        private static void parseExternalId(string externalId, out string code09, out string code10)
        {
            code09 = null;
            code10 = null;

            if (!String.IsNullOrEmpty(externalId))
            {
                if (FNCDefinition.IsNumeric(externalId[0].ToString()))
                {
                    // A leading digit marks an ICD-9 code
                    code09 = externalId;
                }
                else
                {
                    // Otherwise pass it on as an ICD-10 code
                    code10 = externalId;
                }
            }
        }

        internal int? LimitedToMaxReturn { get { return _limitedToMaxReturn; } }
        internal bool LastSearchResultIncludeSynonyms { get { return _lastSearchResultIncludeSynonyms; } }

        public override void Prepopulate()
        {

            // None leaves the current result list untouched.
            if (xmlFindAttributes.PrePopulate ==  ListFindTableBase.Prepopulates.None) return;

            List<GenericDiagnosis> diagnoses = null;

            // Both MFU modes share one loader; any other mode keeps diagnoses null, so
            // EntityObjectResultList is not replaced.
            if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MRU)
            {
                diagnoses = PrepopulateMRU(ObjectContext, this.PrepopulateUserUid);
            }
            else if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Frequency ||
                    xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MOST_FREQUENTLY_USED_1_MONTH)
            {
                diagnoses = PrepopulateMFU(ObjectContext, this.PrepopulateUserUid);
            }

            if (diagnoses != null)
            {
                EntityObjectResultList = diagnoses;
            }

        }

        public static List<GenericDiagnosis> PrepopulateMRU(ObjectContext objectContext, Guid prepopulateUserUid)
        {
            // Discards rows of this table already held in the context before fetching it again.
            objectContext.RemoveTable(typeof(RelFindTableMRUDiagnosis).Name);


            // Only rows for the given user whose Exclude flag is false qualify.
            var qualifier = new DynamicQualifier(); ;
            qualifier.AppendCondition("UserUid", cyviRix.Prm.Client.UtilityLibrary.Uty.IsEqualTo, prepopulateUserUid);
            qualifier.AppendCondition("Exclude", cyviRix.Prm.Client.UtilityLibrary.Uty.IsEqualTo, false);           
            var fetchSpecification = new FetchSpecification(typeof(RelFindTableMRUDiagnosis));
            // Most recent first by descending MRUOrder, with ties ordered alphabetically by
            // description, capped at 50 rows.
            fetchSpecification.SortOrderings = new PropertyComparer[]
                {
                    new PropertyComparer("MRUOrder", SortDirection.Descending),
                    new PropertyComparer("CodeDescription", SortDirection.Ascending)
                };
            fetchSpecification.FetchLimit = 50;
            fetchSpecification.Qualifier = qualifier.Qualifer;
            var mruItems = new RelFindTableMRUDiagnosisFactory(objectContext).Find(fetchSpecification);

            var newDiags = new List<GenericDiagnosis>();
            for (var i = 0; i < mruItems.Count; i++)
            {
                // Source and target column names differ: Code9 maps to Code09 and LexCode to
                // LexicalCode.
                var temp = objectContext.CreateObject<GenericDiagnosis>();
                temp.Row["Code09"] = mruItems[i].Code9;
                temp.Row["Code10"] = mruItems[i].Code10;
                temp.Row["CodeDescription"] = mruItems[i].CodeDescription;
                temp.Row["LexicalCode"] = mruItems[i].LexCode;

                newDiags.Add(temp);
            }

            return newDiags;
        }

        public static List<GenericDiagnosis> PrepopulateMFU(ObjectContext objectContext, Guid prepopulateUserUid)
        {
            objectContext.RemoveTable(typeof(RelFindTableMFUDiagnosis).Name);

            // Only the exact string "True" turns on the MFU sort; any other value, including null,
            // means false.
            bool isMFUSort = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CurrentUser.GetSetting("MFUSort", "IMO_View_ProblemIT_SearchResult") == "True";

            // using local business service
            cyviRix.FrameworkBO.FNC.DiagnosisService diagSvc = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.DependencyService.GetInstance<cyviRix.FrameworkBO.FNC.DiagnosisService>();
            // Unlike the MRU loader, filtering, ordering and any row limit are left to the
            // service; the copy loop below maps the same four columns.
            var mfuItems = diagSvc.GetMFUForUser(objectContext, prepopulateUserUid, isMFUSort);

            var newDiags = new List<GenericDiagnosis>();
            for (var i = 0; i < mfuItems.Count; i++)
            {
                var temp = objectContext.CreateObject<GenericDiagnosis>();
                temp.Row["Code09"] = mfuItems[i].Code9;
                temp.Row["Code10"] = mfuItems[i].Code10;
                temp.Row["CodeDescription"] = mfuItems[i].CodeDescription;
                temp.Row["LexicalCode"] = mfuItems[i].LexCode;

                newDiags.Add(temp);
            }

            return newDiags;
        }


    }

    #endregion
}
