/*
 * Edits a name-format list record. The user picks a format type in the find control, types a
 * template in the completion text box, and presses Test to build and try it in a dialog.
 * InitDOControl must run before LoadData, because every load, save and test path reads the
 * business object it stores. Choosing a type blocks saving until a tester run reports success. A
 * successful Test build produces the template properties, which SaveTemplateData writes back onto
 * the object as XML together with the type and the template text.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessObject = cyviRix.Prm.BusinessObject;
using Framework = cyviRix.Framework;
using Client = cyviRix.Prm.Client;
using Data = cyviRix.Prm.Client.Data;
using UI = cyviRix.Prm.Client.UI;
using BaseControls = cyviRix.Prm.Client.UI.BaseControls;
using Misc = cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using System.Threading.Tasks;

    public partial class ControlEditNameFormat : ControlGenericList
    {
        /// <summary>
        /// Type whose completion list and template are currently shown. EnableTemplateEditing
        /// compares against it, so only a real change of type clears the template text and the
        /// stored properties.
        /// </summary>
        private Guid currentNameFormatTypeUid;
        /// <summary>
        /// Business object behind the form, taken from the data object in InitDOControl. Load, save
        /// and test all read or write it directly.
        /// </summary>
        private BusinessObject.ListNameFormat listNameFormat;
        /// <summary>
        /// Parsed template properties. They are read from the record's XML on LoadData, replaced by
        /// a successful Test build, and serialized back on save.
        /// </summary>
        private BusinessObject.NonEntityObjects.NameFormat.NameFormatTemplateProperties templateProperties;
        /// <summary>
        /// Set when the user picks a non-empty type. Cleared on load and after a tester run that
        /// reports validation done. While it is set, SaveData refuses to save.
        /// </summary>
        private bool validationRequired;
        private readonly bool macroTestingEnabled;

        public ControlEditNameFormat()
        {
            InitializeComponent();
        }

        public override void InitDOControl(Data.PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            listNameFormat = (BusinessObject.ListNameFormat)DataObject.GO;
        }

        public override async void LoadData()
        {
            base.LoadData();

            if (!DesignMode)
            {
                // With no record or an empty type there is nothing to complete against, so the
                // template box is locked and cleared and Test is disabled.
                if (listNameFormat == null ||
                    listNameFormat.NameFormatTypeUid == Guid.Empty)
                {
                    DisableTemplateEditing();
                }
                else
                {
                    // Recorded first so that EnableTemplateEditing sees no type change and keeps
                    // the loaded template text and properties.
                    currentNameFormatTypeUid = listNameFormat.NameFormatTypeUid;
                    EnableTemplateEditing(listNameFormat.NameFormatTypeUid);
                }

                templateProperties = listNameFormat == null ? null : BusinessObject.NonEntityObjects.NameFormat.NameFormatRepository.XmlToNameFormatTemplateProperties(listNameFormat.TemplateProperties);

                // Records whose UserDefined is not 1 get read-only template, type and name fields.
                if (listNameFormat != null && !IsUserChangeable())
                {
                    prmTextBoxNameFormatTemplate.ReadOnly = true;
                    findTextControlNameFormatType.ReadOnly = true;
                    _textBoxName.ReadOnly = true;
                }
            }

            // Reset after loading, so a record opened without the user changing its type can be
            // saved without a Test run.
            validationRequired = false;

            BaseControls.PrmDOForm parentDOForm = (BaseControls.PrmDOForm)ParentForm;
            // Subscribed on every LoadData call. The handler reloads access control and, on an OK
            // close, sends a user update notification.
            parentDOForm.ClosingAfterSave += new EventHandler(parentDOForm_ClosingAfterSave);


            // Only this branch resizes the control and fills the macro box; otherwise the macro
            // box is hidden.
            if (macroTestingEnabled)
            {
                Size = new System.Drawing.Size(588, 600);
                await LoadMacros();
                prmMacroCompletionTextBox.MaxLength = 300;
            }
            else
            {
                prmMacroCompletionTextBox.Visible = false;
            }
        }

        private async Task LoadMacros()
        {
            // Resolves the macro service from the application's dependency service and hands it to
            // the macro box. It then awaits the patient load and the macro load in that order, and
            // finally feeds the available items to the box as completions with "." as the
            // delimiter.
            var macroService = Data.PrmApplication.ApplicationContext.DependencyService.GetInstance<BaseControls.IPrmMacroService>();

            prmMacroCompletionTextBox.SetMacroService(macroService);
            await macroService.LoadPatientAsync(new Guid("C55AC14F-7887-4BA7-8BA9-60A765976C48"));
            await macroService.LoadMacrosAsync();

            var propertiesAvailableForComapreBox = macroService.GetListBoxItemsIfAvailable();

            prmMacroCompletionTextBox.SetCompletionListFromList(propertiesAvailableForComapreBox, ".");
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Blocks every save, including one that bypasses required checks, until a Test has
            // succeeded since the last type change.
            if (validationRequired)
            {
                MessageBox.Show(this, "Name Format Test must be performed. Press Test button to open the test window.",
                                "Name Format Template Test Required.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Copies the type, properties and template onto the object before the base save runs.
            SaveTemplateData();
            return base.SaveData(bBypassRequiredCheck);
        }

        private void SaveTemplateData()
        {
            listNameFormat.NameFormatTypeUid = findTextControlNameFormatType.SelectedGuid;
            listNameFormat.TemplateProperties = Framework.Xml.XElementObjectSerializer.ToXElement(templateProperties).ToString();

            listNameFormat.NameFormat = this.prmTextBoxNameFormatTemplate.Text;
        }

        private void DisableTemplateEditing()
        {
            prmTextBoxNameFormatTemplate.ReadOnly = true;
            prmButtonTest.Enabled = false;
            prmTextBoxNameFormatTemplate.Clear();
        }

        private void EnableTemplateEditing(Guid nameFormatTypeUid)
        {
            // Example: a record loaded with type A whose user then picks B gets its template text
            // cleared and TemplateProperties set to null. Picking A again does not restore them,
            // because they are already gone.
            if (currentNameFormatTypeUid != nameFormatTypeUid)
            {
                prmTextBoxNameFormatTemplate.Clear();
                listNameFormat.TemplateProperties = null;
            }

            currentNameFormatTypeUid = nameFormatTypeUid;
            // Even with a type chosen, the template stays editable only for user-defined records.
            prmTextBoxNameFormatTemplate.ReadOnly = !IsUserChangeable();
            prmButtonTest.Enabled = true;

            SetCompletionList(listNameFormat.Context, nameFormatTypeUid);
        }

        private void findTextControlNameFormatType_SelectionChanged(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Guid selectedNameFormatTypeUid = findTextControlNameFormatType.SelectedGuid;

            // An empty guid means the selection was cleared.
            if (selectedNameFormatTypeUid != Guid.Empty)
            {
                validationRequired = true;
                EnableTemplateEditing(selectedNameFormatTypeUid);
            }
            else
            {
                DisableTemplateEditing();
                // An empty list with "[" and "]" removes the completions left over from the
                // previous type.
                prmTextBoxNameFormatTemplate.SetCompletionListFromList(new List<BaseControls.Standard.PrmToolTipListBoxItem>(), "[", "]");
            }
        }

        private void prmButtonTest_Click(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            String enteredNameFormat = prmTextBoxNameFormatTemplate.Text;

            // With no type selected, Test does nothing and shows no message.
            if (findTextControlNameFormatType.SelectedGuid == Guid.Empty)
            {
                return;
            }

            // A failed build shows the builder's error text and leaves validationRequired
            // unchanged.
            if (!CreateTemplateProperties(Context,
                                         findTextControlNameFormatType.SelectedGuid,
                                         enteredNameFormat))
            {
                return;
            }

            // The flag is cleared only when the tester reports ValidationDone; closing the dialog
            // any other way keeps saving blocked.
            if (OpenNameFormatTemplateTester(Context))
            {
                validationRequired = false;
            }
        }

        private void parentDOForm_ClosingAfterSave(object sender, EventArgs e)
        {
            // Access control is reloaded on every close after save, whatever the dialog result.
            Data.PrmApplication.ApplicationContext.LoadAccessControl();

            BaseControls.PrmDOForm form = sender as BaseControls.PrmDOForm;
            if (form != null && form.DialogResult == DialogResult.OK)
            {
                Data.PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(BusinessObject.UserPRM), Data.PrmApplication.RuntimeContext.CurrentUserGuid);
            }
        }

        private void SetCompletionList(Neo.Core.ObjectContext objectContext, Guid nameFormatTypeUid)
        {
            BusinessObject.ListNameFormatType nameFormatType = BusinessObject.NonEntityObjects.NameFormat.NameFormatRepository.FindListNameFormatType(objectContext, nameFormatTypeUid);

            // An unknown type id leaves the previous completion list in place.
            if (nameFormatType == null)
            {
                return;
            }

            BusinessObject.NonEntityObjects.NameFormat.NameFormatTypeProperties nameFormatTypeProperties = BusinessObject.NonEntityObjects.NameFormat.NameFormatRepository.XmlToNameFormatTypeProperties(nameFormatType.TypeProperties);

            prmTextBoxNameFormatTemplate.SetCompletionListFromList(ConvertFormatItemsToList(nameFormatTypeProperties.FormatItems),
                                                                   nameFormatTypeProperties.FormatItemStartingCharacters,
                                                                   nameFormatTypeProperties.FormatItemEndingCharacters);
        }

        private bool IsUserChangeable()
        {
            return listNameFormat.UserDefined == 1;
        }

        private List<BaseControls.Standard.PrmToolTipListBoxItem> ConvertFormatItemsToList(IList<BusinessObject.NonEntityObjects.NameFormat.NameFormatTypeProperties.FormatItem> formatItems)
        {
            List<BaseControls.Standard.PrmToolTipListBoxItem> copmletionList = new List<BaseControls.Standard.PrmToolTipListBoxItem>();

            foreach (BusinessObject.NonEntityObjects.NameFormat.NameFormatTypeProperties.FormatItem formatItem in formatItems)
            {
                BaseControls.Standard.PrmToolTipListBoxItem itemData = new BaseControls.Standard.PrmToolTipListBoxItem(formatItem.Name, formatItem.TooltipText); ;
                copmletionList.Add(itemData);
            }

            // Duplicate display texts keep only their first item. Example: "Last" with tooltip X
            // followed by "Last" with tooltip Y yields one "Last" entry with tooltip X.
            List<BaseControls.Standard.PrmToolTipListBoxItem> completionListWithNoDuplicates = copmletionList.GroupBy(p => p.DisplayText).Select(g => g.First()).ToList();

            return completionListWithNoDuplicates;
        }

        private bool CreateTemplateProperties(Neo.Core.ObjectContext objectContext,
                                              Guid nameFormatTypeUid,
                                              string enteredNameFormat)
        {
            Misc.NameFormat.NameFormatFormatBuilder formatBuilder = new Misc.NameFormat.NameFormatFormatBuilder();
            if (formatBuilder.Build(objectContext, nameFormatTypeUid, enteredNameFormat))
            {
                templateProperties = formatBuilder.NameFormatTemplateProperties;
                return true;
            }

            MessageBox.Show(this, formatBuilder.ErrorText,
                            "Name Format Template Validation Failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private bool OpenNameFormatTemplateTester(Neo.Core.ObjectContext objectContext)
        {
            // Writes the entered template, selected type and new properties onto listNameFormat so
            // the tester sees the unsaved edits. They stay on the object even if the dialog is
            // cancelled.
            SaveTemplateData();

            using (Misc.NameFormat.ControlNameFormatTemplateTester controlNameFormatTemplateTester = new Misc.NameFormat.ControlNameFormatTemplateTester(objectContext))
            {
                using (BaseControls.FormClose formClose = new BaseControls.FormClose("Name Format Template", objectContext, controlNameFormatTemplateTester))
                {
                    controlNameFormatTemplateTester.ListNameFormat = listNameFormat;
                    formClose.SetCaption("Name Format Template Test", string.Empty);
                    DialogResult dialogResult = formClose.ShowDialog(Parent);
                    // The dialog result is ignored; only the tester's ValidationDone decides the
                    // outcome.
                    return controlNameFormatTemplateTester.ValidationDone;
                }
            }
        }
    }
}
