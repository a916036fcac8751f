/*
 * Hooks that let a control add menu strips, tool strips or sliders to a parent IPrmForm. Only tool
 * strips have a matching dispose call.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlMenuStrips
    {
        void CreateMenuStrips(IPrmForm parentForm);
    }
    public interface IControlToolStrips
    {
        void CreateToolStrips(IPrmForm parentForm);
        void DisposeToolStrips(IPrmForm parentForm);
    }
    public interface IControlSliders
    {
        void CreateSliders(IPrmForm parentForm);
    }
}
