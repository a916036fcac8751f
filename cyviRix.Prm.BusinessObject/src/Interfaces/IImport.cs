namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using Neo.Core;
    using System.Xml.Linq;

    /// <summary>
    /// Lets an object be filled during import: plain properties first, related objects next, and
    /// ImportComplete last.
    /// </summary>
    public interface IImport
    {
        /// <summary>
        /// This can never be used for related objects or relationships, that would be done in code.
        /// </summary>
        /// <param name="propName">Name of property to set</param>
        /// <param name="propValue">Value to set property to</param>
        /// <returns>true</returns>
        bool ImportProperty(string propName, object propValue);

        /// <summary>
        /// Related objects or relationships, that would be done in code. Also simple properties that needed additional logic
        /// (ex. see Patient.ImportComplete, we need to register notifications only upon the folder having an account attached to it
        /// which is after being imported.
        /// </summary>
        /// <param name="element">The xml element of the object properties</param>
        void ImportComplete(XElement element);

        /// <summary>
        /// use this if the relatedEO passed back is null, and can't be created
        /// </summary>
        bool ImportRelatedObject(string propName, IEntityMap emap, string propValue, out IEntityObject relatedEO);
    }
}
