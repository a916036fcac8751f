using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Framework.WCFExtensions;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.ImageProcessing;
using Neo.Core;

namespace cyviRix.ApplicationServer.Images
{
    /// <summary>
    /// The app server's image service (IPrmImageUtilities, hosted by ServiceActivation): converts and turns the image of
    /// a stored attachment in place, on the database the caller's session set. Also the LEADTOOLS set-up shared by the
    /// app server and the client: the licence step and the lookup of codec assemblies.
    /// </summary>
    public class PrmImageUtilities : IPrmImageUtilities
    {
        /// <summary>The database each client session set (by its CustomSessionId; "" for calls without one).</summary>
        private static readonly Dictionary<string, IDBContext> databases = new Dictionary<string, IDBContext>();

        public void SetDBContext(DBContext dbContext)
        {
            lock (databases)
                databases[SessionId()] = dbContext;
        }

        /// <summary>
        /// Writes the image again as the format asks: each page in black and white (1 bit), grey (8 bits) or colour (the
        /// bits per pixel given), at the resolution given (when given); a fax is a black and white Group 4 TIFF; a PDF is
        /// written by the LEADTOOLS codecs' PDF engine.
        /// </summary>
        public void ConvertImage(Guid attachmentUid, PrmImageProperties imageProperties)
        {
            ImageFormats format = imageProperties.ImageFormat;
            ImageOutputTypes outputType = format == ImageFormats.Fax ? ImageOutputTypes.BlackWhite : imageProperties.OutputType;
            ChangeImage(attachmentUid, (image, attachment) =>
            {
                for (int page = 1; page <= image.PageCount; page++)
                {
                    image.Page = page;
                    if (outputType == ImageOutputTypes.BlackWhite)
                        new ColorResolutionCommand { BitsPerPixel = 1 }.Run(image);
                    else if (outputType == ImageOutputTypes.GrayScale)
                        new GrayscaleCommand(8).Run(image);
                    else
                        new ColorResolutionCommand { BitsPerPixel = imageProperties.BitsPerPixel == 32 ? 32 : 24 }.Run(image);
                    if (imageProperties.HorizontalResolution > 0 && imageProperties.VerticalResolution > 0)
                    {
                        image.XResolution = imageProperties.HorizontalResolution;
                        image.YResolution = imageProperties.VerticalResolution;
                    }
                }
                string extension;
                RasterImageFormat rasterFormat = RasterFormat(format, out extension);
                attachment.FileExtension = extension;
                return rasterFormat;
            });
        }

        /// <summary>Turns every page of the image a quarter turn clockwise or counterclockwise, or upside down (Flip).</summary>
        public void RotateImage(Guid attachmentUid, RotationOption rotation)
        {
            ChangeImage(attachmentUid, (image, attachment) =>
            {
                RotateCommand turn = new RotateCommand { Angle = rotation == RotationOption.Clockwise ? 9000 : rotation == RotationOption.Counterclockwise ? -9000 : 18000 };
                for (int page = 1; page <= image.PageCount; page++)
                {
                    image.Page = page;
                    turn.Run(image);
                }
                string extension;
                return RasterFormat(attachment.FileExtension, out extension);
            });
        }

        /// <summary>Loads the attachment's image, changes it and stores it in the format the change answers.</summary>
        private static void ChangeImage(Guid attachmentUid, Func<RasterImage, Attachment, RasterImageFormat> change)
        {
            IDBContext dbContext;
            lock (databases)
                databases.TryGetValue(SessionId(), out dbContext);
            if (dbContext == null)
                throw new ImageException("No database was set for the image service (SetDBContext).");
            using (ObjectContext objectContext = dbContext.GetObjectContext("PrmImageUtilities", true))
            {
                Attachment attachment = new AttachmentFactory(objectContext).FindObject(attachmentUid);
                byte[] content = attachment?.AttachmentData;
                if (content == null || content.Length == 0)
                    throw new ImageException("The attachment " + attachmentUid + " holds no image.");
                using (RasterCodecs codecs = new RasterCodecs())
                {
                    RasterImage image;
                    try
                    {
                        image = codecs.Load(new MemoryStream(content));
                    }
                    catch (ArgumentException ex)
                    {
                        throw new ImageException("The attachment " + attachmentUid + " is not an image this server can read.", ex);
                    }
                    catch (NotSupportedException ex)
                    {
                        throw new ImageException(ex.Message, ex);
                    }
                    using (image)
                    using (MemoryStream output = new MemoryStream())
                    {
                        RasterImageFormat format = change(image, attachment);
                        try
                        {
                            codecs.Save(image, output, format, image.BitsPerPixel);
                        }
                        catch (NotSupportedException ex)
                        {
                            throw new ImageException(ex.Message, ex);
                        }
                        attachment.AttachmentData = output.ToArray();
                    }
                }
                objectContext.SaveChanges();
            }
        }

        private static RasterImageFormat RasterFormat(ImageFormats format, out string extension)
        {
            switch (format)
            {
                case ImageFormats.Bitmap: extension = "bmp"; return RasterImageFormat.Bmp;
                case ImageFormats.Gif: extension = "gif"; return RasterImageFormat.Gif;
                case ImageFormats.Jpg: extension = "jpg"; return RasterImageFormat.Jpeg;
                case ImageFormats.Png: extension = "png"; return RasterImageFormat.Png;
                case ImageFormats.Fax: extension = "tif"; return RasterImageFormat.CcittGroup4;
                case ImageFormats.Pdf: extension = "pdf"; return RasterImageFormat.RasPdf;
                default: extension = "tif"; return RasterImageFormat.Tif;
            }
        }

        /// <summary>The format of a file extension (TIFF for one the others do not name).</summary>
        private static RasterImageFormat RasterFormat(string fileExtension, out string extension)
        {
            switch ((fileExtension ?? string.Empty).TrimStart('.').ToLowerInvariant())
            {
                case "bmp": return RasterFormat(ImageFormats.Bitmap, out extension);
                case "gif": return RasterFormat(ImageFormats.Gif, out extension);
                case "jpg":
                case "jpeg": return RasterFormat(ImageFormats.Jpg, out extension);
                case "png": return RasterFormat(ImageFormats.Png, out extension);
                default: return RasterFormat(ImageFormats.Tiff, out extension);
            }
        }

        /// <summary>The caller's session (its CustomSessionId header); "" outside a call or without one.</summary>
        private static string SessionId()
        {
            OperationContext call = OperationContext.Current;
            int header = call == null ? -1 : call.IncomingMessageHeaders.FindHeader(ExceptionMarshallingMessageInspector.SessionHeaderName, "");
            return header < 0 ? string.Empty : call.IncomingMessageHeaders.GetHeader<string>(header);
        }

        /// <summary>
        /// LEADTOOLS is unlocked with its licence file and developer key, which the tree does not hold: while the
        /// library is not unlocked (its kernel expired), the step only logs that.
        /// </summary>
        public static void UnlockLeadTool()
        {
            if (RasterSupport.KernelExpired)
                Logging.LogMessage(Logging.MyLogger, "LEADTOOLS not unlocked: no LEADTOOLS licence is installed.");
        }

        /// <summary>
        /// Loads Leadtools.Codecs.* assemblies from the Codecs folder beside the entry executable;
        /// null for every other name, which leaves it to the runtime.
        /// </summary>
        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (!args.Name.StartsWith("Leadtools.Codecs"))
            {
                return null;
            }

            string assemblyToLoad = args.Name;
            int assemblyIndex = assemblyToLoad.IndexOf(", Version");
            if (assemblyIndex != -1)
            {
                assemblyToLoad = assemblyToLoad.Remove(assemblyIndex) + ".dll";
            }

            try
            {
                FileInfo entryAppFileInfo = new FileInfo(Assembly.GetEntryAssembly().Location);
                return Assembly.LoadFrom(Path.Combine(entryAppFileInfo.DirectoryName, "Codecs", assemblyToLoad));
            }
            catch (FileNotFoundException)
            {
                return null;
            }
        }
    }
}
