/*
 * Gathers the contracts for the embedded mobile browser: a browser paired with its JS bridge
 * context, a factory and a manager that reserve or fetch browsers per engine, navigation commands,
 * visit routing with save calls, the shapes of save and leave-page requests and results, document
 * sending and diagnosis term handling.
 */
using System;
using AppService.Core.Models.IMO.ImoProblem.Results;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.Interfaces.Mobile
{
    public interface IMobileBrowser
    {
        IJsBridgeContext BridgeContext { get; }
        IControlPrmBrowser Browser { get; }
    }

    public interface IMobileBrowserFactory
    {
        IMobileBrowser CreateMobileBrowser(EmbeddedBrowserEngine embeddedBrowserEngine, bool createHandle);
    }

    public interface IMobileBrowserManager
    {
        /// <summary>
        /// Setup takes a preload amount and a flag for whether to keep the preload queue full; the
        /// factory may be left null.
        /// </summary>
        void Setup(int preloadAmount, bool keepPreloadQueueFull, EmbeddedBrowserEngine engineType, IMobileBrowserFactory factory = null);
        IMobileBrowser ReserveBrowser(EmbeddedBrowserEngine engineType);
        IMobileBrowser GetBrowserInCurrentThread(EmbeddedBrowserEngine engineType);
    }

    public interface INavigateCommand
    {
        string ModuleName { get; set; }
        string Route { get; set; }
        string Page { get; set; }
        string State { get; set; }
        string Options { get; set; }
        string PageOptions { get; set; }
        string ListUiControlName { get; set; }

        string FullUrl { get; }
        bool IsChildState { get; }
    }

    public interface IMobileVisitRouting : IMobileRouting, IPrepareToLoseFocus
    {
        /// <summary>
        /// FNCSaveBegin returns a request, which FNCSaveEnd takes back with an int timeout to
        /// produce the result; FNCSave returns a result in one call.
        /// </summary>
        IFNCSaveRequest FNCSaveBegin(bool bBypassRequiredCheck);
        IFNCSaveResult FNCSave(bool bBypassRequiredCheck);
        IFNCSaveResult FNCSaveEnd(IFNCSaveRequest request, int timeout);
    }

    public interface IFNCSaveRequest
    {
        bool BypassRequiredCheck { get; set; }
        Guid Id { get; set; }
    }

    public interface IFNCSaveResult
    {
        bool Success { get; set; }
        String Reason { get; set; }
    }

    public interface IFNCLeavePageRequest
    {
        bool BypassRequiredCheck { get; set; }
        Guid Id { get; set; }
    }

    public interface IFNCLeavePageResult
    {
        bool Success { get; set; }
        String Reason { get; set; }
    }

    public enum SendDocumentResult
    {
        /// <summary>
        /// Failed is zero, so an unset SendDocumentResult reads as Failed.
        /// </summary>
        Failed = 0, //also default
        Sent = 1,
        Printed = 2,
        HandleWithDefault = 3
    }

    public interface IRalreRexumentHandler
    {
        /// <summary>
        /// All three parameters are optional, so SendDocument() can be called with no arguments;
        /// partialPrintParams defaults to null.
        /// </summary>
        SendDocumentResult SendDocument(bool skipSendDocumentCheck = false, bool skipPrint = false, PartialPrintParams partialPrintParams = null);
    }

    public interface IMobileDiagnosesHandler
    {
        void HandleSelectedDiagnosisTerms(params ImoTermDto[] terms);
    }
}
