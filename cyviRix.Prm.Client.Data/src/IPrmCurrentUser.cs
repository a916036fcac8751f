/*
 * Defines the client-side contract for the signed-in user: read-only display, editing and input
 * preferences, plus methods that read and change per-control XML configuration, form titles, batch
 * selections and initial value overrides. It extends ICurrentUserBase, which is the type
 * PrmSettingRepository reads from the application context, and IDisposable, so owners must dispose
 * an instance when done.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Crownwood.DotNetMagic.Common;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.Data
{
    public interface IPrmCurrentUser : ICurrentUserBase, IDisposable
    {
        bool AutoCapitalization { get; }
        bool AutoComplete { get; }
        Color BorderColor { get; }
        int BorderWith { get; }
        /// <summary>
        /// CalendarUid is the only preference here with a setter; every other preference is
        /// read-only and changes through the methods below.
        /// </summary>
        Guid CalendarUid { get; set; }
        VisualStyle DockingVisualStyle { get; }
        System.Drawing.Font EditorFont { get; }
        Boolean ExcludeFinancialCenterEM { get; }
         float FNCFontSize { get; }
         int FNCMinColumnWidth { get; }
         Boolean FNCSingleColumn { get; }
         CurrentUser.InkInputOptions InkInputOption { get; }
         Boolean IncludeEMInMFU { get; }
         Boolean MaximizeForms { get; }
         Boolean MultiWindow { get; }
        Guid ReceiveCDASectionUid { get; }
        Boolean UseBackgroundSave { get; }
        Boolean VoiceRecordingEnabled { get; }
        /// <summary>
        /// Warn upon cancel of open note
        /// </summary>
        bool WarnOnCancelNote { get;}

        CurrentUser.EditCopmletedNoteOptions EditCompletedNoteOptions { get; }


        /// <summary>
        /// The create flag defaults to false, so a plain call passes only the control name.
        /// </summary>
        XElement GetConfiguration(string controlName, bool create = false);
        XElement GetConfiguration(string controlName, string property);
        string GetFormTitle(Guid uid);
        void RemoveRelFormTitleUserSetting(Guid formTitleUid, Guid userSettingUid);
        string GetRelFormTitleUserSettingColumnData(Guid formTitleUid, Guid userSettingUid);

        XmlElement GetUIControl(string name);
        void ReevaluateDefaultBatch();

        /// <summary>
        /// Returns a Guid, unlike SetARBatch, which takes the batch to select.
        /// </summary>
        Guid ResetARBatchForNewSession();

        void Save();
        void ResetConfiguration();
        void SetARBatch(Guid arbatchUid);

        void SetIntialValueOverrides(Dictionary<string,Guid> initialValueOverrides);

    }
}
