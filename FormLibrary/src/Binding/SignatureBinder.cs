using System;
using System.Collections.Generic;
using System.Text;
using FormLibrary.Binding.Signature;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using FormLibrary.UI;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using System.Collections;

namespace FormLibrary.Binding
{
    public delegate void SignatureBinderUpdatedEventHandler(string uniqueId);

    /// <summary>
    /// Binds named signature keys to captured stroke data and draws the strokes into a form item
    /// scaled to its bounds. Each key maps to a SigKey, whose SigData stays null until a signature
    /// is captured or loaded.
    /// </summary>
    public class SignatureBinder : IBinder
    {
        public event SignatureBinderUpdatedEventHandler SignatureCaptured;
        public event SignatureBinderUpdatedEventHandler SignatureItemAdded;
        public event SignatureBinderUpdatedEventHandler SignatureItemRemoved;

        /// <summary>
        /// Signature Binding Constructor
        /// </summary>
        public SignatureBinder()
        {
            FormLibrary.Utility.Initialize();
            UseMicrosoftInk = true;
            _ImageLUT = new Dictionary<string, SigKey>();
        }

        /// <summary>
        /// Raises the given event only when at least one handler is attached, so a binder with no
        /// listeners does not throw on a null delegate.
        /// </summary>
        private void SignatureEventHelper(SignatureBinderUpdatedEventHandler eventHandler, string uniqueId)
        {
            if (eventHandler != null)
            {
                eventHandler(uniqueId);
            }
        }

        /// <summary>
        /// The name of the current binder 'Signature'
        /// </summary>
        public string Name
        {
            get { return "Signature"; }
        }

        /// <summary>
        /// Represents the signature binder description
        /// </summary>
        public string Description
        {
            get { return "Draws a signature with the specified key on the document."; }
        }

        /// <summary>
        /// Boolean specifying whether to use Microsoft Ink's Signature Controller
        /// </summary>
        public Boolean UseMicrosoftInk { get; set; }

        /// <summary>
        /// Load Signature Binder
        /// </summary>
        /// <returns>A Boolean value indicating whether it was successfully loaded</returns>
        public Boolean Load()
        {
            return true;
        }

        /// <summary>
        /// Unload Signature Binder
        /// </summary>
        /// <returns>A Boolean value indicating whether it was successfully unloaded</returns>
        public bool Unload()
        {
            if (_Controller != null)
            {
                _Controller.Dispose();
            }
            _ImageLUT.Clear();
            return true;
        }

        private SignatureController _Controller;

        /// <summary>
        /// Initializes the signature binder with the necessary Controllers
        /// </summary>
        /// <returns></returns>
        public bool Initialize()
        {
            // Any previous controller is disposed before a new one is chosen, so calling
            // Initialize twice does not leave two devices open.
            if (_Controller != null)
            {
                _Controller.Dispose();
            }
            _Controller = null;
            bool success = false;
            // The hardware pad is tried first. If it fails or throws, it is disposed and, when
            // UseMicrosoftInk is set, the ink controller is tried instead.
            try
            {
                //use sigplus
                TopazSigController controller = new TopazSigController();
                success = controller.Initialize();
                if (!success)
                {
                    controller.Dispose();
                }
                else
                {
                    _Controller = controller;
                }
            }
            catch (System.Exception) { }

            // When both controllers fail, _Controller stays null and SetSignature returns false.
            if (!success && UseMicrosoftInk)
            {
                try
                {
                    InkSignatureController controller = new InkSignatureController();
                    success = controller.Initialize();
                    if (!success)
                    {
                        controller.Dispose();
                    }
                    else
                    {
                        _Controller = controller;
                    }
                }
                catch (System.Exception ) { }
            }

            return success;
        }

        /// <summary>
        /// Gets the bound value associated with this object
        /// </summary>
        /// <param name="arg">The unique identifier of the signature object</param>
        /// <returns>The date the signature was signed, an empty string if nothing is bound</returns>
        public string GetBoundValue(string arg, RenderItemArgs args)
        {
            if (string.IsNullOrEmpty(arg) || !_ImageLUT.ContainsKey(arg))
            {
                return string.Empty;
            }
            SignatureItem si = _ImageLUT[arg].SigData;
            if (si == null)
            {
                return string.Empty;
            }
            // The date is written in the same MM/dd/yyyy form that LoadSignatures parses back.
            return si.DateSigned.ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// Gets the bound binary value associated with this object and renders it
        /// </summary>
        /// <param name="arg">The unique identifier of the signature object</param>
        /// <param name="args">The page asking for the binary data</param>
        public void GetBoundBinaryValue(string arg, RenderItemArgs args)
        {
            // A zero width or height on either the item or the signature would lead to a division
            // by zero in the scaling below, so nothing is drawn.
            if (string.IsNullOrEmpty(arg) || !_ImageLUT.ContainsKey(arg)
                || args.Item.Bounds.Width == 0 || args.Item.Bounds.Height == 0)
            {
                return;
            }
            SignatureItem si = _ImageLUT[arg].SigData;
            if (si == null || si.Size.Height == 0 || si.Size.Width == 0)
            {
                return;
            }
            //get scale factors
            SizeF destRect = args.Item.Bounds.Size;

            float height = si.Size.Height, width = si.Size.Width;
            float aspectRatio = (float)destRect.Width / (float)destRect.Height;
            float sigAspect = (float)si.Size.Width / si.Size.Height;


            // Stretches the signature's box along its longer side to match its own aspect ratio,
            // then caps it at the stored size. For example, a 400x100 signature (aspect 4) drawn
            // into a wide box keeps width 400 and height 100.
            if (aspectRatio > 1)
            {
                if (sigAspect > 1)
                {
                    width = height * sigAspect;
                }
                else
                {
                    height = (width / sigAspect);
                }
            }
            else
            {
                if (sigAspect < 1)
                {
                    height = (width / sigAspect);
                }
                else
                {
                    width = height * sigAspect;
                }
            }

            width = Math.Min(width, si.Size.Width);
            height = Math.Min(height, si.Size.Height);

            // The smaller zoom lets the whole signature fit. For example, a 200x50 target with a
            // 400x100 signature gives zoom 0.5.
            float zoom = Math.Min(destRect.Width / width, destRect.Height / height);
            // Shifts by the stroke origin, then centres horizontally and aligns to the bottom edge
            // of the item.
            float xDest = -zoom * si.Origin.X + ((destRect.Width / 2) - (zoom * width / 2));
            float yDest = -zoom * si.Origin.Y + ((destRect.Height) - zoom * height);

            Graphics g = args.Graphics;
            // The graphics state is saved and restored so the translate and scale do not leak into
            // later items drawn on the same page.
            System.Drawing.Drawing2D.GraphicsState gs = g.Save();

            g.TranslateTransform(xDest, yDest);
            g.ScaleTransform(zoom, zoom);

            foreach (Point[] nodes in si.Points)
            {
                g.DrawBeziers(Pens.Black, nodes);
            }

            g.Restore(gs);
        }

        /// <summary>
        /// XmlSchema Element for serialization
        /// </summary>
        /// <returns>Null</returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Read the signature binder's XML
        /// </summary>
        /// <param name="reader">The raw xml containing the definition of the binder</param>
        public virtual void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            if (_ImageLUT == null)
            {
                _ImageLUT = new Dictionary<string, SigKey>();
            }

            // Reads until the closing SignatureBinder element. Each Key element's text becomes the
            // dictionary key, and its attributes become the prompts.
            while (reader.Read() && reader.Name != "SignatureBinder")
            {
                if (reader.Name == "Key")
                {
                    SigKey curKey = new SigKey();
                    curKey.AcceptMsg = reader.GetAttribute("AcceptMessage");
                    curKey.CancelMsg = reader.GetAttribute("CancelMessage");
                    curKey.ClearMsg = reader.GetAttribute("ClearMessage");
                    curKey.WaitingMessage = reader.GetAttribute("WaitingMessage");
                    curKey.Label = reader.GetAttribute("Label");
                    curKey.Title = reader.GetAttribute("Title");
                    string keystring = reader.ReadString();
                    // An empty key text is skipped. A duplicate key makes Dictionary.Add throw.
                    if (!string.IsNullOrEmpty(keystring))
                    {
                        _ImageLUT.Add(keystring, curKey);
                    }
                }
            }
        }

        /// <summary>
        /// Serializes a SignatureBinder
        /// </summary>
        /// <param name="writer">The XMLTextWriter to serialize the text to</param>
        public virtual void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("SignatureBinder");
            if (_ImageLUT != null)
            {
                foreach (string key in _ImageLUT.Keys)
                {
                    SigKey curKey = _ImageLUT[key];
                    writer.WriteStartElement("Key");
                    // Null attributes are left out, so ReadXml gets them back as null from
                    // GetAttribute.
                    if (curKey.AcceptMsg != null)
                    {
                        writer.WriteAttributeString("AcceptMessage", curKey.AcceptMsg);
                    }
                    if (curKey.ClearMsg != null)
                    {
                        writer.WriteAttributeString("ClearMessage", curKey.ClearMsg);
                    }
                    if (curKey.CancelMsg != null)
                    {
                        writer.WriteAttributeString("CancelMessage", curKey.CancelMsg);
                    }
                    if (curKey.WaitingMessage != null)
                    {
                        writer.WriteAttributeString("WaitingMessage", curKey.WaitingMessage);
                    }
                    if (curKey.Label != null)
                    {
                        writer.WriteAttributeString("Label", curKey.Label);
                    }
                    if (curKey.Title != null)
                    {
                        writer.WriteAttributeString("Title", curKey.Title);
                    }
                    writer.WriteString(key);
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Gets the known keys
        /// </summary>
        public IEnumerable<string> Keys
        {
            get
            {
                if (_ImageLUT == null)
                {
                    return new List<string>(0);
                }

                // Returns a copy of the keys, so callers can add or remove signatures while they
                // enumerate the result.
                LinkedList<string> result = new LinkedList<string>();
                foreach (string key in _ImageLUT.Keys)
                {
                    result.AddLast(key);
                }
                return result;
            }
        }

        /// <summary>
        /// Gets possible number of signatures
        /// </summary>
        public int PossibleSignatureCount
        {
            // Counts every key, including keys that have no signature yet.
            get { return _ImageLUT == null ? 0 : _ImageLUT.Count; }
        }

        /// <summary>
        /// Gets actual number of signatures
        /// </summary>
        public int SignatureCount
        {
            get
            {
                if (_ImageLUT == null)
                {
                    return 0;
                }
                int count = 0;
                SignatureItem sigData = null;
                foreach (SigKey curKey in _ImageLUT.Values)
                {
                    sigData = curKey.SigData;
                    // Only signatures that have at least one stroke are counted.
                    if (sigData != null && sigData.Points != null && sigData.Points.Count != 0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Next Signature Key to user
        /// </summary>
        public string NextKeyToUse
        {
            get
            {
                if (_ImageLUT == null || _ImageLUT.Count == 0)
                {
                    return string.Empty;
                }
                // Returns the first key in dictionary enumeration order that has no captured data,
                // or an empty string when every key is signed.
                foreach (KeyValuePair<string, SigKey> pair in _ImageLUT)
                {
                    if (pair.Value == null || pair.Value.SigData == null)
                    {
                        return pair.Key;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the Signature Controller from the signature Binder
        /// </summary>
        public SignatureController SignatureControl
        {
            get { return _Controller; }
        }

        /// <summary>
        /// Stores a signature item as a string
        /// </summary>
        /// <param name="w">The writer to use</param>
        /// <param name="si">The signature to store</param>
        private void StoreStrokes(System.Xml.XmlWriter w, SignatureItem si)
        {
            // This layout is read back by LoadSignature. Numbers are written with culture-default
            // ToString and parsed with int.TryParse.
            w.WriteStartElement("Strokes");
            w.WriteAttributeString("PenWidth", si.PenWidth.ToString());
            w.WriteAttributeString("OriginX", si.Origin.X.ToString());
            w.WriteAttributeString("OriginY", si.Origin.Y.ToString());
            w.WriteAttributeString("Width", si.Size.Width.ToString());
            w.WriteAttributeString("Height", si.Size.Height.ToString());
            foreach (Point[] curStroke in si.Points)
            {
                w.WriteStartElement("Stroke");
                for (int i = 0, count = curStroke.Length; i < count; i++)
                {
                    Point cur = curStroke[i];
                    w.WriteStartElement("Point");
                    w.WriteAttributeString("X", cur.X.ToString());
                    w.WriteAttributeString("Y", cur.Y.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one Strokes block into a SignatureItem. A missing PenWidth defaults to 2, and a
        /// missing origin or size defaults to zero. The last open stroke is flushed when the
        /// Strokes end tag is reached.
        /// </summary>
        private SignatureItem LoadSignature(XmlReader r)
        {
            SignatureItem si = null;
            Queue<Point> currentStroke = null;
            while (r.Read())
            {
                if (r.Name == "Strokes")
                {
                    // The Strokes end tag returns the signature read so far.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        if (currentStroke != null)
                        {
                            si.Points.AddLast(currentStroke.ToArray());
                        }
                        return si;
                    }
                    si = new SignatureItem();
                    int tmpValue;
                    if (int.TryParse(r.GetAttribute("PenWidth"), out tmpValue))
                    {
                        si.PenWidth = tmpValue;
                    }
                    else
                    {
                        si.PenWidth = 2;
                    }

                    int x, y, height, width;
                    if (int.TryParse(r.GetAttribute("OriginX"), out x)
                        && int.TryParse(r.GetAttribute("OriginY"), out y))
                    {
                        si.Origin = new Point(x, y);
                    }
                    else
                    {
                        si.Origin = new Point(0, 0);
                    }

                    if (int.TryParse(r.GetAttribute("Width"), out width)
                        && int.TryParse(r.GetAttribute("Height"), out height))
                    {
                        si.Size = new Size(width, height);
                    }
                    else
                    {
                        si.Size = new Size(0, 0);
                    }
                    if (r.IsEmptyElement)
                    {
                        return si;
                    }
                }
                else if (r.Name == "Stroke" && r.NodeType != XmlNodeType.EndElement && !r.IsEmptyElement)
                {
                    // A new Stroke start closes the previous stroke and adds its points to
                    // si.Points.
                    if (currentStroke != null)
                    {
                        si.Points.AddLast(currentStroke.ToArray());
                    }
                    currentStroke = new Queue<Point>();
                }
                else
                {
                    int x, y;
                    if (r.Name == "Point" &&
                        int.TryParse(r.GetAttribute("X"), out x) &&
                        int.TryParse(r.GetAttribute("Y"), out y))
                    {
                        currentStroke.Enqueue(new Point(x, y));
                    }
                }
            }
            return si;
        }

        /// <summary>
        /// Serializes a signature binder, it is more extensive than serializing the latest
        /// signature data of a view, but if needed it can be used.
        /// </summary>
        /// <param name="path"></param>
        public void StoreSignatures(string path, byte[] key, out byte[] hash)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException();
            }
            using (FileStream s = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                StoreSignatures(s, key, out hash);
            }
        }

        /// <summary>
        /// Serializes a signature binder, it is more extensive than serializing the latest
        /// signature data of a view, but if needed it can be used.
        /// </summary>
        /// <param name="path"></param>
        public void StoreSignatures(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException();
            }
            using (FileStream s = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write))
            {
                StoreSignatures((Stream)s);
            }
        }

        /// <summary>
        /// Stores the signatures in a stream with a given hash
        /// </summary>
        /// <param name="s"></param>
        /// <param name="key"></param>
        /// <param name="hash"></param>
        public void StoreSignatures(System.IO.Stream s, byte[] key, out byte[] hash)
        {
            // The position is remembered so the hash covers exactly the bytes just written.
            long pos = s.Position;
            StoreSignatures(s);
            s.Position = pos;
            hash = Utility.generateHash(s, key);
        }

        /// <summary>
        /// Serializes a signature binder, it is more extensive than serializing the latest
        /// signature data of a view, but if needed it can be used.
        /// </summary>
        /// <param name="s">Stream which will be serialized to</param>
        public void StoreSignatures(Stream s)
        {
            if (_ImageLUT == null)
            {
                return;
            }
            XmlWriterSettings settings = new XmlWriterSettings();
            // The stream stays open so the caller, or the hashing overload, can keep using it.
            settings.CloseOutput = false;
            settings.Encoding = Encoding.ASCII;
            using (XmlWriter w = XmlWriter.Create(s, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("Signatures");
                foreach (KeyValuePair<string, SigKey> curPair in _ImageLUT)
                {
                    w.WriteStartElement("Signature");
                    w.WriteAttributeString("Name", curPair.Key);
                    if (curPair.Value != null && curPair.Value.SigData != null)
                    {
                        w.WriteAttributeString("DateSigned", curPair.Value.SigData.DateSigned.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                        StoreStrokes(w, curPair.Value.SigData);
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        /// <summary>
        /// Loads an SignatureBinding from a file
        /// </summary>
        /// <param name="path">the path to the file</param>
        /// <param name="key">the key used to validate the hash</param>
        /// <returns>True if the data is valid, false otherwise</returns>
        public bool LoadSignatures(string path, byte[] key, byte[] hash)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException();
            }
            bool retValue = false;
            using (FileStream s = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                retValue = LoadSignatures(s, key, hash);
            }
            return retValue;
        }

        /// <summary>
        /// loads a signature into a signature binding
        /// </summary>
        /// <param name="path">the path to the file</param>
        public void LoadSignatures(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException();
            }
            using (FileStream s = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
            {
                LoadSignatures((Stream)s);
            }
        }

        /// <summary>
        /// Loads a signature into the binding
        /// </summary>
        /// <param name="s">The Stream that serialized the binding</param>
        /// <param name="key">The key used to validate the hash</param>
        /// <returns>True if the hash is valid, False otherwise</returns>
        public bool LoadSignatures(Stream s, byte[] key, byte[] hash)
        {
            // The data is loaded only when the keyed hash matches. The stream is rewound to the
            // same start position that was used when the hash was generated.
            long pos = s.Position;
            bool valid = Utility.validateHash(s, key, hash);
            if (valid)
            {
                s.Position = pos;
                LoadSignatures(s);
            }
            return valid;
        }

        /// <summary>
        /// Loads a signature into the binding
        /// </summary>
        /// <param name="s">The stream to play the signatures back from</param>
        public void LoadSignatures(Stream s)
        {
            if (object.ReferenceEquals(s, null))
            {
                return;
            }
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = false;
            using (XmlReader r = XmlReader.Create(s, settings))
            {
                while (r.Read())
                {
                    // Stops at the end of the Signatures root, so trailing content in the stream
                    // is not read.
                    if (r.Name == "Signatures" && (r.NodeType == XmlNodeType.EndElement || r.IsEmptyElement))
                    {
                        break;
                    }
                    if (r.Name == "Signature" && r.NodeType != XmlNodeType.EndElement)
                    {
                        string key = r.GetAttribute("Name");
                        SignatureItem si = null;
                        // An empty Signature element stores a key with null SigData, which means
                        // it is unsigned.
                        if (!r.IsEmptyElement)
                        {
                            string dateString = r.GetAttribute("DateSigned");
                            DateTime signedDate;
                            if (!DateTime.TryParseExact(dateString, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out signedDate))
                            {
                                // A missing or unparsable date falls back to the current time.
                                signedDate = DateTime.Now;
                            }
                            si = LoadSignature(r);
                            si.DateSigned = signedDate;
                        }

                        // Existing keys keep their prompts, and only their signature data is
                        // replaced.
                        if (!_ImageLUT.ContainsKey(key))
                        {
                            _ImageLUT.Add(key, new SigKey()
                            {
                                SigData = si
                            });
                        }
                        else
                        {
                            _ImageLUT[key].SigData = si;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the signatures
        /// </summary>
        public void ClearSignatures()
        {
            if (_ImageLUT == null)
            {
                return;
            }
            // The keys are copied first so the dictionary is not enumerated while values are being
            // updated.
            string[] keys = new string[_ImageLUT.Count];
            _ImageLUT.Keys.CopyTo(keys, 0);
            foreach (string cur in keys)
            {
                _ImageLUT[cur].SigData = null;
            }
        }

        /// <summary>
        /// Opens a signature form for a known key using its stored messages
        /// </summary>
        public bool SetSignature(string key)
        {
            // Throws KeyNotFoundException when the key is unknown.
            SigKey sigKey = _ImageLUT[key];
            return SetSignature(sigKey.Label, key, sigKey.AcceptMsg, sigKey.ClearMsg, sigKey.CancelMsg, sigKey.WaitingMessage, sigKey.Title);
        }

        /// <summary>
        /// Opens a signatureForm that allows the user to input a signature
        /// </summary>
        /// <param name="key">the key to store the signature in</param>
        /// <returns>True if ACCEPTED False if CANCELED</returns>
        public bool SetSignature(string key, string acceptMessage, string clearMessage, string cancelMessage, string waitmessage, string title)
        {
            return SetSignature(null, key, acceptMessage, clearMessage, cancelMessage, waitmessage, title);
        }

        /// <summary>
        /// Opens up a signature form and acquires the signature
        /// </summary>
        /// <param name="label">The label to use</param>
        /// <param name="key">The key to use</param>
        /// <param name="acceptMessage">The Accept Message to use</param>
        /// <param name="clearMessage">The Clear Message to use</param>
        /// <param name="cancelMessage">The Cancel Message to use</param>
        /// <param name="waitmessage">The wait message to use</param>
        /// <param name="title">The title of the signature form</param>
        /// <returns>True if OK'd</returns>
        public bool SetSignature(string label, string key, string acceptMessage, string clearMessage, string cancelMessage, string waitmessage, string title)
        {
            if (string.IsNullOrEmpty(key) || _Controller == null)
            {
                return false;
            }
            // Empty button texts get the defaults, so every hotspot below is always added.
            acceptMessage = !string.IsNullOrEmpty(acceptMessage) ? acceptMessage : "Accept";
            clearMessage = !string.IsNullOrEmpty(clearMessage) ? clearMessage : "Clear";
            cancelMessage = !string.IsNullOrEmpty(cancelMessage) ? cancelMessage : "Cancel";

            bool result = false;
            Control sigControl = _Controller.Surface;
            // The form and controller callbacks are wired per dialog and torn down afterwards, so
            // the shared surface control and controller can be reused by the next call.
            using (SignatureForm signForm = new SignatureForm())
            {
                _Controller.SignatureStartedCallback = (object sender, EventArgs e) =>
                {
                    signForm.SetSignatureButtonEnabled(true);
                };
                signForm.AcceptTitle = acceptMessage;
                signForm.ClearTitle = clearMessage;
                signForm.CancelTitle = cancelMessage;
                if (title != null)
                {
                    signForm.Text = title;
                }
                signForm.SetSigControl(sigControl);
                if (!_Controller.IsPhysicalDevice)
                {
                    // The ink surface is sized to the full work area, but the fixed 300x300 size
                    // below overrides it.
                    signForm.Size = Screen.PrimaryScreen.WorkingArea.Size;
                }
                HotSpot hotspot = null;
                // do we include an accept button
                if (!string.IsNullOrEmpty(acceptMessage))
                {
                    string curMessage = acceptMessage;
                    hotspot = new HotSpot(curMessage, (object sender, EventArgs e) =>
                    {
                        // On an LCD pad, an accept tap only enables the form's button, so the user
                        // confirms on screen.
                        if (!_Controller.IsLCD)
                        {
                            signForm.bttnAccept_Click(sender, e);
                        }
                        else
                        {
                            signForm.SetSignatureButtonEnabled(true);
                        }
                    }, HotSpotType.Accept);
                    _Controller.AddHostSpot(hotspot);
                }

                //do we include the reset button
                if (!string.IsNullOrEmpty(clearMessage))
                {
                    hotspot = new HotSpot(clearMessage, new HotSpotEventHandler(signForm.bttnReset_Click), HotSpotType.Clear);
                    _Controller.AddHostSpot(hotspot);
                }

                // do we include the cancel button
                if (!string.IsNullOrEmpty(cancelMessage))
                {
                    hotspot = new HotSpot(cancelMessage, new HotSpotEventHandler(signForm.bttnCancel_Click), HotSpotType.Cancel);
                    _Controller.AddHostSpot(hotspot);
                }

                _Controller.SetWaitingMessage(waitmessage);
                _Controller.RefreshHotSpots();

                signForm.Size = new Size(300, 300);
                signForm.ResetClicked += (object sender1, EventArgs e1) =>
                {
                    _Controller.ClearWindow();
                };
                _Controller.StartPad();
                DialogResult r = signForm.ShowDialog();
                result = (r == DialogResult.OK);
                if (result)
                {
                    // The signature is captured before the pad stops and the surface is removed,
                    // while the controller still holds the strokes.
                    SetSigForKey(key);
                }
                Console.WriteLine("after setSig {0}", DateTime.Now);
                // The surface is detached before the form is disposed, so the controller's control
                // is not disposed with it.
                signForm.Controls.Remove(sigControl);
                _Controller.StopPad();
                _Controller.SignatureStartedCallback = null;
                Console.WriteLine("after Stop {0}", DateTime.Now);
            }
            return result;
        }

        /// <summary>
        /// Adds the key to the list of known signature keys
        /// </summary>
        /// <param name="key">the key of interest</param>
        public void AddSignature(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            if (_ImageLUT == null || _ImageLUT.ContainsKey(key))
            {
                return;
            }

            _ImageLUT.Add(key, new SigKey());
            SignatureEventHelper(SignatureItemAdded, key);
        }

        /// <summary>
        /// Removes the key from the list of known signature keys
        /// </summary>
        /// <param name="key">The key to remove</param>
        /// <returns>True if successful, False otherwise</returns>
        public bool RemoveSignature(string key)
        {
            if (string.IsNullOrEmpty(key) || _ImageLUT == null || !_ImageLUT.ContainsKey(key))
            {
                return false;
            }

            _ImageLUT.Remove(key);
            SignatureEventHelper(SignatureItemRemoved, key);
            return true;
        }

        /// <summary>
        /// Stores the controller's current signature for the given key
        /// </summary>
        /// <param name="key">the key to use</param>
        public SignatureItem SetSigForKey(string key)
        {
            // A null result leaves existing data unchanged and raises no event. Unknown keys are
            // added.
            SignatureItem si = _Controller.GetSignature();
            if (si != null)
            {
                if (_ImageLUT.ContainsKey(key))
                {
                    _ImageLUT[key].SigData = si;
                }
                else
                {
                    _ImageLUT.Add(key, new SigKey()
                    {
                        SigData = si
                    });
                }
                SignatureEventHelper(SignatureCaptured, key);
            }
            return si;
        }

        /// <summary>
        /// Resets the current signature on the controller
        /// </summary>
        public void ResetSig()
        {
            _Controller.ClearWindow();
        }

        /// <summary>
        /// Adds a signature window to a given control
        /// </summary>
        /// <param name="parent">The control the signature window should be added to</param>
        public void AddSigWindowToControl(Control parent)
        {
            _Controller.StartPad();
            Control sigControl = _Controller.Surface;
            sigControl.Dock = DockStyle.Fill;
            parent.Controls.Add(sigControl);
        }

        /// <summary>
        /// some controllers assign a unique id to a signature unit
        /// which can be used to associate the user with the ID
        /// </summary>
        /// <returns></returns>
        public byte[] GetSignaturePadId()
        {
            if (_Controller == null)
            {
                return null;
            }
            return _Controller.PadIdentifier;
        }

        private Dictionary<string, SigKey> _ImageLUT;

        /// <summary>
        /// Gets the signature key associated with the key parameter
        /// </summary>
        /// <param name="key">The key with the associated signature object</param>
        /// <returns>The signature key object associated with the signature binding object and key object</returns>
        public SigKey getSigKey(string key)
        {
            if (_ImageLUT.ContainsKey(key))
            {
                return _ImageLUT[key];
            }
            return null;
        }

        public class SigKey
        {
            private string m_AcceptMsg;
            private string m_ClearMsg;
            private string m_CancelMsg;
            private string m_WaitingMessage;
            private string m_Label;
            private string m_Title;
            private SignatureItem m_SigData;

            public string AcceptMsg
            {
                get { return m_AcceptMsg; }
                set { m_AcceptMsg = value; }
            }

            public string ClearMsg
            {
                get { return m_ClearMsg; }
                set { m_ClearMsg = value; }
            }

            public string CancelMsg
            {
                get { return m_CancelMsg; }
                set { m_CancelMsg = value; }
            }

            /// <summary>
            /// The label displayed on the signature pad
            /// </summary>
            public string Label
            {
                get { return m_Label; }
                set { m_Label = value; }
            }

            /// <summary>
            /// The title of the signature form
            /// </summary>
            public string Title
            {
                get { return m_Title; }
                set { m_Title = value; }
            }

            [Obsolete("Removed due to issue with a portion of the signature data being lost")]
            public string WaitingMessage
            {
                get { return m_WaitingMessage; }
                set { m_WaitingMessage = value; }
            }

            internal SignatureItem SigData
            {
                get { return m_SigData; }
                set { m_SigData = value; }
            }
            
            /// <summary>
            /// Constructs a SigKey object to store signature information
            /// </summary>
            public SigKey() { }
        }

    }
}
