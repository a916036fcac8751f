/*
 * A serializable validation error message with the optional name of the property it concerns.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [DataContract, Serializable]
    public class RuleViolation
    {
        /// <summary>
        /// Leaves both values null.
        /// </summary>
        public RuleViolation() { }

        /// <summary>
        /// Sets PropertyName to an empty string rather than null when no property is given.
        /// </summary>
        public RuleViolation(string errorMessage) : this(errorMessage, String.Empty) { }

        public RuleViolation(string errorMessage, string propertyName)
        {
            ErrorMessage = errorMessage;
            PropertyName = propertyName;
        }

        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public string PropertyName { get; set; }
    }
}
