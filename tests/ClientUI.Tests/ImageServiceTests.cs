using System;
using System.Drawing;
using System.IO;
using ApplicationServer.Interfaces;
using cyviRix.ApplicationServer.Images;
using cyviRix.Framework.Net;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Framework.Activation;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // The app server's image service (IPrmImageUtilities) as the document management's Rotate Image and Change Image
    // Format call it (052 ControlDocumentManagementFilter): a channel to the client's app server, the database set once,
    // then each stored image changed in place.
    public class ImageServiceTests : IClassFixture<ImageServiceTests.AppServer>, IDisposable
    {
        private readonly ClientSession session = new ClientSession();

        /// <summary>
        /// The app server, hosted once for the class as the program hosts it once: under Mono a call to a server started
        /// again in the same process after one stopped is now and then never answered.
        /// </summary>
        public class AppServer : IDisposable
        {
            public readonly int Port = 29000 + new Random().Next(900);
            private readonly string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRM.config");

            public AppServer()
            {
                // Under Mono a call sent on the connection kept open from the call before to the server in this same
                // process is now and then never answered: each call opens a connection of its own.
                System.Net.ServicePointManager.MaxServicePointIdleTime = 0;
                File.WriteAllText(config, "<configuration><serverendpoint Port=\"" + Port + "\"/></configuration>");
                ServiceActivation.StartServer(null, null);
            }

            public void Dispose()
            {
                ServiceActivation.StopServer();
                File.Delete(config);
            }
        }

        public ImageServiceTests(AppServer server)
        {
            session.Start(Guid.NewGuid(), server.Port);
        }

        public void Dispose()
        {
            session.Dispose();
        }

        [Fact]
        public void Rotate_image_turns_the_stored_image_through_the_app_server()
        {
            Guid attachmentUid = Store(new Bitmap(40, 10));

            WCFClientChannel<IPrmImageUtilities> client = Open();
            client.Channel.RotateImage(attachmentUid, RotationOption.Clockwise);
            WCFConnectionCache.DisposeAndCloseClient(client);

            using (Image image = Stored(attachmentUid))
                Assert.Equal(new Size(10, 40), image.Size);
        }

        [Fact]
        public void Change_image_format_stores_a_fax_as_a_black_and_white_tiff()
        {
            Bitmap scan = new Bitmap(40, 10);
            using (Graphics g = Graphics.FromImage(scan))
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 200)), 0, 0, 20, 10);
                g.FillRectangle(new SolidBrush(Color.FromArgb(60, 60, 60)), 20, 0, 20, 10);
            }
            Guid attachmentUid = Store(scan);

            WCFClientChannel<IPrmImageUtilities> client = Open();
            client.Channel.ConvertImage(attachmentUid, new PrmImageProperties { ImageFormat = ImageFormats.Fax, HorizontalResolution = 204, VerticalResolution = 196 });
            WCFConnectionCache.DisposeAndCloseClient(client);

            using (Bitmap image = (Bitmap)Stored(attachmentUid))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Tiff.Guid, image.RawFormat.Guid);
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), image.GetPixel(35, 5).ToArgb());
            }
            using (ObjectContext ctx = session.OpenDatabase())
                Assert.Equal("tif", new AttachmentFactory(ctx).FindObject(attachmentUid).FileExtension);
        }

        /// <summary>The channel as the filter opens it: to the client's app server, with the client's database set.</summary>
        private static WCFClientChannel<IPrmImageUtilities> Open()
        {
            WCFClientChannel<IPrmImageUtilities> client = WCFConnectionCache.GetClient<IPrmImageUtilities>(PrmApplication.RuntimeContext.Server.GetURI);
            WCFConnectionCache.Invoke<IPrmImageUtilities>(service => service.SetDBContext(PrmApplication.RuntimeContext.Server.PrmDatabase), client);
            return client;
        }

        private Guid Store(Bitmap picture)
        {
            using (ObjectContext ctx = session.OpenDatabase())
            using (MemoryStream png = new MemoryStream())
            {
                picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                Attachment attachment = new AttachmentFactory(ctx).CreateObject();
                attachment.AttachmentGroupUid = new AttachmentGroupFactory(ctx).CreateObject().AttachmentGroupUid;
                attachment.FileName = "scan.png";
                attachment.FileExtension = "png";
                attachment.AttachmentData = png.ToArray();
                ctx.SaveChanges();
                return attachment.AttachmentUid;
            }
        }

        private Image Stored(Guid attachmentUid)
        {
            using (ObjectContext ctx = session.OpenDatabase())
                return Image.FromStream(new MemoryStream(new AttachmentFactory(ctx).FindObject(attachmentUid).AttachmentData));
        }
    }
}
