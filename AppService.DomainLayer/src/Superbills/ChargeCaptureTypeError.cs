/*
 * Flag set of charge capture errors; InvalidRequest | UnsupportedFeature gives 3.
 */
namespace AppService.DomainLayer.Superbills
{
    using System;

    [Flags]
    public enum ChargeCaptureTypeError
    {
        NoError = 0,
        InvalidRequest = 1 << 0,
        UnsupportedFeature = 1 << 1
    }
}
