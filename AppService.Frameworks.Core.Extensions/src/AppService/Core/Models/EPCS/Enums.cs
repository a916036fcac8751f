/*
 * Lists PIN, prescribe-message and transmission kinds. Values follow declaration order, so
 * PinTypeEnum defaults to None while the other two default to ChangeRxRequest and ELearning, and
 * an inserted member renumbers the ones after it.
 */
namespace AppService.Core.Models.EPCS
{
    public enum PinTypeEnum
    {
        None,
        Default,
        Dongle,
        ERXKeyFobInPerson,
        FobSmartCard,
        OneFactor,
        Otp,
        SecretCodeOnly,
        TwoFactor,
        USBTokenInPerson,
        Usb,
        UsbToken,
        UserPIN1,
        UserPIN2
    }

    public enum PrescribeMessageTypeEnum
    {
        ChangeRxRequest,
        RxRefillRequest
    }

    public enum PrescriptionTransmissionTypeEnum
    {
        ELearning,
        ElectronicPrescription,
        ElectronicPrescriptionSplitRefill,
        ElectronicRefill,
        ErxEpcsPrescription,
        Print,
        Ready,
        RxWorkflow
    }
}
