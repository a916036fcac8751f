namespace FrameworkBO.Server.Interfaces
{
    /// <summary>
    /// Converts between HTML and RTF text.
    /// </summary>
    public interface IHtmlRtfConverter
    {
        /// <summary>
        /// Wrapper which converts HTML to RTF as well as removes the extra HTML header and footer which are not required in RTF.
        /// </summary>
        string ConvertHtmlToRtf(string html);

        /// <summary>
        /// Wrapper which converts RTF to HTML as well as removes the extra RTF header and footer which are not required in HTML.
        /// </summary>
        string ConvertRtfToHtml(string rtf);

        /// <summary>
        /// Removes the additional <html></html>, <head></head>, and <body></body> tags that gets added during object serialization.
        /// </summary>
        string RemoveHtmlHeader(string html);
    }
}
