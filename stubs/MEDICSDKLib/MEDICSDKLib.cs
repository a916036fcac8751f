// Stands in for the MEDICSDKLib type library (the MEDIC SDK ActiveX control's interop assembly), which is
// not in the repository: the event interface that AxMEDICSDKLib.AxMedicSdkEventMulticaster implements.
namespace MEDICSDKLib
{
    public interface _DMedicSdkEvents
    {
        void SetCurrentText(string text);
        void PaperInTray();
        void ScanIsDone();
        void ButtonPressed(short buttonId);
    }
}
