/*
 * Find data access whose results are the Windows Forms controls under a parent control, matched by
 * name prefix instead of read from a database. Parent must be assigned before any search. Find
 * collects the matches through FindControlByName, sorts them by name and puts the controls
 * themselves into EntityObjectResultList. Selections carry only the control's name and the control
 * object, so Guid lookups return null.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

using cyviRix.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class FindDBAccessFindDesignerControl : FindDBAccess, IFindDesignerControl
    {
        /// <summary>
        /// Root of the control search; set through Parent.
        /// </summary>
        protected System.Windows.Forms.Control parent;

        /// <param name="objectContext"></param>
        /// <param name="selectedItemsCollection"></param>
        /// <param name="findTableName"></param>
        /// <param name="xmlFindAttributes"></param>
        public FindDBAccessFindDesignerControl(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes) : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
        }
        public override void Prepopulate()
        {
            Find(null, null, Guid.Empty, null);
        }
        protected override void Find(Guid guid)
        {
            EntityObjectResultList.Clear();
        }
        /// <summary>
        /// Turns the typed name into a single "Name" condition; the other inputs are not passed on.
        /// </summary>
        protected override void Find(string externalId, string name, Guid guid, string tag)
        {
            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("Name", name);
            Find(qualifier, null, false);
        }
        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            EntityObjectResultList.Clear();

            ArrayList arrayList = ConvertQualifierToArray(qualifier.QualifierFormat);

            string name = null;
            // Reads the name filter by position from the qualifier, skipping null parameters and
            // stripping % wildcards, so "txt%" becomes the prefix "txt".
            for(int i=0;i<arrayList.Count;i++)
            {
                string var = (string) arrayList[i];

                if (qualifier.Parameters[i] != null)
                {
                    if (var == "name")
                    {
                        name = ((string) qualifier.Parameters[i]).Replace("%", "");
                    }
                }
            }

            // Checked after the qualifier is parsed, so a missing parent surfaces as a
            // DeveloperException instead of a null dereference inside the recursion.
            if(parent == null)
            {
                throw new DeveloperException("The Parent control was not set");
            }

            List<Control> controls = new List<Control>();
            FindControlByName(parent, name, controls);
            // Orders the results case-insensitively by Name, whatever their depth in the control
            // tree.
            controls.Sort(CompareControlName);

            foreach(Control c in controls)
            {
                EntityObjectResultList.Add(c);
            }
        }
        public override void SetSelectedItem(SelectedItem item, Object o)
        {
            // No GuidKey is set, since a control carries no Guid. o must be a Control.
            Control c = (Control) o;
            item.Name = c.Name;
            item.OtherObject = o;
        }
        public override object RequeryGuid(Guid guid)
        {
            return (null);
        }
        public override Prm.Client.Data.PrmDataObject GetObjectToBeModified(ObjectContext oc, Guid uid)
        {
            return(base.GetObjectToBeModified(oc, uid));
        }
        public object AppendGuid(Guid guid)
        {
            return (null);
        }
        /// <summary>
        /// Case-insensitive prefix match. An empty or null a accepts everything, an empty b is
        /// rejected, and an a longer than b fails. For a = "btn", "BtnSave" is cut to "Btn" and
        /// matches.
        /// </summary>
        protected bool Compare(string a, string b)
        {
            if (string.IsNullOrEmpty(a))
            {
                return (true);
            }
            if (string.IsNullOrEmpty(b))
            {
                return (false);
            }
            if (a.Length > b.Length)
            {
                return (false);
            }

            b = b.Substring(0, a.Length);

            return (String.Compare(a, b, true) == 0);
        }
        /// <summary>
        /// Depth-first walk of parent.Controls that adds each control whose name matches. It only
        /// descends into PrmPanel, PrmTabControl and PrmGroupBox children, so controls nested in
        /// other container types are not found. A matching container is both added and searched.
        /// </summary>
        protected void FindControlByName(System.Windows.Forms.Control parent, string name, List<System.Windows.Forms.Control> controls)
        {
            foreach(Control c in parent.Controls)
            {
                if(Compare(name, c.Name))
                {
                    controls.Add(c);
                }
                if(c.HasChildren)
                {
                    if(c is PrmPanel || c is PrmTabControl || c is PrmGroupBox)
                    {
                        FindControlByName(c, name, controls);
                    }
                }
            }
        }
        public System.Windows.Forms.Control Parent
        {
            get
            {
                return(parent);
            }
            set
            {
                parent = value;
            }
        }
        /// <summary>
        /// Comparison for List.Sort that orders controls by Name, ignoring case.
        /// </summary>
        protected static int CompareControlName(System.Windows.Forms.Control x, System.Windows.Forms.Control y)
        {
            return (String.Compare(x.Name, y.Name, true));
        }
    }
}
