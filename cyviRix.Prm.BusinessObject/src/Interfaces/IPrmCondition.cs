namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Xml;
    using cyviRix.Framework.Context;

    /// <summary>
    /// A rule condition. Check it with ValidateDataObject before calling Evaluate.
    /// </summary>
    public interface IPrmCondition
    {
        #region Methods
        // Allow the Condition to be returned/set as Name/Value [Session/Business Object] Pairs
        ListPrmCondition GetCondition();
        /// <summary>
        /// Replaces the list definition that drives the condition.
        /// </summary>
        void SetCondition(ListPrmCondition Condition);

        // Return/Set the Xml body of any additional parameter requirements
        XmlDocument GetXmlParameters();
        /// <summary>
        /// The extra parameters are a whole XmlDocument, replaced each time.
        /// </summary>
        void SetXmlParameters(XmlDocument XmlParameters);

        // Set the ERA Context
        void SetERAContext(ERAContext eraContext);

        // Validate Business Object and Evaluate based on these specifics
        bool ValidateDataObject(Object BusinessObject);
        /// <summary>
        /// Evaluate takes an untyped object, so the caller must pass the type ValidateDataObject
        /// accepts.
        /// </summary>
        bool Evaluate(Object BusinessObject);
        #endregion
    }
}
