using System;
using System.Drawing;
using System.IO;
using FormLibrary.Binding;
using FormLibrary.Creator.UI.Forms;

namespace FormLibrary.Creator.Controller
{
    /// <summary>
    /// Drives a FormBuilder: owns the document being edited, performs the page and document
    /// commands and tells the builder about them through its events. Any change to the document
    /// marks it edited (IsEditedChanged).
    /// </summary>
    public class MainController : UIControllerBase<FormBuilder>
    {
        private Document _Document;
        private bool _IsEdited;

        public event ControllerEvent<PageEventArgs> PageChanged;
        public event ControllerEvent<EventArgs> DocumentCleared;
        public event ControllerEvent<EventArgs> NewDocumentCreated;
        public event ControllerEvent<DocumentEventArgs<IBinder>> BinderChanged;
        public event ControllerEvent<SimpleArgs<bool>> IsEditedChanged;

        public MainController(FormBuilder builder) : base(builder)
        {
            // UIControllerBase sets Control.Tag, which does not reach FormBuilder's own Tag
            // property; setting it here wires the builder to this controller right away.
            builder.Tag = this;
        }

        public MainController() : base()
        {
            Control.Tag = this;
        }

        public Document Document
        {
            get { return _Document; }
        }

        public bool IsEdited
        {
            get { return _IsEdited; }
            set
            {
                if (_IsEdited == value)
                {
                    return;
                }
                _IsEdited = value;
                InvokeEventHandler(IsEditedChanged, new SimpleArgs<bool>(value));
            }
        }

        private void SetDocument(Document doc)
        {
            if (_Document != null)
            {
                _Document.DocumentUpdated -= Document_DocumentUpdated;
                _Document.BindersChanged -= Document_BindersChanged;
            }
            _Document = doc;
            if (_Document != null)
            {
                _Document.DocumentUpdated += Document_DocumentUpdated;
                _Document.BindersChanged += Document_BindersChanged;
            }
        }

        private void Document_DocumentUpdated(object sender, DocumentEventArgs<Page> args)
        {
            IsEdited = true;
        }

        private void Document_BindersChanged(object sender, DocumentEventArgs<IBinder> args)
        {
            IsEdited = true;
            InvokeEventHandler(BinderChanged, args);
        }

        /// <summary>Starts a new document with one empty letter-size page.</summary>
        public bool NewDocument()
        {
            Document doc = new Document();
            doc.AddPage(new Page(Page.DefaultBounds));
            SetDocument(doc);
            _IsEdited = false;
            InvokeEventHandler(NewDocumentCreated, EventArgs.Empty);
            return true;
        }

        /// <summary>Drops the document.</summary>
        public void Close()
        {
            SetDocument(null);
            _IsEdited = false;
            InvokeEventHandler(DocumentCleared, EventArgs.Empty);
        }

        public void LoadDocument(Stream stream)
        {
            Document doc = Document.LoadDocument(stream);
            SetLoaded(doc);
        }

        /// <summary>
        /// Loads a document sealed with a keyed hash. The document is shown even when the hash does
        /// not match; callers check validated.
        /// </summary>
        public void LoadDocument(Stream stream, byte[] key, byte[] hash, out bool validated)
        {
            Document doc = Document.LoadDocument(stream, key, hash, out validated);
            SetLoaded(doc);
        }

        private void SetLoaded(Document doc)
        {
            SetDocument(doc);
            _IsEdited = false;
            InvokeEventHandler(NewDocumentCreated, EventArgs.Empty);
        }

        public bool SaveDocument(Stream stream)
        {
            if (_Document == null)
            {
                return false;
            }
            bool saved = Document.SaveDocument(stream, _Document);
            IsEdited = false;
            return saved;
        }

        public bool SaveDocument(Stream stream, byte[] key, out byte[] hash)
        {
            hash = null;
            if (_Document == null)
            {
                return false;
            }
            bool saved = Document.SaveDocument(stream, _Document, key, out hash);
            IsEdited = false;
            return saved;
        }

        private Document EnsureDocument()
        {
            if (_Document == null)
            {
                SetDocument(new Document());
                InvokeEventHandler(NewDocumentCreated, EventArgs.Empty);
            }
            return _Document;
        }

        /// <summary>Adds the pages of a PDF at the end of the document, with the PDF pages as backgrounds.</summary>
        public void ImportPDFToFrom(Stream stream)
        {
            Document doc = EnsureDocument();
            int first = doc.Pages.Count;
            byte[] hash;
            doc.ImportFormPDF(stream, null, out hash);
            for (int i = first; i < doc.Pages.Count; i++)
            {
                InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.Added, doc.Pages[i], i));
            }
            IsEdited = true;
        }

        /// <summary>
        /// Uses the image as the background of the current page, or of a new page when the
        /// document has none. The page takes the image's aspect ratio at its current width. The
        /// image is copied, so the caller may dispose it.
        /// </summary>
        public bool ImportImageToForm(Bitmap image)
        {
            if (image == null)
            {
                return false;
            }
            Document doc = EnsureDocument();
            Page page = Control != null && Control.Canvas.Page != null ? Control.Canvas.Page : null;
            bool added = false;
            if (page == null)
            {
                page = new Page(Page.DefaultBounds);
                added = true;
            }
            int width = page.Bounds.Width > 0 ? page.Bounds.Width : Page.DefaultBounds.Width;
            int height = image.Width > 0 ? (int)Math.Round((double)width * image.Height / image.Width) : page.Bounds.Height;
            page.Bounds = new Rectangle(0, 0, width, height);
            page.BackgroundImage = new Bitmap(image);
            if (added)
            {
                doc.AddPage(page);
                InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.Added, page, doc.Pages.Count - 1));
            }
            else
            {
                InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.Modified, page, doc.Pages.IndexOf(page)));
            }
            IsEdited = true;
            return true;
        }

        public void AddPage()
        {
            Document doc = EnsureDocument();
            Page page = new Page(doc.Pages.Count > 0 ? doc.Pages[doc.Pages.Count - 1].Bounds : Page.DefaultBounds);
            doc.AddPage(page);
            InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.Added, page, doc.Pages.Count - 1));
        }

        public void InsertPage(int index)
        {
            Document doc = EnsureDocument();
            if (index < 0 || index > doc.Pages.Count)
            {
                index = doc.Pages.Count;
            }
            Page page = new Page(doc.Pages.Count > 0 ? doc.Pages[Math.Min(index, doc.Pages.Count - 1)].Bounds : Page.DefaultBounds);
            doc.InsertPage(page, index);
            IsEdited = true;
            InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.Added, page, index));
        }

        public void RemovePageAt(int index)
        {
            if (_Document == null || index < 0 || index >= _Document.Pages.Count)
            {
                return;
            }
            Page page = _Document.Pages[index];
            _Document.RemovePageAt(index);
            InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.Removed, page, index));
        }

        public void MovePageUp(int index)
        {
            if (_Document == null || index <= 0 || index >= _Document.Pages.Count)
            {
                return;
            }
            Page page = _Document.Pages[index];
            _Document.MovePageUp(page);
            InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.MovedUp, page, index));
        }

        public void MovePageDown(int index)
        {
            if (_Document == null || index < 0 || index >= _Document.Pages.Count - 1)
            {
                return;
            }
            Page page = _Document.Pages[index];
            _Document.MovePageDown(page);
            InvokeEventHandler(PageChanged, new PageEventArgs(PageAction.MovedDown, page, index));
        }

        /// <summary>Removes the items selected on the builder's canvas; returns how many.</summary>
        public int DeleteSelectedItems()
        {
            if (Control == null)
            {
                return 0;
            }
            int count = Control.Canvas.DeleteSelectedItems();
            if (count > 0)
            {
                IsEdited = true;
            }
            return count;
        }

        /// <summary>Draws a page as a thumbnail at the given scale, items shown as in the editor.</summary>
        public Bitmap RenderToImage(int index, float ratio)
        {
            if (_Document == null || index < 0 || index >= _Document.Pages.Count)
            {
                return null;
            }
            if (ratio <= 0)
            {
                ratio = 0.1f;
            }
            return _Document.Pages[index].RenderToImage(ratio, PageState.Editable);
        }
    }
}
