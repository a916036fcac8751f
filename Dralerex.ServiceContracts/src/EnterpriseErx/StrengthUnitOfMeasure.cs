/*
 * Lists strength units as enum members, each tied by a Code attribute to a string code. Positions
 * run from 0 (Attocurie) to 35 (Zeptocurie), so the default value is Attocurie.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum StrengthUnitOfMeasure
    {
        /// <summary>
        /// Being at position 0, this member is what an unset or zero-valued unit becomes. Inserting
        /// a member above any entry renumbers it and every entry after it.
        /// </summary>
        [Code("C70518")]
        Attocurie,
        [Code("C42562")]
        Becquerel,
        [Code("C70515")]
        Centicurie,
        [Code("C48466")]
        Curie,
        [Code("C25301")]
        Day,
        [Code("C70514")]
        Decicurie,
        [Code("C70517")]
        Femtocurie,
        [Code("C70513")]
        Gigabecquerel,
        [Code("C48155")]
        Gram,
        [Code("C48579")]
        InternationalUnit,
        [Code("C70511")]
        Kilobecquerel,
        [Code("C28252")]
        Kilogram,
        [Code("C42576")]
        KilogramperCubicMeter,
        [Code("C48505")]
        Liter,
        [Code("C70512")]
        Megabecquerel,
        [Code("C48507")]
        Microcurie,
        [Code("C48152")]
        Microgram,
        [Code("C71205")]
        MicrogramperDay,
        [Code("C91132")]
        MicrogramperFifteenMilliliters,
        [Code("C67394")]
        MicrogramperHour,
        [Code("C64572")]
        MicrogramperMilliliter,
        [Code("C91135")]
        MicrogramperThreeDays,
        [Code("C48511")]
        Millicurie,
        [Code("C48512")]
        Milliequivalent,
        [Code("C28253")]
        Milligram,
        [Code("C91131")]
        MilligramperFiveMilliliters,
        [Code("C28254")]
        Milliliter,
        [Code("C48513")]
        Millimole,
        [Code("C67310")]
        MillionUnits,
        [Code("C67352")]
        Nanocurie,
        [Code("C25613")]
        Percentage,
        [Code("C70516")]
        Picocurie,
        [Code("C44278")]
        Unit,
        /// <summary>
        /// Unspecified is 33 and shares its code string with StrengthForm.Unspecified, so a lookup
        /// keyed by code alone cannot tell which enum is meant.
        /// </summary>
        [Code("C38046")]
        Unspecified,
        [Code("C70520")]
        Yoctocurie,
        [Code("C70519")]
        Zeptocurie,
    }
}
