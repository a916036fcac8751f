/*
 * Chooses and prepares the message generator for a release type. Only release type "100" produces
 * a generator, which is an ncpdpGenerator81; any other value returns null. The six delimiter
 * characters are handed to that generator only when none of them is a space; otherwise its
 * constructor defaults are used. The generator's message date and time are then stamped from the
 * current clock.
 */
using Neo.Framework;
using System;

using cyviRix.Prm.BusinessObject;
namespace cyviRix.Framework.eRx
{
	public class eRxNCPDPGeneratorFactory
	{
		public eRxNCPDPGeneratorFactory()
		{
        }

        /// <summary>
        /// Passes a space for all six delimiters, so this overload always gives a generator built
        /// with its default delimiters.
        /// </summary>
        public NCPDPGen getNPCDPGenerator(string sReleaseType, cyviRix.FrameworkBO.Util.formatting oFormat, bool isSureScripts, string sPharmacyIndicator)
        {
            return this.getNPCDPGenerator(sReleaseType, oFormat, isSureScripts, sPharmacyIndicator, ' ', ' ', ' ', ' ', ' ', ' ');
        }

        public NCPDPGen getNPCDPGenerator(string sReleaseType, cyviRix.FrameworkBO.Util.formatting oFormat, bool isSureScripts, string sPharmacyIndicator, char cComponentDataElementSeparator, char cDataElementSeparator, char cDecimalNotation, char cReleaseIndicator, char cRepetitionSeparator, char cSegmentTerminator)
        {
            NCPDPGen generator = null;
            if (sReleaseType == "100")
            {
                // A single space among the six characters is enough to fall back to the defaults,
                // so five custom delimiters with one space are all discarded.
                if ((((cComponentDataElementSeparator == ' ') || (cDataElementSeparator == ' ')) || ((cDecimalNotation == ' ') || (cReleaseIndicator == ' '))) || ((cRepetitionSeparator == ' ') || (cSegmentTerminator == ' ')))
                {
                    generator = new ncpdpGenerator81(isSureScripts, sPharmacyIndicator);
                }
                else
                {
                    generator = new ncpdpGenerator81(isSureScripts, sPharmacyIndicator, cComponentDataElementSeparator, cDataElementSeparator, cDecimalNotation, cReleaseIndicator, cRepetitionSeparator, cSegmentTerminator);
                }
                // Date and time come from two separate reads of DateTime.Now at the moment of this
                // call.
                generator.MessageDate = oFormat.formatDateWithNoPunctuation(DateTime.Now.Date);
                generator.MessageTime = oFormat.formatTimeToHourMinute(DateTime.Now.TimeOfDay);
            }
            return generator;
        }
	}
}
