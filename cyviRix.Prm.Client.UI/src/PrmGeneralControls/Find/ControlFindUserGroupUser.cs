/*
 * Find panel for the users of a user group. It adds no fields of its own. Its static
 * AppendFindQualifierContext narrows a search to the clinic center stored in the control context.
 */
using System;
using System.Collections;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindUserGroupUser : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        #region Constructors (1)

        public ControlFindUserGroupUser(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods (3)

        // Public Methods (1) 

        public static new void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // The null check comes before the cast, so a missing key adds no condition. Guid.Empty
            // also adds none; for example, a context holding Guid.Empty leaves the search
            // unfiltered by clinic center. A value that is not a Guid throws InvalidCastException.
            if (controlContext["ClinicCenterUid"] != null && (Guid)controlContext["ClinicCenterUid"] != Guid.Empty)
            {
                qualifier.AppendCondition("ClinicCenterUid", (Guid)controlContext["ClinicCenterUid"]);
            }
        }


        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Private Methods (1) 

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion Methods
    }
}
