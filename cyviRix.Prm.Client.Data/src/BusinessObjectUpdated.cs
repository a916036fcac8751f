/*
 * Delegate signature for notifications that a business object changed.
 */
using System;

namespace cyviRix.Prm.Client.Data
{
    public delegate void BusinessObjectUpdated(Type businessObject, Guid primaryKey, Object[] parms);
}
