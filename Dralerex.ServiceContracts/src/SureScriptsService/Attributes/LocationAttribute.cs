/*
 * Tags a property with a Position, a Length and a Minimum that defaults to 0 when omitted, for
 * code that maps field values onto properties.
 */
using System;

namespace Dralerex.ServiceContracts.SureScriptsService.Attributes
{
    /// <summary>
    /// Used to map ncpdp_scripts field value to a property
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocationAttribute : Attribute
    {
        #region Properties

        public int Position { get; set; }
        public int Length { get; set; }
        public int Minimum { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// The parameters come in the order position, length, minimum, while the body sets Length
        /// first; the order of the assignments has no effect.
        /// </summary>
        public LocationAttribute(int position, int length, int minimum = 0)
        {
            this.Length = length;
            this.Position = position;
            this.Minimum = minimum;
        }
        #endregion
    }
}
