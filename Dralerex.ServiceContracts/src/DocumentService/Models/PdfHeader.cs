/*
 * Holds layout settings for a text header drawn with a horizontal rule: text, font, font size,
 * position, box size, and rule length and width. The default constructor fills every numeric
 * setting, and the copy constructor clones another header. Every member is a string or an int?, so
 * changing the copy never touches the original.
 */
using System;

namespace Dralerex.ServiceContracts.DocumentService.Models
{
    [Serializable]
    public class PdfHeader
    {
        public PdfHeader()
        {
            FontSize = 10;
            Width = 600;
            Height = 200;
            X = 30;
            Y = 830;
            HorizontalLineLength = 570;
            HorizontalLineWidth = 1;
        }

        /// <summary>
        /// Throws NullReferenceException if info is null.
        /// </summary>
        public PdfHeader(PdfHeader info)
        {
            Text = info.Text;
            Font = info.Font;
            FontSize = info.FontSize;
            X = info.X;
            Y = info.Y;
            Width = info.Width;
            Height = info.Height;
            HorizontalLineLength = info.HorizontalLineLength;
            HorizontalLineWidth = info.HorizontalLineWidth;
        }

        public string Text { get; set; }
        public string Font { get; set; }
        public int? FontSize { get; set; }
        public int? X { get; set; }
        public int? Y { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        public int? HorizontalLineLength { get; set; }
        public int? HorizontalLineWidth { get; set; }
    }
}
