/*
 * Gives StaticHttpClient a settable connection lease timeout, held as a TimeSpan.
 */
using System;

namespace AppService.Core.Http
{
    public partial class StaticHttpClient
    {
        public TimeSpan ConnectionLeaseTimeout { get; set; }
    }
}
