/*
 * Holds the outcome: a success flag, message objects and the uids of the superbills created.
 */
using System;
using System.Collections.Generic;

namespace FrameworkBO.Services.Logging
{
    public class CustomSuperbillResponse
    {
        public object[] Message { get; set; }
        public bool Success { get; set; }
        public List<Guid> SuperbillUidsCreated { get; set; }
    }
}
