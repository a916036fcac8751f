/*
 * Builds a list of images from an attachment group: each attachment whose content bytes decode as
 * an image is added, with its saved ink strokes drawn over a copy of it. Loading happens once, in
 * the constructor, so later changes to the group are not reflected in the list. Callers read
 * entries through Items, which returns null instead of throwing for an out-of-range index.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using Microsoft.Ink;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
	public class AttachmentImageList : CollectionBase
	{
		private AttachmentGroup attachmentGroup;

		//=========================================================================
		public AttachmentImageList(AttachmentGroup attachmentGroup)
			: base()
		{
			this.attachmentGroup = attachmentGroup;

			// A null group leaves the list empty.
			if(this.attachmentGroup != null)
			{
				this.LoadFromAttachmentGroup();
			}
		}

		//=========================================================================
		private Ink CreateInk(byte[] inkValue)
		{
			Ink ink = new Ink();

			// With no saved ink the result is a new, empty Ink, so the caller still gets an
			// object, just one with no strokes to draw.
			if (inkValue != null)
			{
				ink.Load(inkValue);
			}

			return ink;
		}

		//=========================================================================
		private Image CreateImage(byte[] imageValue)
		{
			MemoryStream ms = new MemoryStream(imageValue);
			// Any exception while decoding, such as bytes that are not a recognised image format,
			// yields null, and the loader then skips that attachment.
			try
			{
				Image image = new Bitmap(ms);
                return image;
			}
			catch 
			{
				return null;
            }
		}

        //=========================================================================
        /// <summary>
        /// This will draw the InkStrokes onto the given image
        /// </summary>
        private Image DrawInkOntoImage(Image image, Strokes strokes, float zoomFactor)
        {
            // Strokes are drawn onto a copy, so the decoded source image is left unchanged.
            Image newimage = new Bitmap(image);

            Graphics g = Graphics.FromImage(newimage);

            Renderer r = new Renderer();
            r.Scale(zoomFactor, zoomFactor);
            r.Draw(g, strokes);

            g.Dispose();

            return newimage;
        }
		//=========================================================================

		private void LoadFromAttachmentGroup()
		{
            foreach (Attachment attachment in attachmentGroup.AttachmentAttachmentGroup)
			{
                // Attachments with no content bytes, or with bytes that fail to decode, add no
                // entry, so list indexes need not match the attachment positions in the group.
                if (attachment.RawAttachment.AttachmentContent != null)
				{
                    Image image = CreateImage(attachment.RawAttachment.AttachmentContent);
					if (image != null)
					{
                        Ink ink = CreateInk(attachment.RawAttachment.InkImage);
						if (ink != null)
						{
							this.List.Add(this.DrawInkOntoImage(image, ink.Strokes, 1F));
						}
						else
						{
							this.List.Add(image);
						}
					}
				}
			}
		}

		//=========================================================================
		public Image Items(int index)
		{
			if(index >= 0 && index < this.Count)
				return (Image)this.List[index];
			else return null;
		}
	}
}
