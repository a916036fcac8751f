/*
 * Declares a disposable event sink that routes between named states. It can be initialized from a
 * parent form and a scoped JavaScript bridge, or from a state string and parameters. It is then
 * loaded, refreshed and unloaded, and it can start forms modelessly or as dialogs under a chosen
 * embedded browser engine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces.Mobile;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IMobileRouting : IDisposable, IEventSink {
        /// <summary>
        /// Both Init overloads report success as a bool instead of throwing through their
        /// signature.
        /// </summary>
        bool Init(IPrmForm parentForm, IJsBridgeScopedContext bridge);

        bool Init(string state, object[] parms);

        void Load();

        void Unload();

        void Refresh();

        string GetStateOptionsJson();

        void NotifyBusinessObjectUpdate(Type businessObject, Guid uid, object[] parms);

        /// <summary>
        /// Start returns the created IPrmForm, while the StartDialog overloads return a
        /// DialogResult. One StartDialog overload omits the mobile browser control.
        /// </summary>
        IPrmForm Start(IWin32Window parentWindow, IControlMobileBrowser controlMobileBrowser, Type formType, EmbeddedBrowserEngine embeddedBrowserEngine);

        DialogResult StartDialog(IWin32Window parentForm, Type formType, EmbeddedBrowserEngine embeddedBrowserEngine);

        DialogResult StartDialog(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser, Type formType, EmbeddedBrowserEngine embeddedBrowserEngine);

        string Name { get; }

        string State { get; }

        string Title { get; }

        bool HideSystemControls { get; set; }

        bool HideDialogButtons { get; set; }

        Color? BackgroundColor { get; set; }

        /// <summary>
        /// IsChildOfBaseState checks a candidate state string, and SwitchState takes a navigate
        /// command object; both return a bool.
        /// </summary>
        bool IsChildOfBaseState(string newState);

        bool SwitchState(INavigateCommand options);
    }
}
