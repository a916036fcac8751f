using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// An education form stored as XML (licence code RPEM), shown as HTML through the stylesheet the form names
    /// (ListEduForm.XSLFileName; a relative name is taken from the program's folder).
    /// </summary>
    public class McKessonEduForm
    {
        private readonly string xslPath;

        public McKessonEduForm(ListEduForm eduForm)
        {
            XmlDoc = new XmlDocument { XmlResolver = null };
            using (var stream = new MemoryStream(eduForm.Attachment.RawAttachment.AttachmentContent))
            {
                XmlDoc.Load(stream);
            }

            if (!string.IsNullOrWhiteSpace(eduForm.XSLFileName))
            {
                xslPath = Path.IsPathRooted(eduForm.XSLFileName)
                    ? eduForm.XSLFileName
                    : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, eduForm.XSLFileName);
            }
        }

        public XmlDocument XmlDoc { get; }

        public bool HasXsl => xslPath != null && File.Exists(xslPath);

        public string GetHTML()
        {
            var transform = new XslCompiledTransform();
            transform.Load(xslPath);
            var html = new StringBuilder();
            using (var writer = XmlWriter.Create(html, transform.OutputSettings))
            {
                transform.Transform(XmlDoc, writer);
            }
            return html.ToString();
        }
    }
}
