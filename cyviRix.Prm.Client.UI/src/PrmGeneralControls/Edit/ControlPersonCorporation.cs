using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPersonCorporation : PrmDOFormEditControl
    {
        #region Private Vars
        private PrmDOUserControl _contactDOUserControl;

        private Guid findTableUid;

        /// <summary>
        /// handles the setting of the type
        /// </summary>
        private bool _settingUpControl = false;

        /// <summary>
        /// when we eventually get around to saving, do we close the form or not.
        /// </summary>
        private bool _closeForm = false;

        private string _searchForExistingEntity;
        #endregion

        #region Properties
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        /// <summary>
        /// The search term associated with this control. 
        /// </summary>
        public string SearchForExistingEntity
        {
            get { return _searchForExistingEntity; }
        }


        /// <summary>
        /// overrides base and forces the OK button to be enabled when this form starts
        /// if we don't, this becomes disabled every time when a user creates a new person or corp.  now, everything is 
        /// up to the subcontrol
        /// </summary>
        public override bool OKButtonInitEnabled
        {
            get { return true; }
        }

        public Guid FindTableUid
        {
            get { return findTableUid; }
            set { findTableUid = value; }
        }
        #endregion

        public ControlPersonCorporation()
        {
            InitializeComponent();
        }
        #region DOControls Methods to Override
        /// <summary>
        /// init the control
        /// </summary>
        /// <param name="dataObjectParm"></param>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // SetupControl reads DataObject, so the base must bind the data object first.
            SetupControl(dataObjectParm.EO);
            ((PrmDOForm)ParentForm).ClosingBeforeSave += ControlAccountResponsibleParty_ClosingBeforeSave;
        }
        #endregion
        /// <summary>
        /// intelligently checks for any possible duplicated persons
        /// </summary>
        private bool CheckForDuplicatePerson()
        {
            // The duplicate lookup runs in its own default context, which is disposed when the
            // check ends.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Person person = (Person)DataObject.GO;
                PersonFactory personFactory = new PersonFactory(context);

                // Exact match on first and last name. Returns false only when a match exists and
                // the user answers Yes. No match, or No, lets the save go on.
                Person foundPerson = personFactory.FindFirst("FirstName = {0} AND LastName = {1}", person.FirstName, person.LastName);

                if (foundPerson != null)
                {
                    if (DialogResult.Yes == MessageBox.Show(this, "Person(s) with the same first and last name was found\n\n" + "Do you want to choose an existing person instead?", "Duplicate Found", MessageBoxButtons.YesNo))
                    {
                        return false;
                    }
                }

                return true;
            }

        }
        /// <summary>
        /// intelligently checks for any possible duplicated corporations
        /// </summary>
        private bool CheckForDuplicateCorporation()
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Corporation corporation = (Corporation)DataObject.GO;
                CorporationFactory corporationFactory = new CorporationFactory(context);

                // Exact match on Name. Returns false only when the user answers Yes to the prompt.
                Corporation foundCorporation = corporationFactory.FindFirst("Name = {0}", corporation.Name);

                if (foundCorporation != null)
                {
                    if (DialogResult.Yes == MessageBox.Show(this, "Corporation(s) with the same name was found.\n\n" + "Do you want to choose an existing corporation instead?", "Duplicate Found", MessageBoxButtons.YesNo))
                    {
                        return false;
                    }
                }

                return true;
            }

        }
        /// <summary>
        /// when we open the this control, the passed object can either be a person, corp or new.  we are going to create the
        /// associated control, and then, if at all possible, switch the control type, data object, and add it to the panel 
        /// for the user
        /// </summary>
        /// <param name="entityObject"></param>
        void SetupControl(IEntityObject entityObject)
        {
            if (entityObject != null)
            {
                // Any other entity type, or null, leaves the control unchanged.
                if (entityObject is Person || entityObject is Corporation)
                {
                    #region Remove old user control
                    // A subcontrol already exists only when the type is switched. It is unbound,
                    // removed and disposed before the new one is built.
                    if (_contactDOUserControl != null)
                    {
                        _pnlContact.Focus();
                        DOControlUtility.CleanData(_pnlContact.Controls);

                        if (_contactDOUserControl.DataObject != null && _contactDOUserControl.DataObject.GO != null)
                        {
                            // i did it this way because it's really slow and expensive to set the parents to null
                            // this way is lot safer
                            DataObject.EO.Remove(false);
                            // The old subcontrol is detached from the shared data object by
                            // remapping it to an empty one.
                            _contactDOUserControl.RemapDOControl(new PrmDataObject());
                        }

                        _pnlContact.Controls.Remove(_contactDOUserControl);
                        _contactDOUserControl.Dispose();
                        _contactDOUserControl = null;
                    }
                    #endregion

                    #region Set types

                    // the radiobuttons for selecting whether it is a Person or Corporation should id only be
                    // enabled, if the selected type is not already a Person or Corporation
                    _grpType.Enabled = entityObject.IsCreated;

                    // Exactly one radio button ends up checked. Anything that is not a Person
                    // shows as Corporation.
                    _radioButtonPerson.Checked = entityObject is Person;
                    _radioButtonCorporation.Checked = !_radioButtonPerson.Checked;
                    #endregion

                    #region Create user control and set GO/EOs to control
                    if (_contactDOUserControl == null)
                    {
                        if (entityObject is Person)
                        {
                            _contactDOUserControl = new ControlPersonTab();
                        }
                        else
                        {
                            _contactDOUserControl = new ControlCorporation();
                        }
                        _pnlContact.Controls.Add(_contactDOUserControl);
                        // The form is sized to fit the subcontrol. Width is the subcontrol width
                        // plus 50. Height is the panel Y, plus the subcontrol Y and height, plus
                        // 150. With the panel at Y 44, a 500×300 subcontrol at Y 0 gives a 550×494
                        // form.
                        this.ParentForm.Size = new System.Drawing.Size(_contactDOUserControl.Size.Width + 50, _pnlContact.Location.Y + _contactDOUserControl.Location.Y + _contactDOUserControl.Size.Height + 150);

                        // Required fields are applied only when a find table uid has been set.
                        // Guid.Empty skips this.
                        if (findTableUid != Guid.Empty)
                            DOControlUtility.SetRequiredFields(this, findTableUid.ToString());
                    }

                    // On a type switch the data object still holds the previous entity. That
                    // entity is deleted and this control is rebound to the new one.
                    if (DataObject.GO != null && DataObject.GO != entityObject)
                    {
                        DataObject.GO.Delete();
                        base.InitDOControl(new PrmDataObject(entityObject));
                    }
                    if (DataObject.GO == null)
                    {
                        base.InitDOControl(new PrmDataObject(entityObject));
                    }

                    // The subcontrol is re-initialised only when it is not already bound to this
                    // entity.
                    if (_contactDOUserControl.DataObject == null || _contactDOUserControl.DataObject.GO != entityObject)
                    {
                        _contactDOUserControl.InitDOControl(DataObject);
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// when people switch types, we need to swap things
        /// </summary>
        private void _radioButtonType_Click(object sender, EventArgs e)
        {
            if (!_settingUpControl && DataObject != null && DataObject.GO != null)
            {
                IEntityObject entityOjbect = null;

                // Clicking the type that is already selected leaves entityOjbect null, and
                // SetupControl ignores null. The new entity is created in the current entity's
                // context.
                if (_radioButtonPerson.Checked && !(DataObject.GO is Person))
                {
                    entityOjbect = new PersonFactory(DataObject.GO.Context).CreateObject();
                }
                else if (_radioButtonCorporation.Checked && !(DataObject.GO is Corporation))
                {
                    entityOjbect = new CorporationFactory(DataObject.GO.Context).CreateObject();
                }
                SetupControl(entityOjbect);
            }
        }


        private void ControlAccountResponsibleParty_ClosingBeforeSave(object sender, CancelEventArgs e)
        {
            if (((PrmForm)ParentForm).DialogResult == DialogResult.OK)
            {
                // Only new objects are saved here and checked for duplicates. Edits to existing
                // ones close without either step.
                if (DataObject.GO.IsCreated) // if the object is new
                {
                    // This save runs before the duplicate check. If it fails, closing is cancelled
                    // and the check is skipped.
                    if (!_contactDOUserControl.SaveData(false)) // makes sure that Person or Corporation object saved correctly
                    {
                        e.Cancel = true; // if Person or COrporation did not save correctly, do not try any further or close out the entire control
                        return;
                    }

                    #region search & close logic
                    if ((DataObject.GO is Person)) // search on the Person object
                    {
                        if (!CheckForDuplicatePerson()) // don't close yet...return to the original control, so we can select the other existing person
                        {
                            if (!_closeForm) // not sure what happens if we are already on that second form and stuff...
                            {
                                // Cancelling keeps the form open so the user can pick the existing
                                // record instead.
                                e.Cancel = true;
                            }
                            return;
                        }
                    }
                    else if (DataObject.GO is Corporation) // search on the Corporation object
                    {
                        if (!CheckForDuplicateCorporation()) // don't close yet...return to the original control, so we can select the other existing corp
                        {
                            if (!_closeForm) // not sure what happens if we are already on that second form and stuff...
                            {
                                e.Cancel = true;
                            }
                            return;
                        }
                    }
                    #endregion

                }
            }
        }
    }
}
