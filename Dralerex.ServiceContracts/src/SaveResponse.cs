using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace Dralerex.ServiceContracts
{
    /// <summary>
    /// SavedResult is only meaningful when the base WasSuccessful is true.
    /// </summary>
    [DataContract, Serializable]
    public class SaveResponse<T> : SaveResponse
    {
        [DataMember]
        public T SavedResult { get; set; }
    }

        /// <summary>
        /// The documented rule is that after a save attempt RuleViolations is non-null, possibly
        /// empty; this class does not enforce it, so callers must still handle null.
        /// </summary>
        [DataContract]
       [Serializable]
       public class SaveResponse
       {
           /// <summary>
           /// Whether the Save operation was successful.
           /// </summary>
           /// <remarks>
           /// This should *only* be true if the operation we're responding to was a save operation (in other words, the back-end actually tried to persist values
           /// etc), and the result was successful (ie, the database returned a No Errors condition).
           /// </remarks>
           [DataMember]
           public bool WasSuccessful { get; set; }
           /// <summary>
           /// A list of rule violations encountered while performing the save operations
           /// </summary>
           /// <remarks>
           /// If we reach the point where we tried to save to a database or other persistent store, this field should *always* be set to a non-null value. If there were
           /// no rules violations, we'll instantiate the list, but it will be empty.
           /// </remarks>
           [DataMember]
           public IEnumerable<RuleViolation> RuleViolations { get; set; }
       }
    
}
