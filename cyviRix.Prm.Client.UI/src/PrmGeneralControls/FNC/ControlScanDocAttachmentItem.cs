/*
 * A plain data holder with no logic: every member is an auto-property, so nothing is checked or
 * derived when it is set. A new item starts with Guid.Empty ids, zero sizes, false flags and null
 * strings, arrays and image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// One attachment held by the scan document screen until it is saved: the stored record's
    /// values, or a file taken from disk.
    /// </summary>
    public class ControlScanDocAttachmentItem
    {
        /// <summary>
        /// Guid.Empty until assigned; nothing here tells a stored attachment's id apart from an
        /// unset one.
        /// </summary>
        public Guid AttachmentUid { get; set; }
        public Guid AttachmentGroupUid { get; set; }
        public Guid AttachmentTypeUid { get; set; }
        public RelAttachmentGroup RelAttachmentGroup { get; set; }
        public Guid GraphicNote { get; set; }
        public Guid CompressionUid { get; set; }
        public Guid ApprovedByUserPRMUid { get; set; }
        public DateTime ApprovedDate { get; set; }
        public int Row { get; set; }
        public string AttachmentContentType { get; set; }
        public byte[] AttachmentContent { get; set; }
        /// <summary>
        /// This is not derived from AttachmentContent or checked against it, so the two can
        /// disagree unless whoever fills the item keeps them in step.
        /// </summary>
        public int AttachmentContentSize { get; set; }
        public int UncompressedAttachmentContentSize { get; set; }
        public byte[] ThumbnailAttachmentContent { get; set; }
        public string ThumbnailAttachmentContentType { get; set; }
        /// <summary>
        /// Independent of ThumbnailAttachmentContent; setting one does not update the other.
        /// </summary>
        public Image ThumbnailImage { get; set; }
        public byte[] InkImage { get; set; }
        public Attachment.ViewModes ViewMode { get; set; }
        public int DisplayOrder { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool Inactive { get; set; }
        public bool StrikeOut { get; set; }
        public string StrikeOutNotes { get; set; }
        public bool Received { get; set; }
        public string LinkToType { get; set; }
        public bool LinkToExternalFile { get; set; }
        public bool IsFileOnDisk { get; set; }
    }

    /// <summary>
    /// Adds no members to List, so it keeps insertion order and accepts null and duplicate items.
    /// </summary>
    public class ControlScanDocAttachmentItemsCollection : List<ControlScanDocAttachmentItem>
    {
    }
}
