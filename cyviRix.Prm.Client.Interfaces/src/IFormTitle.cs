/*
 * Supplies a Guid identifier plus separate prefix and caption strings for a form title.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IFormTitle {
        Guid FormTitleUid { get; }

        string GetPrefix();

        string GetCaption();
    }
}
