/*
 * Declares the contracts for an embedded browser control: which engine backs it, loading HTML, PDF
 * or a URL, and setting request headers per base URL. The desktop control can hold a mobile
 * browser that navigates by a routing object instead of a URL.
 */
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService;
using JsBridge;
using Leadtools.WinForms;
using System;
using System.Drawing;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Each engine is its own bit, so CefSharp|InternetExplorer is 0x3, and Invalid (0x0) means no
    /// engine.
    /// </summary>
    [Flags]
    public enum EmbeddedBrowserEngine
    {
        Invalid = 0x0,
        CefSharp = 0x1,
        InternetExplorer = 0x2
    }

    /// <summary>
    /// Through ISynchronizeInvoke, callers on other threads can marshal calls onto the control's
    /// thread.
    /// </summary>
    public interface IControlPrmBrowser : System.ComponentModel.ISynchronizeInvoke, IControl, IDisposable, System.ComponentModel.IComponent
    {
        IControlMobileBrowser MobileBrowser { get; set; }
        IPrmForm ParentForm { get; set; }

        bool IsCefSupportMode { get; set; }

        void UpdateDebuging(bool allowDebugging, Action callback);

        bool IsDisposed { get; }

        IntPtr Handle { get; }

        void CreateControl();

        event EventHandler Navigated;

        /// <summary>
        /// Both loaders return a Task&lt;bool&gt; that carries a success flag rather than nothing.
        /// </summary>
        Task<bool> LoadHtml(string html);

        Task<bool> LoadPdf(byte[] pdf);

        void Print();

        bool NavigateToUrl(string url);

        void SetupBrowserDebugEvents(string name);

        Size MinimumSize { get; set; }

        void SetHeader(string baseUrl, string headerKey, string headerValue);

        /// <summary>
        /// Takes the same baseUrl key that SetHeader used.
        /// </summary>
        void ClearHeaderUrl(string baseUrl);
    }

    public interface IControlMobileBrowser
    {
        IMobileRouting MobileRouting { get; }

        /// <summary>
        /// Takes a routing object instead of a URL; MobileRouting exposes the current one.
        /// </summary>
        void Navigate(IMobileRouting mobileRouting);

        void ReloadCurrentPage();

        void SetHeader(string baseUrl, string headerKey, string headerValue);

        void ClearHeaderUrl(string baseUrl);
    }
}
