/*
 * Runs visit diagnosis searches against the object context's local objects. Find empties the
 * result list, then rejects the query unless every string parameter holds only digits and
 * semicolons, and unless any DisplayOrder parameter parses as an integer. It then narrows the
 * qualifier by VisitUid and IsDelete from the control context and fetches up to MaxRows sorted
 * rows into EntityObjectResultList. Prepopulate runs the same search with an empty qualifier.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindVisitDiagnosisDBAccess : FindDBAccess
    {
        public ControlFindVisitDiagnosisDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
        }

        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            // The list is cleared first, so every early return below leaves an empty result list.
            this.EntityObjectResultList.Clear();

            if (((object[])(qualifier.Parameters)).Length > 0)
            {
                for (int i = 0; i < ((object[])(qualifier.Parameters)).Length; i++)
                {
                    if (((object[])(qualifier.Parameters))[i] is string)
                    {
                        StringBuilder sbCheckIllegalCharacter = new StringBuilder(((object[])(qualifier.Parameters))[i] as string);

                        //Search Illegal Character (Invalide Character)
                        for (int j = 0; j < sbCheckIllegalCharacter.Length; j++)
                        {
                            // For example "12;3" passes, while "12a" shows a message box and stops
                            // the search.
                            if (!Char.IsDigit(sbCheckIllegalCharacter[j]) && sbCheckIllegalCharacter[j] != ';')
                            {
                                MessageBox.Show("Invalid character; can only enter digits and a semicolon.", "Invalid character", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                    }
                }
            }

            FetchSpecification fetchSpecification = new FetchSpecification(typeof(VisitDiagnosis));
            fetchSpecification.FetchLimit = this.xmlFindAttributes.MaxRows;

            ArrayList mass1 = ConvertQualifierToArray(qualifier.QualifierFormat);

            String strTemp = null;

            for (int i = 0; i < mass1.Count; i++)
            {
                // This assumes the i-th name from the qualifier format matches the i-th parameter.
                // "12;3" passes the character check but fails TryParse here, as does a value
                // beyond Int32 range, and the search then ends with no message.
                if ((String)mass1[i] == "DisplayOrder")
                {
                    strTemp = ((string)((object[])(qualifier.Parameters))[i]).Replace("%", "");

                    int intTemp;
                    bool b = Int32.TryParse(strTemp, out intTemp);

                    //Start Find if Digit character only
                    if (b == false)
                    {
                        return;
                    }
                }
            }

            // Context conditions are appended after validation, so the digit rules above never
            // check them.
            if (this.ControlContext.Contains("VisitUid"))
            {
                qualifier.AppendCondition("VisitUid", this.ControlContext["VisitUid"]);
            }

            if (this.ControlContext.Contains("IsDelete"))
            {
                qualifier.AppendCondition("IsDelete", this.ControlContext["IsDelete"]);
            }

            // When there are no parameters, the fetch has no qualifier and returns up to MaxRows
            // rows.
            if (((object[])(qualifier.Parameters)).Length > 0)
            {
                fetchSpecification.Qualifier = qualifier.Qualifer;
            }

            fetchSpecification.FetchLimit = this.xmlFindAttributes.MaxRows;
            fetchSpecification.SortOrderings = this.SortOrderings();

            this.EntityObjectResultList = ObjectContext.GetLocalObjects(fetchSpecification);

        }

        public override void Prepopulate()
        {
            // An empty qualifier passes validation, so only the context entries appended inside
            // Find can restrict the rows.
            DynamicQualifier dq = new DynamicQualifier();

            this.Find(dq, null, false);
        }

        public override void AppendFindQualifierContext(bool fromControlFindBase, DynamicQualifier qualifier, ArrayList udfParameters)
        {
           
        }
    }
}
