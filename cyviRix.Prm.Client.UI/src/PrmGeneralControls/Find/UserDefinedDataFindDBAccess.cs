/*
 * Find data access for user-defined data. It restricts both normal searches and prepopulation to
 * the entries of one find table, taken from XmlFindAttributes.FindTableUid. It does this by
 * appending that condition to the qualifier before calling the base.
 */
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Exceptions;
using Neo.Core.Qualifiers;
using static Neo.Core.FetchSpecification;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class UserDefinedDataFindDBAccess :
        FindDBAccess
    {
        public UserDefinedDataFindDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
        }
        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            // Appended before calling the base so the base search already carries the filter. The
            // caller's qualifier is changed in place.
            qualifier.AppendCondition("FindTableUid", base.XmlFindAttributes.FindTableUid);
            base.Find(qualifier, udfParameters, ignoreAddIn);
        }

        protected override void AppendPrepopulateQualifier(DynamicQualifier qualifier, List<FetchSpecificationJoin> joins)
        {
            // The prepopulate path gets the same FindTableUid restriction, and joins is passed on
            // untouched.
            qualifier.AppendCondition("FindTableUid", base.XmlFindAttributes.FindTableUid);
            base.AppendPrepopulateQualifier(qualifier, joins);
        }
    }
}
