/*
 * Holds an object-context creator and a write-off balance configuration, both given to the
 * constructor, and exposes each through a read-only property so callers can pass them around as
 * one ICrossCutting object.
 */
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    internal class CrossCutting : ICrossCutting
    {
        private readonly IWriteoffBalanceConfiguration _writeoffBalanceConfiguration;
        private readonly IObjectContextCreator _objectContextCreator;

        public IObjectContextCreator ObjectContextCreator
        {
            get { return _objectContextCreator; }
        }

        public IWriteoffBalanceConfiguration WriteoffBalanceConfiguration
        {
            get { return _writeoffBalanceConfiguration; }
        }

        /// <summary>
        /// Stores both arguments as given, without null checks, so a null argument comes back later
        /// from its property.
        /// </summary>
        public CrossCutting(IObjectContextCreator objectContextCreator, IWriteoffBalanceConfiguration writeoffBalanceConfiguration)
        {
            _objectContextCreator = objectContextCreator;
            _writeoffBalanceConfiguration = writeoffBalanceConfiguration;
        }
    }
}
