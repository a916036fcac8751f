/*
 * Shows the attachments of an AttachmentGroup as 96x96 icons in a single-select list view and
 * reports which one the user picks. LoadAttachmentGroup clears the list and the image list, then
 * adds one image and one item per attachment, so item i always draws image i. Each item's Tag is a
 * ControlAttachmentSelectorTag wrapping its attachment. SetThumbnail and SetFileName find an item
 * by attachment UID through that tag and replace its image or text. Selection changes go through
 * listView_SelectedIndexChanged to the ActiveItemChanged event, while SelectedAttachment and
 * SelectedImage read the same selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.Events;
using System.Linq;
using cyviRix.Prm.Client.Data;
using log4net;

namespace cyviRix.Prm.Client.UI.Attachments
{
    /// <summary>
    /// The <see cref="ControlAttachmentSelect"/> contains a list of thumbnail icons, that
    /// each represent and Attachment.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public partial class ControlAttachmentSelect : PrmDOUserControl
    {
        /// <summary>
        /// Static, so every instance of this control writes to one shared logger.
        /// </summary>
        protected static ILog logger = Framework.Util.Logging.MyLogger;
        #region Public Properties
        /// <summary>
        /// Gets a value indicating whether to view a chosen attachment in a seperate window.
        /// </summary>
        /// <value>
        /// true if the user checked the "View in seperate window" checkbox; otherwise false.
        /// </value>
        public bool ViewInSeperateWindow
        {
            // The checkbox is created hidden, so this returns whatever Checked holds even while
            // the user cannot see or change it.
            get { return checkViewSeperateWindow.Checked; }
        }

        /// <summary>
        /// Gets the currently selected <see cref="Attachment"/>.
        /// </summary>
        /// <value>
        /// The currently selected <see cref="Attachment"/>; otherwise <value>null</value>.
        /// </value>
        public Attachment SelectedAttachment
        {
            get
            {
                if (listView.SelectedItems.Count == 0)
                    return null;

                // MultiSelect is off, so at most one item is selected. The cast relies on every
                // item's Tag being a ControlAttachmentSelectorTag, which LoadAttachmentGroup sets
                // on each item it adds.
                return ((ControlAttachmentSelectorTag)listView.SelectedItems[0].Tag).SourceAttachment;
            }
        }

        /// <summary>
        /// Gets/Sets the currently selected attachment index in the list.
        /// </summary>
        public int SelectedImage
        {
            get
            {
                if (listView.SelectedIndices.Count != 0)
                {
                    return listView.SelectedIndices[0];
                }
                else
                {
                    // -1 means nothing is selected, matching the setter's treatment of
                    // out-of-range values.
                    return -1;
                }
            }
            // Clears the current selection only when the value differs, then selects the target
            // only if it is in range. With 3 items and item 1 selected, setting 5 deselects item 1
            // and selects nothing; setting 1 changes nothing, so no selection event is raised.
            set
            {
                int currentSelection = -1;
                if (listView.SelectedIndices.Count > 0)
                {
                    currentSelection = listView.SelectedIndices[0];
                    if (value != currentSelection)
                    {
                        listView.SelectedItems[0].Selected = false;
                    }
                }
                if (value != currentSelection && value >= 0 && value < listView.Items.Count)
                {
                    listView.Items[value].Selected = true;
                }
            }
        }
        #endregion

        #region Events
        public event GenericEventHandler<ControlAttachmentSelectorTag> ActiveItemChanged;
        protected virtual void OnActiveItemChanged(ControlAttachmentSelectorTag attachment)
        {
            // Skips raising the event when no handler is subscribed.
            if (ActiveItemChanged != null)
            {
                ActiveItemChanged(this,
                    new GenericEventArgs<ControlAttachmentSelectorTag>(attachment));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance of the ControlAttachmentSelect.
        /// </summary>
        public ControlAttachmentSelect()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Interface

        /// <summary>
        /// Loads the specified <see cref="AttachmentGroup"/>.
        /// </summary>
        /// <param name="attachmentGroup">The <see cref="AttachmentGroup"/> to load.</param>
        public void LoadAttachmentGroup(AttachmentGroup attachmentGroup)
        {
            // Guid.Empty as the initial UID means that, unless an attachment carries that UID, the
            // first item ends up selected. The unapproved flag that the overload returns is
            // discarded.
            LoadAttachmentGroup(attachmentGroup, Guid.Empty);
        }

        /// <summary>
        /// Loads the specified <see cref="AttachmentGroup"/>, selecting the <see cref="Attachment"/> that is initial.
        /// </summary>
        /// <param name="attachmentGroup">The <see cref="AttachmentGroup"/> to load.</param>
        /// <param name="initialAttachmentUid"> The UID of the initially selected</param>
        public bool LoadAttachmentGroup(AttachmentGroup attachmentGroup, Guid initialAttachmentUid)
        {
            // Supplies the generic or content-type icons used when an attachment has no thumbnail.
            AssociatedIcon associatedIcon = new AssociatedIcon();
            try
            {
                // Suppresses redraws while items are rebuilt. The finally block calls EndUpdate on
                // every exit path, including the early return for a null group.
                listView.BeginUpdate();
                // Both lists are cleared together so image indexes restart at 0 and stay aligned
                // with item indexes.
                listView.Items.Clear();
                imageList.Images.Clear();

                bool unapproved = false;

                // The old contents are already cleared, so a null group leaves an empty list and
                // returns false.
                if (attachmentGroup == null)
                {
                    return false;
                }

                bool initiallySelected = false;

                logger.Debug("LoadAttachmentGroup: "+attachmentGroup.AttachmentAttachmentGroup.Count.ToString()+" with initialAttachmentUid "+initialAttachmentUid.ToString());
                for (int idx = 0; idx < attachmentGroup.AttachmentAttachmentGroup.Count; idx++)
                {
                    // The fallback label is 1-based: idx 0 becomes "attachment 1".
                    string name = "attachment " + (Convert.ToString(idx + 1));
                    Attachment att = attachmentGroup.AttachmentAttachmentGroup[idx];
                    // Latches to true at the first attachment that is not approved and stays true
                    // for the rest of the loop.
                    if (!unapproved)
                    {
                        if (!att.Approved)
                        {
                            unapproved = true;
                        }
                    }

                    // FileName wins; otherwise FilePath supplies a name without folder or
                    // extension, e.g. "scans\xray.jpg" gives "xray"; if both are empty the
                    // numbered label stays.
                    if (!string.IsNullOrEmpty(attachmentGroup.AttachmentAttachmentGroup[idx].FileName))
                    {
                        name = attachmentGroup.AttachmentAttachmentGroup[idx].FileName;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(attachmentGroup.AttachmentAttachmentGroup[idx].FilePath))
                        {
                            name = Path.GetFileNameWithoutExtension(attachmentGroup.AttachmentAttachmentGroup[idx].FilePath);
                        }
                    }

                    ListViewItem item;

                    // Struck-out attachments always get the generic icon and a suffixed label,
                    // even when a thumbnail exists.
                    if (att.StrikeOut)
                    {
                        imageList.Images.Add(associatedIcon.GetAssociatedIcon96(string.Empty));
                        // The second argument is the image index. Passing idx is correct only
                        // because each branch adds exactly one image to the image list before
                        // creating the item.
                        item = new ListViewItem(name + " Has been struck from patient's record.", idx);
                        item.Tag = new ControlAttachmentSelectorTag(att);
                        listView.Items.Add(item);

                    }
                    else
                    {
                        if (att.ThumbnailAttachmentContent == null)
                        {
                            // The null check comes before reading AttachmentContentType; a null
                            // content type falls back to the generic icon.
                            if (att.IsDBNullValue("AttachmentContentType"))
                            {
                                imageList.Images.Add(associatedIcon.GetAssociatedIcon96(string.Empty));
                            }
                            else
                            {
                                imageList.Images.Add(associatedIcon.GetAssociatedIcon96(att.AttachmentContentType));
                            }
                            item = new ListViewItem(name, idx);
                            item.Tag = new ControlAttachmentSelectorTag(att);
                            listView.Items.Add(item);
                        }
                        else
                        {
                            // This takes priority since we have the thumbnail.
                            imageList.Images.Add(this.CreateThumbnailBitmap(att.ThumbnailAttachmentContent));
                            item = new ListViewItem(name, idx);
                            item.Tag = new ControlAttachmentSelectorTag(att);
                            listView.Items.Add(item);
                        }

                    }

                    // An item whose attachment UID matches the requested one is selected, and the
                    // first-item fallback below is then skipped.
                    if (attachmentGroup.AttachmentAttachmentGroup[idx].AttachmentUid == initialAttachmentUid)
                    {
                        if (item != null)
                        {
                            logger.Debug("Found the initial item to select");
                            item.Selected = true;
                            initiallySelected = true;
                        }
                    }
                }

                // With no match, the first item is selected so a non-empty list always opens with
                // a selection.
                if (!initiallySelected && listView.Items.Count > 0)
                {
                    listView.Items[0].Selected = true;
                }

                // True when any attachment is unapproved; an empty group returns false.
                return unapproved;
            }

            finally
            {
                listView.EndUpdate();
            }
        }

        /// <summary>
        /// Replaces the image at the matching item's ImageIndex, so the item redraws with the new
        /// picture; only the first item with that UID is updated. The bytes are loaded as they are,
        /// without the centring that CreateThumbnailBitmap applies.
        /// </summary>
        public void SetThumbnail(Attachment attachment, byte[] thumbnail)
        {
            foreach (ListViewItem item in listView.Items)
            {
                ControlAttachmentSelectorTag tag = item.Tag as ControlAttachmentSelectorTag;
                if (tag != null)
                {
                    if (tag.AttachmentUid == attachment.AttachmentUid)
                    {
                        int imageIndex = item.ImageIndex;
                        using (MemoryStream ms = new MemoryStream(thumbnail))
                        {
                            imageList.Images[imageIndex] = Image.FromStream(ms);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the label of the first item whose tag has the attachment's UID with its
        /// current FileName.
        /// </summary>
        public void SetFileName(Attachment attachment)
        {
            foreach (ListViewItem item in listView.Items)
            {
                ControlAttachmentSelectorTag tag = item.Tag as ControlAttachmentSelectorTag;
                if (tag != null)
                {
                    if (tag.AttachmentUid == attachment.AttachmentUid)
                    {
                        item.Text = attachment.FileName;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// PrmCursor is held by the using block for the whole handler and released when it ends.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // The event also fires when a selection is cleared, for example when the
                // SelectedImage setter deselects before selecting, so the empty case returns
                // without raising ActiveItemChanged.
                if (listView.SelectedItems.Count == 0)
                {
                    logger.Debug("The listview.SelectedItems count was 0");
                    return;
                }
                //the first seleceted one is the only selected one because no multiple selection allowed
                logger.Debug("Calling OnActiveItemChanged");
                this.OnActiveItemChanged((ControlAttachmentSelectorTag)listView.SelectedItems[0].Tag);
            }
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// 96x96 matches the image list's ImageSize; the bitmap is made transparent in the image
        /// list's transparent colour.
        /// </summary>
        private Bitmap CreateBitmap()
        {
            Bitmap bitmap = new Bitmap(96, 96); //Default size becomes 96x96
            bitmap.MakeTransparent(imageList.TransparentColor);
            return bitmap;
        }

        /// <summary>
        /// Copies the decoded thumbnail pixel by pixel onto a fresh 96x96 canvas, centring it along
        /// each dimension that is under 96. A 64x40 thumbnail gets x = (96 - 64) / 2 = 16 and y =
        /// (96 - 40) / 2 = 28; a dimension of 96 or more gets offset 0.
        /// </summary>
        private Image CreateThumbnailBitmap(byte[] thumbnail)
        {
            using (MemoryStream ms = new MemoryStream(thumbnail))
            {
                Bitmap bitmap = new Bitmap(ms);

                int x = 0, y = 0;

                if (bitmap.Width < 96)
                {
                    x = ((96 - bitmap.Width) / 2);
                }
                if (bitmap.Height < 96)
                {
                    y = ((96 - bitmap.Height) / 2);
                }

                Bitmap destinationBitmap = CreateBitmap();
                for (int i = 0; i < bitmap.Width; i++)
                {
                    for (int j = 0; j < bitmap.Height; j++)
                    {
                        destinationBitmap.SetPixel(i + x, j + y, bitmap.GetPixel(i, j));
                    }
                }
                return destinationBitmap;
            }
        }

        #endregion
    }

    /// <summary>
    /// Carried in each list item's Tag; it keeps the attachment UID used for matching and a
    /// reference to the attachment itself.
    /// </summary>
    public class ControlAttachmentSelectorTag
    {
        private readonly string _fileName;

        internal ControlAttachmentSelectorTag(Attachment attachment)
        {
            AttachmentUid = attachment.AttachmentUid;
            _fileName = attachment.FileName;
            SourceAttachment = attachment;
        }

        /// <summary>
        /// The key SetThumbnail and SetFileName compare against to find an item.
        /// </summary>
        public Guid AttachmentUid { get; }

        /// <summary>
        /// Read by SelectedAttachment to hand back the attachment behind the selected item.
        /// </summary>
        internal Attachment SourceAttachment { get; }
    }

}
