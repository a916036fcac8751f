/*
 * Receives scale COM callbacks through _DScaleXEvents and hands each one to the owning AxScaleX,
 * which raises the matching .NET event with itself as the sender.
 */
namespace AxSCALEXLib {


[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class AxScaleXEventMulticaster : SCALEXLib._DScaleXEvents
{
    
    private AxScaleX parent;

    public AxScaleXEventMulticaster(AxScaleX parent)
    {
        this.parent = parent;
    }

    public virtual void WeightReady(double weightInKgs)
    {
        // The weight arrives in kilograms and goes into the event arguments unchanged.
        _DScaleXEvents_WeightReadyEvent e = new _DScaleXEvents_WeightReadyEvent(weightInKgs);
        this.parent.RaiseOnWeightReady(this.parent, e);
    }

    public virtual void ScaleXSettingsChanged()
    {
        System.EventArgs e = new System.EventArgs();
        this.parent.RaiseOnScaleXSettingsChanged(this.parent, e);
    }
}
}
