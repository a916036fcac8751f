/*
 * Handles the "addIn" patient-menu entry. After the security check it reads the AddInId parameter
 * and loads the ListAddIn record. It creates the viewer form from the record's assembly-qualified
 * type name, gives the form the add-in and the request's patient, and shows it. A missing record,
 * a blank type name or a type that is not an IAddInForm shows a stop message and returns. All
 * lookups share one object context, which is disposed when the method ends.
 */
using System;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class AddInMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "addIn";

        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.AddInDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                request.ActionMenuDetail.Parameters.TryGetValue("AddInId", out var item);
                // Guid.Parse throws if the AddInId parameter is absent or is not Guid text.
                var addInUid = Guid.Parse(item);
                ListAddInFactory factory = new ListAddInFactory(objectContext);
                ListAddIn listAddIn = factory.FindObject(addInUid);
                if (listAddIn == null || string.IsNullOrWhiteSpace(listAddIn.ViewerAssemblyQualifiedName))
                {
                    MessageBox.Show(prmForm, "AddIn Not Found or missing the Viewer Assembly Qualified Name for " + request.ActionMenuDetail.Name + " cannot continue.", "Missing AddIn information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                var patientId = request.ActionMenuRequestData.PatientId;

                PatientFactory patFactory = new PatientFactory(objectContext);
                Patient patient = patFactory.FindObject(patientId.AsNonNullable());

                // Any result that is not an IAddInForm, null included, fails the pattern match and
                // leads to the error message.
                if (!(global::Framework.Activation.TypeResolver.CreateInstance(listAddIn.ViewerAssemblyQualifiedName) is IAddInForm addInForm))
                {
                    MessageBox.Show(prmForm, "Unable to create AddIn Form " + request.ActionMenuDetail.Name + " cannot continue.", "Missing AddIn information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Init runs first, with the add-in record and the owning form, before Patient is
                // set and the form is shown.
                addInForm.Init(listAddIn, prmForm);
                addInForm.Patient = patient;
                addInForm.Show(SystemGuid.AddInType_PatientDemographics);

                // Only a modal add-in form is disposed here. A modeless one is left open and this
                // method does not dispose it.
                if (addInForm.Modal)
                {
                    addInForm.Dispose();
                }
            }
        }
    }
}
