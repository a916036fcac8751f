using cyviRix.Prm.Client.UtilityLibrary;
using System;

namespace cyviRix.Prm.Client.Interfaces {

    /// <summary>
    /// Contract for client controls that track a Modified flag and load themselves from a context
    /// value; callers must dispose them.
    /// </summary>
    public interface IPrmControl : IControl, IDisposable {
        event EventHandler ModifiedChanged;

        /// <summary>
        /// Changing Modified raises ModifiedChanged unless AllowModifiedEvent is false.
        /// </summary>
        bool Modified { get; set; }

        /// <summary>
        /// Ex. FormEncounter will start out with this false and turn it on when whatever it is good to go.
        /// Ex. HistoryControlCC will turn it off after creating new VisitCC. Turn it back on when you are
        /// to listen again.
        /// </summary>
        bool AllowModifiedEvent { get; set; }

        /// <summary>
        ///  Used by EncounterAndSuperbillControlEvents to keep track of changed controls
        /// </summary>
        string ControlContextKey { get; set; }

        /// <summary>
        /// Loads the control's state from the given context value.
        /// </summary>
        void InitControlFromContext(ControlContextValue cv);

        /// <summary>
        /// Ex: Diagnosis.Code9
        /// </summary>
        string ColumnName { get; set; }
    }
}
