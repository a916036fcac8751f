/*
 * Declares the main window. It exposes a toolbar image list, an allocated form count and a
 * background save flag. It also accepts requests to set a default batch, report cache syncing,
 * redraw, handle an application-ending exception and set zoom.
 */
using System;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Leadtools.WinForms;

namespace cyviRix.Prm.Client.Interfaces {
    public interface IMainForm {
        ImageList MenuToolbarImageList { get; }
        int AllocatedFormsCount { get; }
        bool BackgroundSave { get; set; }

        void SetDefaultBatch(IWin32Window parent);

        void SetSyncingCache(bool inSync, string message);

        void RedrawDisplay();

        void ApplicationEndingException(Exception e);

        void SetDralanoInterfaceZoom();
    }
}
