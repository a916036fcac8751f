namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Xml;
    using cyviRix.Framework.Context;

    /// <summary>
    /// A rule action. It is configured through SetAction, SetXmlParameters and SetERAContext, and
    /// run by Execute.
    /// </summary>
    public interface IPrmAction
    {
        #region Methods
        // Allow the Action to be returned/set as Name/Value [Session/Business Object] Pairs
        ListPrmAction GetAction();
        /// <summary>
        /// Replaces the list definition that drives the action.
        /// </summary>
        void SetAction(ListPrmAction Action);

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

        // Action Execute Method
        bool Execute(Object BusinessObject);
        #endregion
    }
}
