/*
 * Turns a file extension or content type into a square bitmap. It first normalizes the input, then
 * asks the Windows shell for the large icon registered for that extension and stretches it to fill
 * the square. If there is no icon, it draws a blank page with a folded corner instead, labelled
 * with up to four letters of the extension. The caller owns the returned Image and must dispose
 * it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace cyviRix.Prm.Client.UtilityLibrary
{
    /// <summary>
    /// The icon the system shows for files of an extension ("pdf", ".txt"), as an image of 32 or 96
    /// pixels. Where the system has no icon for it (or no shell, as off Windows), a page with the
    /// extension written on it.
    /// </summary>
    public class AssociatedIcon
    {
        public Image GetAssociatedIcon32(string extension)
        {
            return GetAssociatedIcon(extension, 32);
        }

        public Image GetAssociatedIcon96(string extension)
        {
            return GetAssociatedIcon(extension, 96);
        }

        private static Image GetAssociatedIcon(string extension, int size)
        {
            // A null input becomes empty, which skips the shell lookup and leaves the page
            // unlabelled.
            string ext = (extension ?? string.Empty).Trim();
            if (ext.Contains("/"))
                ext = ext.Substring(ext.LastIndexOf('/') + 1);   // a content type such as application/pdf
            // For example, " .TXT" becomes "txt" and "image/PNG" becomes "png".
            ext = ext.TrimStart('.').ToLowerInvariant();

            Bitmap image = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The icon is disposed even on the early return, since its pixels are already
                // copied onto the bitmap.
                using (Icon icon = ShellIcon(ext))
                {
                    if (icon != null)
                    {
                        g.DrawIcon(icon, new Rectangle(0, 0, size, size));
                        return image;
                    }
                }
                DrawPage(g, size, ext);
            }
            return image;
        }

        private static void DrawPage(Graphics g, int size, string ext)
        {
            // Worked example for size 32: margin 4 and fold 8 give a page from (4,2) to (28,30),
            // 24 wide and 28 tall.
            float margin = size / 8f, fold = size / 4f;
            RectangleF page = new RectangleF(margin, margin / 2, size - 2 * margin, size - margin);
            using (GraphicsPath path = new GraphicsPath())
            {
                // The outline runs from the top-left corner to the right edge, with the top-right
                // corner cut diagonally by the fold.
                path.AddLines(new[]
                {
                    new PointF(page.Left, page.Top), new PointF(page.Right - fold, page.Top),
                    new PointF(page.Right, page.Top + fold), new PointF(page.Right, page.Bottom),
                    new PointF(page.Left, page.Bottom)
                });
                path.CloseFigure();
                g.FillPath(Brushes.White, path);
                // The pen width is never below 1: 32/48 rounds up to 1, while 96 gives 2.
                using (Pen pen = new Pen(Color.Gray, Math.Max(1f, size / 48f)))
                {
                    g.DrawPath(pen, path);
                    // These lines draw the fold's inner edges, forming the turned-down corner.
                    g.DrawLines(pen, new[] { new PointF(page.Right - fold, page.Top), new PointF(page.Right - fold, page.Top + fold), new PointF(page.Right, page.Top + fold) });
                }
            }
            if (ext.Length == 0)
                return;
            // Longer extensions are cut to four letters, so "xhtml" shows as "XHTM".
            string text = ext.Length > 4 ? ext.Substring(0, 4) : ext;
            using (Font font = new Font(FontFamily.GenericSansSerif, size / 6f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // The label is centred in the part of the page below the fold.
                g.DrawString(text.ToUpperInvariant(), font, Brushes.DarkBlue, new RectangleF(page.Left, page.Top + fold, page.Width, page.Height - fold), format);
            }
        }

        #region Shell

        /// <summary>
        /// The layout follows the native SHFILEINFO struct, and its fixed string lengths of 260 and
        /// 80 set the size passed as cbFileInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        private const uint SHGFI_ICON = 0x100, SHGFI_LARGEICON = 0x0, SHGFI_USEFILEATTRIBUTES = 0x10;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>The shell's large icon for the extension, null off Windows or without one.</summary>
        private static Icon ShellIcon(string ext)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || ext.Length == 0)
                return null;
            try
            {
                SHFILEINFO info = new SHFILEINFO();
                // With SHGFI_USEFILEATTRIBUTES the shell resolves the icon from the name and
                // attributes alone, so "file.ext" need not exist. The return value is ignored, and
                // hIcon is checked instead.
                SHGetFileInfo("file." + ext, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), SHGFI_ICON | SHGFI_LARGEICON | SHGFI_USEFILEATTRIBUTES);
                if (info.hIcon == IntPtr.Zero)
                    return null;
                // Icon.FromHandle does not own the native handle, so the clone is made first and
                // the handle is destroyed straight after.
                Icon icon = (Icon)Icon.FromHandle(info.hIcon).Clone();
                DestroyIcon(info.hIcon);
                return icon;
            }
            catch (DllNotFoundException)
            {
                // A missing shell library or entry point falls back to the drawn page.
                return null;
            }
            catch (EntryPointNotFoundException)
            {
                return null;
            }
        }

        #endregion
    }
}
