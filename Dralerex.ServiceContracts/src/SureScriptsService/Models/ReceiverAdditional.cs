/*
 * Models a REF segment with a qualifier that defaults to "EO", an identification value and a
 * free-text description.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("REF")]
    public class ReceiverAdditional
    {
        [Location(2, 3)]
        [Default("EO")]
        public string Qualifier { get; set; }

        /// <summary>
        /// Unlike most description properties here, this getter passes Qualifier to the loader even
        /// when it is null.
        /// </summary>
        public string QualifierDescription
        {
            get
            {
                return SurescriptCodeMapLoader.Description(Qualifier, SurescriptTag.REF);
            }
            set { }
        }

        [Location(3, 30, 1)]
        public string Identification { get; set; }

        [Location(4, 80)]
        public string Description { get; set; }
    }
}
