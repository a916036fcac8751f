/*
 * Entity class for MessagmeltaLiaRoute rows. It adds nothing to its base, and unlike the other
 * message classes its constructor is public.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

/// <summary>
/// MessagmeltaLiaRoute Entity Object Class
/// </summary>
public class MessagmeltaLiaRoute : MessagmeltaLiaRouteBase
{
    #region Constructors
    public MessagmeltaLiaRoute(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
    {

    }
    #endregion
}
}
