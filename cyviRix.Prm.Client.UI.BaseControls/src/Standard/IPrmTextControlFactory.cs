using cyviRix.FrameworkBO;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
    /// <summary>
    /// This factory will create and manage an IPrmTextControl object for you.
    /// The main way you would get one is through Create or if there's already 
    /// one in the passed-in control, via GetExisting.
    /// </summary>
    public interface IPrmTextControlFactory : cyviRix.FrameworkBO.Interfaces.ITextControlFactory
    {
        /// <summary>
        /// Parameterless; any setup of the returned control happens after Create returns.
        /// </summary>
        IPrmTextControl Create();
    }
}
