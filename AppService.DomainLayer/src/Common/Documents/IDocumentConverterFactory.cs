namespace AppService.DomainLayer.Common.Documents
{
    /// <summary>
    /// Chooses the converter that handles a given source format.
    /// </summary>
    public interface IDocumentConverterFactory
    {
        /// <summary>
        /// Gets a document converter for the appropriate source type
        /// </summary>
        /// <param name="sourceFormat">The source type of the documentBytes to convert</param>
        /// <returns>The appropriate document converter</returns>
        IDocumentConverter GetConverter(DocumentConverterSourceTypes sourceFormat);
    }
}
