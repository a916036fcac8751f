/*
 * Adds a device id and a ForSettings flag to the shared base.
 */
using System;

namespace JallaRex
{
    [Serializable]
    public class XBAPCalibrateParameters : XBAPParametersBase
    {
        public string DeviceId { get; set; }
        public bool ForSettings { get; set; }
    }
}
