/*
 * Extends CalibrationReport with a string Identifier and declares the IIdentifiable interface.
 */
namespace JallaRex
{
    public class IdentifiableCalibrationReport: CalibrationReport, IIdentifiable
    {
        public string Identifier { get; set; }
    }
}
