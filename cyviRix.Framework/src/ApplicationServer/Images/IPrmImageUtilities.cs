using System;
using System.ServiceModel;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Context;

namespace cyviRix.ApplicationServer.Images
{
    /// <summary>
    /// The app server's image service, as the document management filter calls it: the database is
    /// set once per channel, then stored image attachments are converted or rotated in place.
    /// </summary>
    [ServiceContract]
    public interface IPrmImageUtilities
    {
        [OperationContract]
        void SetDBContext(DBContext dbContext);

        /// <summary>
        /// Rewrites the attachment's image in the format, colour mode, depth and resolution given.
        /// </summary>
        [OperationContract]
        void ConvertImage(Guid attachmentUid, PrmImageProperties imageProperties);

        [OperationContract]
        void RotateImage(Guid attachmentUid, RotationOption rotation);
    }

    /// <summary>
    /// The file format an image is converted to.
    /// </summary>
    public enum ImageFormats
    {
        Bitmap,
        Gif,
        Jpg,
        Pdf,
        Png,
        Tiff,
        Fax
    }

    /// <summary>
    /// The colour mode of a converted image.
    /// </summary>
    public enum ImageOutputTypes
    {
        BlackWhite,
        GrayScale,
        Color
    }

    /// <summary>
    /// What an image is converted to (see ControlImageFormat).
    /// </summary>
    [Serializable]
    public class PrmImageProperties
    {
        public ImageFormats ImageFormat { get; set; }
        public ImageOutputTypes OutputType { get; set; }
        public int BitsPerPixel { get; set; }
        public int HorizontalResolution { get; set; }
        public int VerticalResolution { get; set; }
    }

    /// <summary>
    /// An image could not be read, converted or rotated.
    /// </summary>
    [Serializable]
    public class ImageException : Exception
    {
        public ImageException(string message) : base(message)
        {
        }

        public ImageException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected ImageException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
