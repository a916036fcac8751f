/*
 * Builds text controls by resolving IPrmTextControl from the StructureMap container given at
 * construction, and the explicit ITextControlFactory method just delegates to the public Create.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using StructureMap;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmTextControlFactory : IPrmTextControlFactory
    {
        #region Fields

        private readonly IContainer _container;

        #endregion

        public PrmTextControlFactory(IContainer container)
        {
            _container = container;
        }

        #region ITextControlFactory Implementation

        /// <summary>
        /// Returning IPrmTextControl as ITextControl compiles only because IPrmTextControl converts
        /// to that interface.
        /// </summary>
        global::FrameworkBO.FormattingTemplates.ITextControl FrameworkBO.Interfaces.ITextControlFactory.Create()
        {
            return Create();
        }

        #endregion

        public IPrmTextControl Create()
        {
            // Resolves on each call, so whether callers get new or shared instances depends on the
            // container registration.
            return _container.GetInstance<IPrmTextControl>();
        }
    }
}
