/*
 * Supplies find results for booking times from a list loaded once. The constructor fetches every
 * ListMisc row whose ListType is "BookingTime". Search and each Find overload then copy from that
 * cached list into EntityObjectResultList instead of querying again. Find(Guid) keeps at most the
 * first row whose MiscUid matches, while the qualifier-based Find returns the whole list.
 * SetSelectedItem turns a chosen row into a selection keyed by its MiscUid, and Dispose drops the
 * cached list.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find 
{
    public class ControlFindBookingTimeDBAccess : FindDBAccess {

        /// <summary>
        /// Filled once in the constructor; every search reads from this list rather than from the
        /// database.
        /// </summary>
        private IEntityObjectList<ListMisc> listMiscList;

        public ControlFindBookingTimeDBAccess(ObjectContext objectContext,
            SelectedItemsCollection selectedItemsCollection,
            string findTableName,
            ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
            ListMiscFactory listMiscFactory = new ListMiscFactory( objectContext );
            listMiscList = listMiscFactory.Find("ListType = {0}", "BookingTime" );
        }

        protected void Search(string name)
        {
            this.EntityObjectResultList.Clear();

            foreach (ListMisc listMisc in listMiscList ) 
            {
                EntityObjectResultList.Add(listMisc);
            }
        }
        
        public override void Dispose()
        {
            listMiscList = null;
        }
        
        /// <summary>
        /// Returns false unconditionally; no edit dialog is offered for these rows.
        /// </summary>
        public override bool ModifyDialog( ControlFindBase controlFindBase, IWin32Window parent,
                bool readOnly, bool allowNew, ref Guid guid,
                ControlContext controlContext)
        {
            return false;
        }

        public override void Prepopulate()
        {
            // The qualifier built from these empty arguments is not read by the qualifier-based
            // Find, so prepopulating fills the result list with every cached row.
            Find(null, null, Guid.Empty, null);
        }

        protected override void Find(Guid guid)
        {
            EntityObjectResultList.Clear();

            foreach (ListMisc listMisc in listMiscList ) 
            {
                if ( guid == listMisc.MiscUid )
                {
                    EntityObjectResultList.Add(listMisc);
                    // Stops at the first match, so duplicate MiscUid values yield a single row; a
                    // guid with no match leaves the list empty.
                    break;
                }
            }

        }

        protected override void Find(string externalId, string name, Guid guid, 
            string tag)
        {
            DynamicQualifier qualifier = new DynamicQualifier();

            qualifier.AppendCondition("Name", name);
            qualifier.AppendCondition("Guid", guid);

            this.Find(qualifier, null, false);

        }

        public override void Find(DynamicQualifier qualifier, object[] udfParameters, 
            bool ignoreAddIn)
        {

            EntityObjectResultList.Clear();

            foreach (ListMisc listMisc in listMiscList ) 
            {
                EntityObjectResultList.Add(listMisc);
            }

        }
        public override void SetSelectedItem(SelectedItem item, object o)
        {
            ListMisc misc = (ListMisc)o;
            item.GuidKey = misc.MiscUid;
            item.Name = misc.Name;
            item.ExternalId = null;
            // Tag carries the same key as GuidKey in string form, and no external id is set.
            item.Tag = misc.MiscUid.ToString();
        }

    }

}
