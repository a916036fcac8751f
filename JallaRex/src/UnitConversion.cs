/*
 * Converts temperature, length and mass between metric and imperial units using fixed float
 * factors. Each pair of methods is the inverse of the other.
 */
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Schema;
using System.Xml.Serialization;
using Melvoria.Utilities.IQLogUtility;

namespace JallaRex
{
    public static class UnitConversion
    {
        public static double DegreeCToF(double celsius)
        {
            // 9f/5f is a float 1.8 widened to double, so 100 gives about 212 (211.99999...) rather
            // than exactly 212.
            return celsius*(9f/5f) + 32.0F;
        }
        public static double DegreeFToC(double fahren)
        {
            return (fahren - 32.0f) / (9f / 5f);
        }
        public static double CmToInch(double cm)
        {
            // 0.393700787 inches per centimetre is 1/2.54, so 2.54 cm gives about 1 inch.
            return cm*0.393700787F;
        }
        public static double InchesToCm(double inches)
        {
            return inches / 0.393700787F;
        }
        public static double KgToLb(double kg)
        {
            // Uses 2.20462 pounds per kilogram, so 10 kg gives about 22.05 lb.
            return kg*2.20462F;
        }
        public static double LbToKg(double lb)
        {
            return lb/2.20462F;
        }
    }
}
