/*
 * Contracts for a view control that loads data from the app server, attaches its controls to a
 * parent form and reports a caption. The edit contract adds validation and saving, and a separate
 * interface checks for a duplicate form.
 */
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlAsynFormSwitch
    {
        bool CheckForDuplicateForm();
    }

    public interface IControlAsyncView : IControlView
    {
        /// <summary>
        /// The bool reports success, and the loaded object comes back through initObject.
        /// </summary>
        bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject);
        void AttachControlsToForm(IPrmForm parentForm);
        void GetCaption(out string formName, out string context);
    }

    public interface IControlAsyncEdit : IControlAsyncView, IControlView
    {
        bool SaveDataToAppServer(ObjectContext objectContext);
        bool ValidateData(out string message);
    }
}
