// Stands in for LEADTOOLS' Leadtools.RasterImage: the pages of an image as System.Drawing bitmaps.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Leadtools
{
    public class RasterImage : IDisposable
    {
        private readonly List<Bitmap> pages = new List<Bitmap>();
        private int page = 1;

        public RasterImage(Bitmap firstPage)
        {
            pages.Add(firstPage ?? throw new ArgumentNullException(nameof(firstPage)));
        }

        internal RasterImage(IEnumerable<Bitmap> bitmaps)
        {
            pages.AddRange(bitmaps);
            if (pages.Count == 0)
                throw new ArgumentException("An image needs at least one page.");
        }

        public event EventHandler Changed;

        /// <summary>The current page, from 1.</summary>
        public int Page
        {
            get { return page; }
            set
            {
                if (value < 1 || value > pages.Count)
                    throw new ArgumentOutOfRangeException(nameof(value));
                page = value;
                OnChanged();
            }
        }

        public int PageCount { get { return pages.Count; } }
        public int Width { get { return Current.Width; } }
        public int Height { get { return Current.Height; } }
        /// <summary>The resolution of the current page (dots per inch), as the page is saved.</summary>
        public int XResolution
        {
            get { return (int)Math.Round(Current.HorizontalResolution); }
            set { Current.SetResolution(value, Current.VerticalResolution); }
        }

        public int YResolution
        {
            get { return (int)Math.Round(Current.VerticalResolution); }
            set { Current.SetResolution(Current.HorizontalResolution, value); }
        }
        public int BitsPerPixel { get { return Image.GetPixelFormatSize(Current.PixelFormat); } }

        internal Bitmap Current { get { return pages[page - 1]; } }

        internal IList<Bitmap> Pages { get { return pages; } }

        internal void Replace(Bitmap bitmap)
        {
            Bitmap old = pages[page - 1];
            pages[page - 1] = bitmap;
            if (old != bitmap)
                old.Dispose();
            OnChanged();
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void AddPage(RasterImage image)
        {
            foreach (Bitmap b in image.pages)
                pages.Add(new Bitmap(b));
            OnChanged();
        }

        /// <summary>
        /// Copies every page, keeps each page's resolution and opens on the same page; in
        /// LEADTOOLS, Clone copies only the current page, and CloneAll is the call that copies them
        /// all.
        /// </summary>
        public RasterImage Clone()
        {
            List<Bitmap> copies = new List<Bitmap>();
            foreach (Bitmap b in pages)
                copies.Add(new Bitmap(b));
            for (int i = 0; i < pages.Count; i++)
                copies[i].SetResolution(pages[i].HorizontalResolution, pages[i].VerticalResolution);
            return new RasterImage(copies) { page = page };
        }

        public void Dispose()
        {
            foreach (Bitmap b in pages)
                b.Dispose();
            pages.Clear();
        }
    }
}
