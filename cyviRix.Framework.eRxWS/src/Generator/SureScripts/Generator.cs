/*
 * Closes eRxWSGenerator over this Generator type and adds only a constructor that calls the base.
 */
namespace cyviRix.Framework.eRxWS.Generator.SureScripts
{
    public class Generator : eRxWSGenerator<Generator>
    {
        public Generator()
              : base()
        {
        }
    }
}
