/*
 * Holds a form as an ordered list of pages and a list of named data binders, and saves and loads
 * it as XML through XmlSerializer, with an optional keyed hash over the bytes written or read.
 * Pages are numbered from 1 by their position. Every page that is added, inserted or read back is
 * pointed at this document, and its ItemsChanged event is routed to p_ItemsChanged. That handler
 * keeps the binder named "Signature" in step with the SignatureItems on the pages and then raises
 * DocumentUpdated. PDF import and export go through Utility, and can take the same optional hash
 * over the stream.
 */
namespace FormLibrary
{
    using FormLibrary.Binding;
    using FormLibrary.Helper;
    using FormLibrary.Items;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable]
    public class Document : IXmlSerializable
    {
        private const float FORMBUILDERVERSION = 1f;
        /// <summary>
        /// Binders are kept in insertion order. AddBinder keeps their names unique without regard
        /// to case, so FindBinder can return the first match it finds.
        /// </summary>
        private List<IBinder> _Binders = new List<IBinder>();
        /// <summary>
        /// Written and read as the IsOverlay attribute of the Document element.
        /// </summary>
        private bool _IsOverlay = false;
        /// <summary>
        /// A page's position in this list sets its PageNumber (index + 1). The add, insert, remove
        /// and move methods each renumber the pages so that this stays true.
        /// </summary>
        private List<Page> _Pages = new List<Page>();
        /// <summary>
        /// MainController listens to this and to DocumentUpdated to mark the document edited and to
        /// pass binder changes on to the builder.
        /// </summary>
        public event DocumentChanged<DocumentEventArgs<IBinder>> BindersChanged;

        /// <summary>
        /// Raised for page additions, page removals and every item change forwarded from a page.
        /// InsertPage does not raise it.
        /// </summary>
        public event DocumentChanged<DocumentEventArgs<Page>> DocumentUpdated;

        /// <summary>
        /// XmlSerializer creates the document through this public parameterless constructor and
        /// then calls ReadXml on it.
        /// </summary>
        public Document()
        {
            Utility.Initialize();
        }

        /// <summary>
        /// Binder names are unique regardless of case. A binder whose name already exists replaces
        /// the old one in place, and no BindersChanged event is raised for that.
        /// </summary>
        public void AddBinder(IBinder binder)
        {
            // A null binder is ignored without any error.
            if (binder != null)
            {
                for (int i = 0; i < this._Binders.Count; i++)
                {
                    IBinder binder2 = this._Binders[i];
                    // Names that differ only in case, such as "signature" and "Signature", are
                    // treated as the same binder.
                    if (StringComparer.OrdinalIgnoreCase.Compare(binder.Name, binder2.Name) == 0)
                    {
                        this._Binders[i] = binder;
                        return;
                    }
                }
                // Only a name not yet present gets this far, so BindersChanged fires once for each
                // distinct name.
                this._Binders.Add(binder);
                if (this.BindersChanged != null)
                {
                    this.BindersChanged(this, new DocumentEventArgs<IBinder>(binder, DocumentChange.Added));
                }
            }
        }

        public void AddPage(Page p)
        {
            // Adding a page that is already present does nothing. Page numbers are 1-based and
            // equal to the position in the list plus one.
            if (!this._Pages.Contains(p))
            {
                // The number is taken before the add. With two pages present, the new page gets 3.
                p.PageNumber = this._Pages.Count + 1;
                this._Pages.Add(p);
                p.Document = this;
                // The page is owned and wired before the event fires, so DocumentUpdated handlers
                // already see it as part of this document.
                p.ItemsChanged += new PageEventHandler<PageEventArgs>(this.p_ItemsChanged);
                if (this.DocumentUpdated != null)
                {
                    // The index passed is the new page's zero-based position, which is the last
                    // one.
                    this.DocumentUpdated(this, new DocumentEventArgs<Page>(p, DocumentChange.Added, this._Pages.Count - 1));
                }
            }
        }

        /// <summary>
        /// The reader enters on the Binders start tag (or a self-closing tag) and returns with the
        /// list that ReadXml stores in place of the current binders.
        /// </summary>
        private List<IBinder> DeserializeBinderList(XmlReader reader)
        {
            List<IBinder> list = new List<IBinder>();
            // A self-closing <Binders/> has no children. Reading on from it would consume sibling
            // nodes.
            if (!reader.IsEmptyElement)
            {
                // Each pass reads one node. A recognised binder reads through to its own end tag,
                // and the next Read moves past it. Whitespace and other unnamed nodes give null.
                // The loop stops on the next node named Binders, which is the closing tag.
                while (reader.Read() && (reader.Name != "Binders"))
                {
                    IBinder item = this.DeserializeBinder(reader);
                    if (item != null)
                    {
                        list.Add(item);
                        // Load runs on each binder right after it is read, before the rest of the
                        // document is parsed. Unrecognised element names give null and are
                        // dropped.
                        item.Load();
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The binder type is chosen from the current element name. Only XMLBinder and
        /// SignatureBinder are recognised.
        /// </summary>
        private IBinder DeserializeBinder(XmlReader reader)
        {
            string name = reader.Name;
            IBinder binder = null;
            if (name == "XMLBinder")
            {
                binder = new FormLibrary.Binding.XMLBinder();
                // XMLBinder.ReadXml takes Name and Path from the attributes, loads any inline Data
                // element, and leaves the reader on its own end tag.
                binder.ReadXml(reader);
            }
            else if (name == "SignatureBinder")
            {
                binder = new FormLibrary.Binding.SignatureBinder();
                binder.ReadXml(reader);
            }
            return binder;
        }

        /// <summary>
        /// A linear, case-insensitive search. A null or empty name returns null without searching.
        /// </summary>
        public IBinder FindBinder(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            foreach (IBinder binder in this._Binders)
            {
                if (StringComparer.OrdinalIgnoreCase.Compare(binder.Name, name) == 0)
                {
                    return binder;
                }
            }
            return null;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// The new pages are appended after the existing ones. MainController reads Pages.Count
        /// before and after the call to report each added page.
        /// </summary>
        public void ImportFormPDF(Stream s, byte[] key, out byte[] hash)
        {
            // The hash stays null when no key is given.
            hash = null;
            // The PDF reader moves the stream. Resetting it lets the hash cover the same bytes
            // from the original position.
            long position = s.Position;
            Utility.ReadPDF(s, this);
            s.Position = position;
            if (key != null)
            {
                hash = Utility.generateHash(s, key);
            }
        }

        /// <summary>
        /// An index equal to Pages.Count appends the page, and List.Insert throws for any index
        /// outside 0..Count. For example, inserting at index 1 into three pages numbers the new
        /// page 2 and moves the old pages 2 and 3 to 3 and 4.
        /// </summary>
        public void InsertPage(Page page, int index)
        {
            // Pages after the insertion point shift up by one number. No DocumentUpdated event is
            // raised here, unlike AddPage.
            this._Pages.Insert(index, page);
            page.PageNumber = index + 1;
            page.Document = this;
            page.ItemsChanged += new PageEventHandler<PageEventArgs>(this.p_ItemsChanged);
            for (int i = index + 1; i < this._Pages.Count; i++)
            {
                this._Pages[i].PageNumber++;
            }
        }

        /// <summary>
        /// Removes signature keys that no SignatureItem on any page still refers to. The exact-type
        /// check ignores subclasses of SignatureItem.
        /// </summary>
        private void LocateOrpanSignatureKeys()
        {
            // Only a binder named "Signature" that is also a SignatureBinder is cleaned. A binder
            // of that name with another type is treated as absent.
            SignatureBinder binder = this.FindBinder("Signature") as SignatureBinder;
            if (binder != null)
            {
                // Orphan keys are collected here and removed only after the foreach over
                // binder.Keys ends, so RemoveSignature is never called during that enumeration.
                List<string> list = new List<string>();
                foreach (string str in binder.Keys)
                {
                    bool flag = false;
                    int num = 0;
                    // The scan stops at the first page that holds a matching item. The break
                    // inside the for loop only leaves the current page, and the flag check below
                    // then ends the outer loop.
                    while (num < this.Pages.Count)
                    {
                        Page page = this.Pages[num];
                        for (int i = 0; i < page.Items.Count; i++)
                        {
                            CanvasItem item = page.Items[i];
                            if (item.GetType() == typeof(SignatureItem))
                            {
                                SignatureItem item2 = (SignatureItem) item;
                                if (item2.SignatureKey == str)
                                {
                                    flag = true;
                                    break;
                                }
                            }
                        }
                        num++;
                        if (flag)
                        {
                            break;
                        }
                    }
                    if (!flag)
                    {
                        list.Add(str);
                    }
                }
                foreach (string str2 in list)
                {
                    binder.RemoveSignature(str2);
                }
            }
        }

        /// <summary>
        /// Utility.Initialize runs before deserializing. The serializer then builds the document
        /// and fills it through ReadXml.
        /// </summary>
        public static FormLibrary.Document LoadDocument(Stream stream)
        {
            Utility.Initialize();
            XmlSerializer serializer = new XmlSerializer(typeof(FormLibrary.Document));
            return (FormLibrary.Document) serializer.Deserialize(stream);
        }

        /// <summary>
        /// A missing file returns null instead of throwing.
        /// </summary>
        public static FormLibrary.Document LoadDocument(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return LoadDocument(stream);
            }
        }

        public static FormLibrary.Document LoadDocument(Stream stream, byte[] key, byte[] hash, out bool validated)
        {
            // The stream must be seekable, because the start position is saved here and returned
            // to before parsing.
            long position = stream.Position;
            // The hash is checked before parsing, and the stream is rewound. The document loads
            // even when validation fails, so callers must check the validated flag.
            validated = Utility.validateHash(stream, key, hash);
            stream.Seek(position, SeekOrigin.Begin);
            return LoadDocument(stream);
        }

        public static FormLibrary.Document LoadDocument(string path, byte[] key, byte[] hash, out bool validated)
        {
            // validated is set to false first, so it has a value when the file is missing and null
            // is returned.
            validated = false;
            if (!File.Exists(path))
            {
                return null;
            }
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return LoadDocument(stream, key, hash, out validated);
            }
        }

        /// <summary>
        /// A page that is last, or not in the document, is left where it is.
        /// </summary>
        public void MovePageDown(Page p)
        {
            if (p != null)
            {
                int index = this._Pages.IndexOf(p);
                if ((index != -1) && (index != (this._Pages.Count - 1)))
                {
                    // Moving a page swaps it with its neighbour. Only these two page numbers
                    // change, one up and one down.
                    this._Pages.RemoveAt(index);
                    // For example, with A(1), B(2), C(3), moving A down gives B, A, C. A becomes
                    // 2, and B, now at index 0, becomes 1.
                    this._Pages.Insert(index + 1, p);
                    p.PageNumber++;
                    this._Pages[index].PageNumber--;
                    // Raised with a null sender, so DocumentUpdated receives a null page for
                    // moves.
                    this.p_ItemsChanged(null, new PageEventArgs(PageChange.PageMoved));
                }
            }
        }

        /// <summary>
        /// A first page, or one not in the document, is left where it is.
        /// </summary>
        public void MovePageUp(Page p)
        {
            if (p != null)
            {
                int index = this._Pages.IndexOf(p);
                if ((index != -1) && (index != 0))
                {
                    this._Pages.RemoveAt(index);
                    // For example, moving C up from A, B, C gives A, C, B. C becomes 2, and B, now
                    // at index 2, becomes 3.
                    this._Pages.Insert(index - 1, p);
                    p.PageNumber--;
                    this._Pages[index].PageNumber++;
                    this.p_ItemsChanged(null, new PageEventArgs(PageChange.PageMoved));
                }
            }
        }

        private void p_ItemsChanged(object sender, PageEventArgs e)
        {
            // Keeps the "Signature" binder's key list matching the SignatureItems present. A
            // removed key is dropped only when no other item still uses it. Added or updated items
            // create the binder on first need.
            if (e.Change != PageChange.PageMoved)
            {
                // item is null for items that are not SignatureItems, so the removal and add
                // branches do nothing for them. The add branch uses "as", so subclasses count
                // there. The update branch checks the exact type.
                SignatureItem item = e.Item as SignatureItem;
                SignatureBinder binder = this.FindBinder("Signature") as SignatureBinder;
                // With no signature binder there is nothing to remove. For example, if two items
                // share key K, removing one finds the other, so K stays. Removing the second finds
                // no match, and K is dropped.
                if (((e.Change == PageChange.ItemRemoved) && (item != null)) && (binder != null))
                {
                    string signatureKey = item.SignatureKey;
                    bool flag = false;
                    int num = 0;
                    while ((num < this._Pages.Count) && !flag)
                    {
                        Page page = this._Pages[num];
                        for (int i = 0; (i < page.Items.Count) && !flag; i++)
                        {
                            CanvasItem item2 = page.Items[i];
                            // This loop reuses the item variable, so it no longer holds the
                            // removed item after the search.
                            item = item2 as SignatureItem;
                            if ((item != null) && (item.SignatureKey == signatureKey))
                            {
                                flag = true;
                                break;
                            }
                        }
                        num++;
                    }
                    if (!flag)
                    {
                        binder.RemoveSignature(signatureKey);
                    }
                }
                else if ((e.Change == PageChange.ItemAdded) && (item != null))
                {
                    // The first signature placed creates the binder. AddBinder raises
                    // BindersChanged only when that binder's name is not already present.
                    if (binder == null)
                    {
                        binder = new SignatureBinder();
                        this.AddBinder(binder);
                    }
                    binder.AddSignature(item.SignatureKey);
                }
                else if ((e.Change == PageChange.ItemUpdated) && (e.Item.GetType() == typeof(SignatureItem)))
                {
                    if (binder == null)
                    {
                        binder = new SignatureBinder();
                        this.AddBinder(binder);
                    }
                    binder.AddSignature(((SignatureItem) e.Item).SignatureKey);
                    // An update may change the item's key. After the new key is registered, the
                    // full scan drops any key that no item uses any more.
                    this.LocateOrpanSignatureKeys();
                }
            }
            // Raised after the signature bookkeeping for every change, moves included, so
            // listeners already see the updated binder.
            if (this.DocumentUpdated != null)
            {
                this.DocumentUpdated(this, new DocumentEventArgs<Page>((Page) sender, DocumentChange.Updated));
            }
        }

        /// <summary>
        /// The loop reads until the input ends and acts on element names. Nodes with other names,
        /// such as page contents that the helper does not consume, are passed over.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            // Pages are reset before reading. Binders are kept unless a Binders element is
            // present. The Version attribute is parsed but never used.
            this._Pages = new List<Page>();
            while (reader.Read())
            {
                // Attributes are read from the start tag only. The NodeType check keeps the
                // closing Document tag from being handled again.
                if ((reader.Name == "Document") && (reader.NodeType != XmlNodeType.EndElement))
                {
                    string attribute = reader.GetAttribute("Version");
                    string str2 = reader.GetAttribute("IsOverlay");
                    bool result = false;
                    float num2 = 0f;
                    // A missing or unparsable IsOverlay attribute keeps the current value.
                    if (bool.TryParse(str2, out result))
                    {
                        this._IsOverlay = result;
                    }
                    if (!float.TryParse(attribute, out num2))
                    {
                        continue;
                    }
                    continue;
                }
                if (reader.Name == "Binders")
                {
                    // The whole binder list is replaced, including any binders present before
                    // ReadXml ran.
                    this._Binders = this.DeserializeBinderList(reader);
                    continue;
                }
                if (reader.Name == "Pages")
                {
                    // The null check covers a null list coming back from the helper.
                    this._Pages = SerializationHelper.DeserializeSerializableList<Page>(reader, "Pages");
                    if (this._Pages != null)
                    {
                        for (int i = 0; i < this._Pages.Count; i++)
                        {
                            Page page = this._Pages[i];
                            // Page numbers are rebuilt from the order in the file, and each page
                            // is rewired to this document.
                            page.PageNumber = i + 1;
                            page.Document = this;
                            page.ItemsChanged += new PageEventHandler<PageEventArgs>(this.p_ItemsChanged);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The match is made by name without regard to case, so a different instance with the same
        /// name removes the stored one. The event carries the argument, not the stored instance.
        /// </summary>
        public void RemoveBinder(IBinder binder)
        {
            if (binder != null)
            {
                for (int i = 0; i < this._Binders.Count; i++)
                {
                    IBinder binder2 = this._Binders[i];
                    if (StringComparer.OrdinalIgnoreCase.Compare(binder.Name, binder2.Name) == 0)
                    {
                        this._Binders.RemoveAt(i);
                        if (this.BindersChanged != null)
                        {
                            this.BindersChanged(this, new DocumentEventArgs<IBinder>(binder, DocumentChange.Removed));
                        }
                        // Names are unique, so stopping at the first match is enough.
                        break;
                    }
                }
            }
        }

        public void RemovePage(Page p)
        {
            // A page that is not in the document is ignored.
            int index = this._Pages.IndexOf(p);
            if (index >= 0)
            {
                this._Pages.RemoveAt(index);
                // Pages after the removed one move down one number. Removing page 2 of four
                // renumbers pages 3 and 4 to 2 and 3.
                for (int i = index; i < this._Pages.Count; i++)
                {
                    Page page = this._Pages[i];
                    if (page != null)
                    {
                        page.PageNumber--;
                    }
                }
                p.Document = null;
                p.PageNumber = 0;
                // A new delegate instance still unsubscribes the earlier handler, because
                // delegates compare equal by target and method.
                p.ItemsChanged -= new PageEventHandler<PageEventArgs>(this.p_ItemsChanged);
                if (this.DocumentUpdated != null)
                {
                    this.DocumentUpdated(this, new DocumentEventArgs<Page>(p, DocumentChange.Removed, index));
                }
            }
        }

        public void RemovePageAt(int index)
        {
            // Throws ArgumentOutOfRangeException for a bad index. Unlike RemovePage, this leaves
            // the removed page's PageNumber unchanged.
            Page page = this._Pages[index];
            this._Pages.RemoveAt(index);
            for (int i = index; i < this._Pages.Count; i++)
            {
                Page page2 = this._Pages[i];
                if (page2 != null)
                {
                    page2.PageNumber--;
                }
            }
            // The page is detached, so its later item changes no longer reach this document.
            page.Document = null;
            page.ItemsChanged -= new PageEventHandler<PageEventArgs>(this.p_ItemsChanged);
            if (this.DocumentUpdated != null)
            {
                this.DocumentUpdated(this, new DocumentEventArgs<Page>(page, DocumentChange.Removed, index));
            }
        }

        /// <summary>
        /// The stream must be readable, writable and seekable. The method returns true whenever
        /// serialization and hashing do not throw.
        /// </summary>
        public static bool SaveDocument(Stream stream, FormLibrary.Document doc, byte[] key, out byte[] hash)
        {
            hash = null;
            long position = stream.Position;
            XmlSerializer serializer = new XmlSerializer(typeof(FormLibrary.Document));
            // After serializing, the stream is rewound so the hash covers exactly the bytes just
            // written. That is why the path overload opens the file as ReadWrite.
            serializer.Serialize(stream, doc);
            stream.Seek(position, SeekOrigin.Begin);
            hash = Utility.generateHash(stream, key);
            return true;
        }

        public static bool SaveDocument(string path, FormLibrary.Document doc, byte[] key, out byte[] hash)
        {
            bool flag;
            // FileMode.Create truncates an existing file. ReadWrite access lets the hash read back
            // the freshly written bytes.
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
            {
                flag = SaveDocument(stream, doc, key, out hash);
            }
            return flag;
        }

        /// <summary>
        /// A plain save with no hash. The stream is left positioned after the written XML.
        /// </summary>
        public static bool SaveDocument(Stream stream, FormLibrary.Document doc)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(FormLibrary.Document));
            serializer.Serialize(stream, doc);
            return true;
        }

        public static bool SaveDocument(string path, FormLibrary.Document doc)
        {
            bool flag;
            // Write-only access is enough here, because nothing is read back.
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                flag = SaveDocument(stream, doc);
            }
            return flag;
        }

        /// <summary>
        /// The key may be null, which gives a null hash.
        /// </summary>
        public void WritePDF(Stream stream, byte[] key, out byte[] hash)
        {
            if (stream == null)
            {
                throw new ArgumentNullException();
            }
            this.WritePDFWorker(stream, key, out hash);
        }

        /// <summary>
        /// Saves with no key, so no hash is produced and write-only access is enough.
        /// </summary>
        public void WritePDF(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException();
            }
            byte[] buffer = null;
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                this.WritePDFWorker(stream, null, out buffer);
            }
        }

        public void WritePDF(Stream stream)
        {
            byte[] buffer = null;
            this.WritePDFWorker(stream, null, out buffer);
        }

        public void WritePDF(string path, byte[] key, out byte[] hash)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException();
            }
            // ReadWrite access is needed because WritePDFWorker reads the output back to hash it
            // when a key is given.
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
            {
                this.WritePDFWorker(stream, key, out hash);
            }
        }

        private void WritePDFWorker(Stream s, byte[] key, out byte[] hash)
        {
            // The hash stays null when no key is given, and the stream is then left after the
            // written PDF.
            hash = null;
            // The hash needs to read back what was written, so the stream must be seekable and
            // readable when a key is given.
            long position = s.Position;
            Utility.WritePDF(this, s);
            if (key != null)
            {
                s.Position = position;
                hash = Utility.generateHash(s, key);
            }
        }

        /// <summary>
        /// XmlSerializer writes the Document start and end tags itself. This method adds the
        /// attributes first, as XmlWriter requires, and then the Pages and Binders child elements.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            // Written as 1 using the current culture's number format. ReadXml ignores this value.
            writer.WriteAttributeString("Version", 1f.ToString());
            writer.WriteAttributeString("IsOverlay", this._IsOverlay.ToString());
            // Pages are written before Binders. ReadXml accepts the two elements in either order.
            SerializationHelper.SerializeSerializableList(writer, "Pages", this._Pages.ConvertAll<IXmlSerializable>(p => p));
            SerializationHelper.SerializeSerializableList(writer, "Binders", this._Binders.ConvertAll<IXmlSerializable>(b => b));
        }

        public ReadOnlyCollection<IBinder> Binders
        {
            get
            {
                // A read-only view of the live list. Changes to the document show through it, but
                // callers cannot add or remove items.
                return new ReadOnlyCollection<IBinder>(this._Binders);
            }
        }

        public bool IsOverlay
        {
            get
            {
                return this._IsOverlay;
            }
            set
            {
                this._IsOverlay = value;
            }
        }

        /// <summary>
        /// Like Binders, this is a read-only view over the live page list. MainController indexes
        /// it by position, which matches PageNumber - 1.
        /// </summary>
        public ReadOnlyCollection<Page> Pages
        {
            get
            {
                return new ReadOnlyCollection<Page>(this._Pages);
            }
        }
    }
}
