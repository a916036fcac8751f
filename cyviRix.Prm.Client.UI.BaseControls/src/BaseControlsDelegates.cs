/*
 * Declares handler signatures for data object, entity object and save exception events. The save
 * exception handler reports its choice back through a ref disposition value.
 */
using System;

using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public delegate void DOControlEventHandler(object sender, PrmDataObject dataObject);

    public delegate void EntityObjectCancelEventHandler(object sender, EntityObjectCancelEventArgs e);

    public delegate void EntityObjectEventHandler(object sender, Neo.Framework.EntityObjectEventArgs e);

    /// <summary>
    /// The disposition is passed by ref so a handler can overwrite the value the caller set before
    /// raising the event.
    /// </summary>
    public delegate void SaveExceptionEventHandler(Exception saveException, ref SaveExceptionDispositionEnum saveExceptionDisposition);
}
