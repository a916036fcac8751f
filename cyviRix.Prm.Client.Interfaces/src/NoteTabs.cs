/*
 * Contracts for the note tab UI. NoteTabs lists tabs and pages, exposes row templates and
 * auto-draw settings, and refreshes for user permissions. ITabRow describes a row bound to a
 * DataEntryControls value and a linked section. ControlPanelToggleSection governs how a section
 * shows its rows and fills auto-populated text for a given row. NoteTabRowActions enumerates the
 * row display rules, and a problem section adds marking complete.
 */
using System.Collections.Generic;
using System.Drawing;
using cyviRix.Prm.Client.Interfaces.Dto;
using SystemBase;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// The values are explicit, 0 to 4. ShowIfSelected is zero, so it is the value an unset field
    /// of this type holds.
    /// </summary>
    public enum NoteTabRowActions
    {
        ShowIfSelected = 0,	// Show all rows that are checked
        ShowIfSelectedNumbers = 1,
        ShowIfNotSelected = 2,
        ShowAll = 3,
        NoChildren = 4,
    }

    /// <summary>
    /// Gives a tab cached security, and a section holds one through SecuredNoteTab.
    /// </summary>
    public interface ISecuredNoteTab
    {
        ICachedSecurity PrmSecurity { get; }
    }

    public interface NoteTabs
    {
        List<Tab> GetTabList();
        ITabPage GetTabPage(string cTabObject);
        Color AlertColor { get; }
        /// <summary>
        /// NewRow, MoveUpRow, MoveDownRow and RemoveRow are each exposed as a read-only ITabRow.
        /// </summary>
        ITabRow NewRow { get; }
        ITabRow MoveUpRow { get; }
        ITabRow MoveDownRow { get; }
        ITabRow RemoveRow { get; }
        string DefaultTabPageKey { get; }
        void RefreshUIForUserPermissions();
        void UpdateSectionTextColor(DataEntryControls TabObject, string NewColor);
        bool AtLeastOneRowSelected { get; }
        /// <summary>
        /// AutoDrawNumbers is a list of strings, while IsAutoDraw checks a single row.
        /// </summary>
        IList<string> AutoDrawNumbers { get; }
        bool IsAutoDraw(ITabRow tabRow);
        string CodesetAbbrevation { get; }
        bool NowPageAutoPopulated { get; }
    }

    public interface ITabPage
    {
        string Name { get; }
        bool VisibleToUser { get; }
    }

    /// <summary>
    /// Row contract. LinkedSection ties it to a ControlPanelToggleSection whose auto-populate and
    /// alert calls take the row back as input.
    /// </summary>
    public interface ITabRow
    {
        DataEntryControls TabRow { get; }
        string RowLabel { get; set; }
        string HelpText { get; }
        string HelpURL { get; }
        void ShowHelp();
        void ShowSearch();
        string ReportText { get; set; }
        ControlPanelToggleSection LinkedSection { get; set; }
        int SpellCheckType { get; }
        IDataEntrySpell DataEntryControl { get; set; }

        // Needed for Touchscreen functionality
        ITouchOptionTabPage NewTouchScreenTabPage { get; }
        string SettingKeyTool { get; }

        /// <summary>
        /// Read-only access to the row's specialty settings.
        /// </summary>
        ITabRowSpecialty TabRowEx { get; }
    }

    public interface ITabRowSpecialty
    {
        bool AutoPopulateFromPhrase { get; }
    }

    /// <summary>
    /// Shares only LinkedSection with ITabRow, and ITabRow does not derive from it.
    /// </summary>
    public interface ITabRowEx
    {
        ControlPanelToggleSection LinkedSection { get; set; }
    }

    public interface ControlPanelToggleSection
    {
        void UpdateHighlightedText(DataEntryControls TabObject);
        bool IsSelected { get; }
        NoteTabRowActions ShowOrHideRowsWhenChecked { get; set; }
        bool ShowOnlyWhenChecked { get; set; }
        bool ShowIfNotChecked { get; set; }
        bool RowsNotSetup { get; set; }
        ISecuredNoteTab SecuredNoteTab { set; get; }

        #region Auto Populate
        /// <summary>
        /// Returns nothing, unlike the Dx and Plan variants below, which return a string.
        /// isAutoDraw defaults to false.
        /// </summary>
        void AutoPopulateText(ITabRow tabRow, bool isAutoDraw = false);

        /// <summary>
        /// If the TabRow has Auto Populate Dx Text, return the text, else empty string
        /// </summary>
        /// <param name="tabRow"></param>
        /// <returns></returns>
        string AutoPopulateDxText(ITabRow tabRow);

        /// <summary>
        /// If the TabRow has Auto Populate Plan Text, return the text, else empty string
        /// </summary>
        /// <param name="tabRow"></param>
        /// <returns></returns>
        string AutoPopulatePlanText(ITabRow tabRow);

        /// <summary>
        /// Takes one row, like the auto-populate calls.
        /// </summary>
        void HandleAlertPrecautions(ITabRow tabRow);
        #endregion

        bool HasNARow { get; }

    }


    /// <summary>
    /// Extends the toggle section with MarkSectionComplete for one DataEntryControls value.
    /// </summary>
    public interface ControlPanelProblemSection : ControlPanelToggleSection
    {
        void MarkSectionComplete(DataEntryControls TabObject);
    }
}
