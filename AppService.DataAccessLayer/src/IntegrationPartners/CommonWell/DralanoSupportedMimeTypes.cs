/*
 * Lists the MIME types the integration accepts and maps each one to a file extension.
 * getFileExtension uses ordinal string equality, so a different case or an added parameter such as
 * a charset suffix leaves a type unmatched.
 */
using System.Collections.Generic;

namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    public static class DralanoSupportedMimeTypes
    {
        public static readonly string XML = "text/xml";
        public static readonly string TEXT = "text/plain";
        public static readonly string PD = "application/pd";
        public static readonly string DICOM = "application/dicom";
        public static readonly string TIFF = "image/tiff";
        public static readonly string JPEG = "image/jpeg";
        public static readonly string GIF = "image/gif";
        public static readonly string PDF = "application/pdf";
        public static readonly string BMP = "image/bmp";
        public static readonly string PNG = "image/png";

        /// <summary>
        /// A read-only wrapper over all ten constants, so callers cannot add or remove entries.
        /// </summary>
        public static readonly IReadOnlyList<string> SupportedTypes = new List<string>(){XML, TEXT, DICOM, TIFF, JPEG, GIF, PDF, PD, BMP, PNG}
            .AsReadOnly();
        
        public static string getFileExtension(string mimeType)
        {
            // Both the PDF constant and the PD constant map to .pdf.
            if (mimeType == PDF || mimeType == PD)
            {
                return ".pdf";
            }

            if (mimeType == XML)
            {
                return ".xml";
            }

            if (mimeType == TEXT)
            {
                return ".txt";
            }

            if (mimeType == DICOM)
            {
                return ".dcm";
            }

            if (mimeType == TIFF)
            {
                return ".tif";
            }

            if (mimeType == JPEG)
            {
                return ".jpg";
            }

            if (mimeType == GIF)
            {
                return ".gif";
            }

            if (mimeType == BMP)
            {
                return ".bmp";
            }

            if (mimeType == PNG)
            {
                return ".png";
            }

            // Any type not listed, including null, yields an empty string rather than an
            // exception. For example, "image/PNG" returns "" because the match is case-sensitive.
            return "";
        }
    }
}
