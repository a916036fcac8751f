/*
 * Sends XML requests to a remote rules engine and turns the programs it returns into rendered
 * output, with a local file cache of program images. SendRequest first works on a filtered copy of
 * the request: it removes configured patient fields, caps ages and hashes patient codes, then
 * stamps a version and posts it. The response is then edited in place, with each program rendered
 * by RenderImage from an embedded base64 image or from the cache directory, through a
 * format-specific overlay writer when the image is personalized. ProcessCacheImagesRequest fills
 * that cache by downloading each program's image URL next to an XML copy of the program. A static
 * lock keyed by program id makes rendering and cache refresh for the same program wait for each
 * other.
 */
using System;
using System.Xml;
using System.IO;
using System.Net;
using System.Configuration;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using DALNELIO.Bridge.Overlay;
using System.Security.Cryptography;
using System.Reflection;

namespace DALNELIO.Bridge
{
	public class BridgeService
	{
		/// <summary>
		/// Passes a null log, which is allowed because every logging call below checks _log first.
		/// </summary>
		public BridgeService(IBridgeCache cache)
			: this(cache, null)
		{
		}

		public BridgeService(IBridgeCache cache, Logging log)
			: this(cache, log, new ConfigBasedBridgeServiceSettings())
		{
		}

		/// <summary>
		/// Endpoint for every POST in SendRulesEngineRequestEx and the default URL handed to
		/// response processing by SendRequest.
		/// </summary>
		private string _rulesEngineURL = "";
        /// <summary>
        /// Read from configuration with a default of 5000; only stored and exposed through
        /// ConnectTimeout here.
        /// </summary>
        private int _rulesEngineConnectTimeout;
        /// <summary>
        /// Read from configuration with a default of 10000; only stored and exposed through
        /// ReadTimeout here.
        /// </summary>
        private int _rulesEngineReadTimeout;
		private IBridgeCache _cache;
		private Logging _log;
		/// <summary>
		/// Null means the WebClient keeps its default proxy; it can only be set through the
		/// write-only WebProxy property.
		/// </summary>
		private IWebProxy _webProxy;

		public BridgeService(IBridgeCache cache, Logging log, BridgeServiceSettings settings)
		{
			// Settings are read on every request, render and cache pass, so a null value is
			// rejected up front rather than failing later.
			if (settings == null)
			{
				throw new ArgumentNullException("settings");
			}

			_cache = cache;
			_log = log;
			// The server comes from configuration even when settings are passed in; the Server
			// property can replace it afterwards.
			_rulesEngineURL = Configuration.GetProperty("rulesengine.server");
			_rulesEngineConnectTimeout = Configuration.GetPropertyInt("rulesengine.connectTimeout", 5000);
			_rulesEngineReadTimeout = Configuration.GetPropertyInt("rulesengine.readTimeout", 10000);
            this.Settings = settings;
			_webProxy = null;
		}

		public BridgeServiceSettings Settings { get; set; }

		public string Server
		{
			get { return _rulesEngineURL; }
			set { _rulesEngineURL = value; }
		}
        public int ConnectTimeout
        {
            get { return _rulesEngineConnectTimeout; }
            set { _rulesEngineConnectTimeout = value; }
        }
        public int ReadTimeout
        {
            get { return _rulesEngineReadTimeout; }
            set { _rulesEngineReadTimeout = value; }
        }
        /// <summary>
        /// A new WebClient is created per request, so a proxy set here applies from the next call
        /// on.
        /// </summary>
        public IWebProxy WebProxy
        {
            set { _webProxy = value; }
        }

		/// <summary>
		/// Order matters: the response is parsed first and then edited in place, with images filled
		/// in, failed programs removed and listed fields stripped. The same document is returned.
		/// The request passed to processing is the caller's unfiltered one, since filtering works
		/// on a clone.
		/// </summary>
		public XmlDocument SendRequest(XmlDocument request)
		{
			XmlDocument response = SendRulesEngineRequestEx(request);
			ProcessRulesEngineResponseEx(request, response, _cache.CachePath, _rulesEngineURL);
			return response;
		}

		/// <summary>
		/// Returns false when the program has no id, its embedded image is empty, the cache file
		/// name is rejected or the cached image is missing. Any exception inside the lock also ends
		/// in false, because the catch swallows it.
		/// </summary>
		public virtual bool RenderImage(XmlNode requestRoot, XmlNode responseRoot, XmlNode program, string format, Stream output)
		{
			string programID = GetAttributeValue(program, "id");
			if (programID == null)
				return false;

			// The writer is picked before locking; an unknown format gives null, and the image is
			// then copied unchanged.
			OverlayWriter writer = GetOverlayWriter(program, format);
			// The same per-id lock is taken by ProcessCacheImagesRequest, so a render never reads
			// cache files for this id while they are being rewritten.
			lock (_lock.Get(programID))
			{
				Stream old = null;
				bool result = false;
				try
				{
					old = null;
					XmlDocument responseDoc = new XmlDocument();
					XmlNode imgNode = program.SelectSingleNode("image");
					if (imgNode != null)
					{
						if (String.IsNullOrEmpty(imgNode.InnerText))
							return false;
						byte[] img = Convert.FromBase64String(imgNode.InnerText);
						// Clears the base64 text from the response's program node after decoding,
						// so the raw image is not returned; the caller later fills this node with
						// the rendered output.
						imgNode.InnerText = null;
						old = new MemoryStream(img);
						// Builds a small program document shaped like the cached XML, so the code
						// after the branch reads the personalized flag the same way in both cases.
						XmlNode prog = responseDoc.CreateElement("program");
						XmlAttribute attrProgId = responseDoc.CreateAttribute("id");
						attrProgId.Value = programID;
						prog.Attributes.Append(attrProgId);
						XmlAttribute attrType = responseDoc.CreateAttribute("type");
						attrType.Value = "DALNELIO";
						prog.Attributes.Append(attrType);
						responseDoc.AppendChild(prog);
						XmlNode imgNode2 = responseDoc.ImportNode(imgNode, true);
						// An embedded image without a personalized attribute is treated as
						// personalized, so it gets the overlay by default.
						XmlAttribute persAttr = imgNode2.Attributes["personalized"];
						if (persAttr == null)
						{
							persAttr = responseDoc.CreateAttribute("personalized");
							persAttr.Value = "true";
							imgNode2.Attributes.Append(persAttr);
						}
						prog.AppendChild(imgNode2);
					}
					else
					{
						// For example, id "123" with format "PDF" gives "123.pdf", and its program
						// XML is "123.pdf.xml".
						string filename = programID + "." + format.ToLower();
						// Rejects ids that contain separators or invalid characters, so the joined
						// path stays inside the cache directory.
						if (!IsPlainFileName(filename))
						{
							return false;
						}
						// CachePath is joined by plain concatenation, so it must already end with
						// a directory separator.
						string local = _cache.CachePath + filename;
						string localxml = local + ".xml";
						if (!File.Exists(local))
						{
							return false;
						}

						old = new BufferedStream(File.OpenRead(local));
						// Throws if the XML copy is missing or malformed; the catch below turns
						// that into a false result.
						responseDoc.Load(localxml);
					}
					XmlNode root = responseDoc.SelectSingleNode("/*");
					string personalized = XmlBinder.Eval(root, "image/@personalized");
					// An absent flag comes back empty and counts as false, so such cached images
					// are copied without an overlay.
					if (personalized.Length == 0)
						personalized = "false";

					// The overlay is drawn only when a writer exists and the flag is exactly
					// "true".
					if (writer != null && personalized == "true")
						writer.RenderOverlay(requestRoot, responseRoot, root, program, old, output);
					else
						OverlayWriter.CopyStream(old, output);
					result = true;

				}
				catch
				{
				}
				finally
				{
					// Closing errors are ignored so they cannot replace the result already
					// decided.
					try
					{
						if (old != null)
							old.Close();
					}
					catch
					{
					}
				}

				return result;
			}
		}

        /// <summary>
        /// Uses the cache's own default format.
        /// </summary>
        public void ProcessCacheImagesRequest(bool downloadAll, string programID)
        {
            ProcessCacheImagesRequest(downloadAll, programID, _cache.CacheFormat);
        }

		public void ProcessCacheImagesRequest(bool downloadAll, string programID, string format)
		{
			// Lowercased so file names and the later wipe comparison use one spelling.
			format = format.ToLower();
			if (downloadAll)
			{
				if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
					_log.Log("Refreshing program cache...");
			}
			else
			{
				if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
					_log.Log("Fetching program #" + programID + " into cache...");
			}
			if (!Directory.Exists(_cache.CachePath))
			{
				Directory.CreateDirectory(_cache.CachePath);
			}

			// Starts with every cache file matching the format pattern. Each processed program
			// removes its own two files from this set, and whatever is left is deleted only on a
			// full refresh.
			Dictionary<string, object> wipeFiles = new Dictionary<string, object>();
			string[] patterns = Directory.GetFiles(_cache.CachePath, "*." + format + "*");
		    foreach (string f in patterns)
			{
				wipeFiles[f] = null;
			}

			List<XmlNode> roots = new List<XmlNode>();
			// Branding is on unless the property is exactly "false".
			bool branded = (Configuration.GetProperty("cache.branded", "true") == "false") ? false : true;
			// A null id fetches all programs from the cache source; otherwise only the one program
			// is processed.
			if (programID == null)
				roots = _cache.GetPrograms(format, branded);
			else
			{
				roots = new List<XmlNode>();
				roots.Add(_cache.GetProgram(programID, format, branded));
			}
			if (_log != null && _log.CheckLevel(Logging.Level.Info))
				_log.Log("Processing " + roots.Count + " programs into cache...");
			// Returning here skips the wipe as well, so an empty program list deletes nothing even
			// on a full refresh.
			if (roots.Count == 0)
				return;
			foreach (XmlNode program in roots)
			{
				// Programs without an id are skipped, so their files stay in the wipe set.
				string pID = GetAttributeValue(program, "id");

				if (pID != null)
				{
					string filename = pID + "." + format;
					if (!IsPlainFileName(filename))
					{
						if (_log != null && _log.CheckLevel(Logging.Level.Warn))
							_log.Log("Skipping program with invalid id #" + pID);
						continue;
					}
					string local = _cache.CachePath + filename;
					string localxml = local + ".xml";

					XmlNode imgNode = program.SelectSingleNode("image");
					string img = null;
					if (imgNode != null)
					{
						img = imgNode.InnerText;
					}

					lock (_lock.Get(pID))
					{
						bool saveLocal = false;
						// For a blank image URL, the cached image is deleted but the XML copy is
						// neither rewritten nor wiped, because both names are removed from the
						// wipe set below.
						if (img == null || img.Trim().Length == 0)
						{
							if (File.Exists(local))
								File.Delete(local);
							saveLocal = false; // Explicit, but no need to save blank program
						}
						else
						{
							// The download is skipped when the saved XML already records the same
							// image URL.
							if (IsImageCached(localxml, img))
							{
								saveLocal = true;
							}
							else
							{
								if (_log != null && _log.CheckLevel(Logging.Level.Warn))
									_log.Log("Downloading image for program #" + pID);
								// A 404 also returns true, so the XML copy is saved with no image
								// file; RenderImage then returns false because the image file is
								// missing.
								saveLocal = DownloadImageToCache(img, local);
							}
							if (saveLocal)
							{
								// The XML is written only after the image succeeds, so a matching
								// XML copy means that URL was downloaded or answered 404.
								SaveXmlToCache(program, localxml);
							}
						}
						// Both names leave the wipe set even after a failed download, so a program
						// still listed never has its files wiped.
						wipeFiles.Remove(local);
						wipeFiles.Remove(localxml);
					}
				}
			}

			if (downloadAll)
			{
				foreach (string wipeFile in wipeFiles.Keys)
				{
					string wipeName = Path.GetFileName(wipeFile);
					// Takes the text after the first dot and drops ".xml". For example,
					// "123.pdf.xml" becomes "pdf", which matches and is deleted, while
					// "123.web.pdf" becomes "web.pdf" and "123.pdf.tmp" becomes "pdf.tmp", so both
					// are kept.
					string wipeFormat = wipeName.Substring(wipeName.IndexOf(".") + 1);
					wipeFormat = wipeFormat.Replace(".xml", "");
					if (wipeFormat == format)
					{
						if (File.Exists(wipeFile))
							File.Delete(wipeFile);
					}
				}
			}
		}

		/// <summary>
		/// Builds a confirmation for every program in a response and posts it to the rules engine,
		/// returning the engine's reply.
		/// </summary>
		public XmlDocument ConfirmAll(XmlDocument response)
		{
			XmlElement root = null;
			XmlDocument confirmation = new XmlDocument();
			confirmation.AppendChild(confirmation.CreateXmlDeclaration("1.0", "utf-8", null));

			XmlNodeList responses = response.GetElementsByTagName("response");
			// A response element anywhere in the document selects the single-transaction shape,
			// with one transactionID on the root.
			if (responses != null && responses.Count > 0)
			{
				root = confirmation.CreateElement("confirmation");
				string transactionID = XmlBinder.Eval(response, "/response/@transactionID");
                XmlAttribute tid = confirmation.CreateAttribute("transactionID");
				tid.Value = transactionID;
				root.Attributes.Append(tid);
				confirmation.AppendChild(root);

				XmlElement programs = confirmation.CreateElement("programs");
				root.AppendChild(programs);

				// Only programs under a /response root are confirmed here, each by its id.
				XmlNodeList nodes = response.SelectNodes("/response/programs/program");
				foreach (XmlNode node in nodes)
				{
					XmlElement program = confirmation.CreateElement("program");

					string pID = XmlBinder.Eval(node, "@id");
					XmlAttribute id = confirmation.CreateAttribute("id");
					program.Attributes.Append(id);
					id.Value = pID;

					programs.AppendChild(program);
				}
			}
			else
			{
				// Otherwise the batch shape is used: one confirmation element per program under
				// /responses, each carrying that program's own transactionID and id.
				root = confirmation.CreateElement("confirmations");
				confirmation.AppendChild(root);

				XmlNodeList nodes = response.SelectNodes("/responses/programs/program");
				foreach (XmlNode node in nodes)
				{
					XmlElement confirm = confirmation.CreateElement("confirmation");

					// Missing attributes are passed on as null values rather than skipped.
					string transID = node.Attributes["transactionID"] == null ? null : node.Attributes["transactionID"].Value;
					XmlAttribute id = confirmation.CreateAttribute("transactionID");
					id.Value = transID;
					confirm.Attributes.Append(id);

					string pID = node.Attributes["id"] == null ? null : node.Attributes["id"].Value;
					XmlAttribute prog = confirmation.CreateAttribute("programID");
					prog.Value = pID;
					confirm.Attributes.Append(prog);

					root.AppendChild(confirm);
				}
			}

			// Goes through the same filter and post path as requests; it has no request elements,
			// so no bridgeVersion is added.
			XmlDocument resp = SendRulesEngineRequestEx(confirmation);
			return resp;
		}

		/// <summary>
		/// Kept for callers that send and process in two steps; such callers must call
		/// ProcessRulesEngineResponse themselves.
		/// </summary>
		[Obsolete("Instead of SendRulesEngineRequest and ProcessRulesEngineResponse, use SendRequest.")]
		public XmlDocument SendRulesEngineRequest(XmlDocument request)
		{
			return SendRulesEngineRequestEx(request);
		}
		[Obsolete("Instead of SendRulesEngineRequest and ProcessRulesEngineResponse, use SendRequest.")]
		public void ProcessRulesEngineResponse(XmlDocument request, XmlDocument response)
		{
			ProcessRulesEngineResponse(request, response, _cache.CachePath, _rulesEngineURL);
		}
		[Obsolete("Instead of SendRulesEngineRequest and ProcessRulesEngineResponse, use SendRequest.")]
		public void ProcessRulesEngineResponse(XmlDocument request, XmlDocument response, string rootPath, string requestURL)
		{
			ProcessRulesEngineResponseEx(request, response, rootPath, requestURL);
		}

		/// <summary>
		/// Exceptions from the HTTP call or from parsing the reply as XML reach the caller.
		/// </summary>
		private XmlDocument SendRulesEngineRequestEx(XmlDocument request)
		{
			// FilterRequest returns a deep copy, so the caller's document keeps the removed fields
			// and the original codes.
			request = FilterRequest(request);

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyName myName = thisExe.GetName();

            // Searches by tag name at any depth, so both a single request root and the requests
            // inside a batch get the assembly version.
            XmlNodeList requests = request.GetElementsByTagName("request");
            foreach (XmlNode node in requests)
            {
                XmlAttribute attr = request.CreateAttribute("bridgeVersion");
                attr.Value = myName.Version.ToString();
                node.Attributes.Append(attr);
            }

			WebClient client = new WebClient();
			if (_webProxy != null)
			{
				client.Proxy = _webProxy;
			}
            // A null method lets WebClient use its default upload method, and the reply body must
            // be well-formed XML.
            string resp = client.UploadString(_rulesEngineURL, null, request.OuterXml);
            XmlDocument response = new XmlDocument();
            response.LoadXml(resp);
            return response;
		}

        /// <summary>
        /// Static and shared by every instance, so locks for one program id apply across all
        /// services in the process.
        /// </summary>
        public static LockProvider _lock = new LockProvider();

		private void ProcessRulesEngineResponseEx(XmlDocument request, XmlDocument response, string rootPath, string requestURL)
		{
            string originalRootPath = rootPath;
            char separator = Path.DirectorySeparatorChar;
            // Adds a trailing separator to the output root; for example, "C:\out" becomes
            // "C:\out\" before "Temp/" is appended.
            if (!originalRootPath.EndsWith(separator.ToString()))
            {
                rootPath = rootPath + Path.DirectorySeparatorChar;
            }
			if (!requestURL.EndsWith("/"))
			{
				requestURL += "/";
			}

			if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
				_log.Log(" - Raw request: " + request.OuterXml);

			// Assumes the request has a root element; its name picks the single or batch handling
			// below.
			XmlNode rootRequest = request.SelectSingleNode("/*");
			if (_log != null && _log.CheckLevel(Logging.Level.Info))
				_log.Log(" - Request type: \"" + rootRequest.LocalName + "\"");
			XmlNode rootResponse = response.SelectSingleNode("/*");

            bool concatenateOutput = this.Settings.ConcatenateOutput;

			if (rootRequest.LocalName == "request")
			{
				string source = XmlBinder.Eval(rootRequest, "@source");
				if (_log != null && _log.CheckLevel(Logging.Level.Info))
					_log.Log("  - Request source: \"" + source + "\"");
				// Output defaults to "inline", meaning base64 text in the response.
				string outputType = GetAttributeValue(rootRequest, "output");
				if (outputType == null)
				{
					outputType = "inline";
				}
				if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
					_log.Log(" - Request output: \"" + outputType + "\"");

				// Generate image
				XmlNodeList nodes = rootResponse.SelectNodes("programs/program");
				foreach (XmlNode program in nodes)
				{
					string format = GetProgramFormat(program);

					string outFilename = null;
					// outFilename is set only for file outputs; inline rendering leaves it null.
					Stream output = GetOutputStream(rootPath, outputType, format, ref outFilename);

					try
					{
						bool success = RenderImage(rootRequest, rootResponse, program, format, output);
						if (!success)
						{
							// Programs that fail to render are removed from the response; the
							// finally block still disposes their stream.
							program.ParentNode.RemoveChild(program);
							continue;
						}

						XmlNode image = program.SelectSingleNode("image");
						bool newNode = false;
						if (image == null)
						{
							newNode = true;
							// Reuses an existing image node, whose embedded text RenderImage
							// already cleared, or adds a new one.
							image = response.CreateElement("image");
						}
						SetImageNode(rootPath, outputType, outFilename, output, image);

						if (newNode)
							program.AppendChild(image);
					}
					finally
					{
						if (output != null)
							output.Dispose();
					}
				}
			}
			else if (rootRequest.LocalName == "requests")
			{
                Stream output = null;
                string outFilename = null;
                List<string> tempFiles = new List<string>();
			    string outputType = "inline";

			    try
			    {
			        XmlNodeList subrequests = rootRequest.SelectNodes("request");
			        int requestIndex = 0;
			        foreach (XmlNode subrequest in subrequests)
			        {
			            string source = XmlBinder.Eval(subrequest, "@source");
			            if (_log != null && _log.CheckLevel(Logging.Level.Info))
			                _log.Log("  - Request source: \"" + source + "\"");
			            // Each subrequest sets outputType, so the combined PDF at the end uses the
			            // output type of the last subrequest.
			            outputType = GetAttributeValue(subrequest, "output");
			            if (outputType == null)
			            {
			                outputType = "inline";
			            }
			            if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
			                _log.Log(" - Request output: \"" + outputType + "\"");

			            // Generate image
			            XmlNodeList nodes = rootResponse.SelectNodes(string.Format("programs/program[@requestIndex='{0}']", requestIndex));
			            foreach (XmlNode program in nodes)
			            {
			                string format = GetProgramFormat(program);

			                string filename = null;
			                Stream currentOutput = GetOutputStream(rootPath, outputType, format, ref filename);

			                try
			                {
			                    if (!String.IsNullOrEmpty(filename))
			                    {
			                        // Every temporary file is recorded so that it can be deleted
			                        // once its content has been merged.
			                        tempFiles.Add(filename);
			                    }

			                    bool success = RenderImage(subrequest, rootResponse, program, format, currentOutput);
			                    if (!success)
			                    {
			                        program.ParentNode.RemoveChild(program);
			                        continue;
			                    }

			                    // Only PDFs are merged, and only when ConcatenateOutput is on;
			                    // other formats get their own image node as usual.
			                    if (concatenateOutput && format == "pdf")
			                    {
			                        if (output == null)
			                        {
			                            // The combined stream is created when the first PDF
			                            // succeeds, and it gets its own file name.
			                            output = GetOutputStream(rootPath, outputType, format, ref outFilename);
			                        }

			                        byte[] data = null;
			                        if (outputType == "inline")
			                        {
			                            data = ((MemoryStream) currentOutput).ToArray();
			                        }
			                        else
			                        {
			                            // The file stream is closed so its buffered bytes reach
			                            // disk before the file is read back.
			                            currentOutput.Close();
			                            string tempFile = rootPath + "Temp/" + filename;
			                            data = File.ReadAllBytes(tempFile);
			                        }

			                        // The format is "pdf" here, so the writer is a PDFWriter; it
			                        // is used only to append pages to the combined output.
			                        PDFWriter pdfWriter = GetOverlayWriter(null, format) as PDFWriter;
			                        pdfWriter.Append(output, data);
			                    }
			                    else
			                    {
			                        XmlNode image = response.CreateElement("image");
			                        SetImageNode(rootPath, outputType, filename, currentOutput, image);

			                        program.AppendChild(image);
			                    }
			                }
			                finally
			                {
			                    if (currentOutput != null)
			                        currentOutput.Dispose();
			                }
			            }

			            requestIndex++;
			        }

			        if (concatenateOutput && output != null)
			        {
			            // The merged result is added as one image node on the response root, not
			            // under a program.
			            XmlNode image = response.CreateElement("image");
			            SetImageNode(rootPath, outputType, outFilename, output, image);

			            rootResponse.AppendChild(image);

			            try
			            {
			                // Cleanup failures are ignored; for inline output there are no files
			                // to delete.
			                CleanFiles(tempFiles, rootPath, outputType);
			            }
			            catch
			            {
			            }
			        }
			    }
			    catch
			    {
			    }
			    finally
			    {
			        if (output != null)
			            output.Dispose();
			    }
			}

			// Remove unnecesary data from response
			CleanResponse(response.SelectSingleNode("/*"));
			if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
				_log.Log(" - Cleaned response");
		}

        /// <summary>
        /// Deletes the per-program temporary files after merging; inline output writes no files.
        /// </summary>
        private void CleanFiles(IEnumerable<string> files, string rootPath, string outputType)
        {
            if (outputType == "inline")
                return;

            foreach (string f in files)
            {
                string tempFile = rootPath + "Temp/" + f;
                DirectoryInfo dir = Directory.GetParent(tempFile);
                File.Delete(dir.FullName + "\\" + f);
            }
        }

        /// <summary>
        /// Inline output puts the bytes in as base64, "local" puts in the bare file name, and any
        /// other type gives the full path. For example, rootPath "C:\out\" and "a.pdf" give
        /// "C:\out\Temp\a.pdf".
        /// </summary>
        private void SetImageNode(string rootPath, string outputType, string outFilename, Stream output, XmlNode image)
        {
            if (outputType == "inline")
            {
                byte[] data = ((MemoryStream)output).ToArray();
                string base64 = Convert.ToBase64String(data);
                image.InnerText = base64;
            }
            else if (outputType == "local")
            {
                image.InnerText = outFilename;
            }
            else
            {
                string tempFile = rootPath + "Temp/" + outFilename;
                DirectoryInfo dir = Directory.GetParent(tempFile);
                image.InnerText = dir.FullName + "\\" + outFilename;
            }
        }

	    /// <summary>
	    /// Inline output gets a MemoryStream; every other type writes a buffered file under the
	    /// root's Temp folder, creating the folder if needed.
	    /// </summary>
	    private Stream GetOutputStream(string rootPath, string outputType, string format, ref string outFilename)
	    {
	        Stream output = null;
	        if (outputType == "inline")
	        {
	            output = new MemoryStream();
	        }
	        else
	        {
	            // A new GUID per output keeps concurrent renders from writing to the same file.
	            outFilename = Guid.NewGuid().ToString() + "." + format.ToLower();
	            string tempFile = rootPath + "Temp/" + outFilename;
	            DirectoryInfo dir = Directory.GetParent(tempFile);
	            if (!dir.Exists)
	            {
	                dir.Create();
	            }
	            output = new BufferedStream(File.Open(tempFile, FileMode.OpenOrCreate));
	        }
            
	        return output;
	    }

		/// <summary>
		/// Maps the program's type code to a format, with "P" as the default. Codes not listed keep
		/// "pcl", and matching ignores case, so "w" selects WebFormat, or "web.html" when that is
		/// null.
		/// </summary>
		private string GetProgramFormat(XmlNode program)
		{
			string format = "pcl";
			string type = "P"; // default
			XmlAttribute attrType = program.Attributes["type"];
			if (attrType != null)
			{
				type = attrType.Value;
			}
			switch (type.ToUpper())
			{
				case "P":
					format = _cache.PrintFormat;
					break;
				case "W":
					format = _cache.WebFormat;
					if (format == null)
						format = "web.html";
					break;
				case "E":
					format = "email.html";
					break;
				case "T":
					format = "txt";
					break;
			}
			return format;
		}

		/// <summary>
		/// A program may be null, as in the PDF merge; reason-based hiding then does not apply.
		/// </summary>
		private OverlayWriter GetOverlayWriter(XmlNode program, string format)
		{
			OverlayWriter writer = null;
			string reason = null;

			if (program != null)
			{
				XmlNode paid = program.SelectSingleNode("paid");
				if (paid != null)
				{
					XmlAttribute pReason = paid.Attributes["reason"];
					if (pReason != null)
						reason = pReason.Value;
				}
			}

		    bool hideName = this.Settings.HideName;
            // A paid reason containing "medguide" hides the name unless PrintNameOnMedGuide is
            // set.
            if (!Settings.PrintNameOnMedGuide && !String.IsNullOrEmpty(reason) && reason.IndexOf("medguide", StringComparison.OrdinalIgnoreCase) >= 0)
                hideName = true;
			bool hideRxNumber = Settings.HideRxNumber;
			// A reason containing "patienteducation" always hides the Rx number, whatever the
			// setting says.
			if (!String.IsNullOrEmpty(reason) && reason.IndexOf("patienteducation", StringComparison.OrdinalIgnoreCase) >= 0)
				hideRxNumber = true;

			// Formats not listed return null, which makes RenderImage copy the image unchanged.
			switch (format.ToLower())
			{
				case "pcl":
				case "300.pcl":
				case "s.pcl":
				case "s.300.pcl":
					writer = new PCLWriter(this.Settings.PrintPhone.ToString(), hideName, hideRxNumber, Settings.HideDate);
					break;
				case "html":
				case "web.html":
				case "email.html":
					writer = new HTMLWriter(this.Settings.PrintPhone.ToString(), hideName, hideRxNumber, Settings.HideDate);
					break;
				case "pdf":
				case "web.pdf":
					writer = new PDFWriter(this.Settings.PrintPhone.ToString(), hideName, hideRxNumber, Settings.HideDate);
					break;
				case "txt":
					writer = new TEXTWriter();
					break;
				case "jpg":
					writer = new JPEGWriter(this.Settings.PrintPhone.ToString(), hideName, hideRxNumber, Settings.HideDate);
					break;
			}
			return writer;
		}

		/// <summary>
		/// False when the XML copy is missing or cannot be parsed; otherwise compares the stored
		/// image text with the remote URL.
		/// </summary>
		private bool IsImageCached(string cache, string remote)
		{
			if (!File.Exists(cache))
			{
				return false;
			}

			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(cache);
			}
			catch
			{
				return false;
			}

			return XmlBinder.Eval(doc, "/*/image") == remote;
		}

		/// <summary>
		/// Downloads to a ".tmp" file and moves it into place only when it is complete. A 404
		/// counts as success with no file; any other status throws inside the try and ends as
		/// false.
		/// </summary>
		private bool DownloadImageToCache(string remote, string local)
		{
			Stream resp = null;
			Stream file = null;
			// Create a temporary download
			string local2 = local + ".tmp";
			bool success = false;
			try
			{
				// The old image is removed first, so a failed download leaves no stale image
				// behind.
				if (File.Exists(local))
					File.Delete(local);
				if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
					_log.Log("  - Opening connection to \"" + remote + "\"...");
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(remote);
				request.Method = "GET";
                request.ContentLength = 0;
                request.Timeout = 60000;
                if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
                    _log.Log("  - Timout: " + 60 + " seconds");
				HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();
				HttpStatusCode code = httpResponse.StatusCode;
				if (code == HttpStatusCode.OK)
				{
					if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
						_log.Log("  - Reading response...");
					resp = httpResponse.GetResponseStream();
					file = new BufferedStream(File.OpenWrite(local2));
					OverlayWriter.CopyStream(resp, file);
					// The file is closed before the move so the whole download is written first.
					file.Close();
					File.Move(local2, local);
					success = true;
				}
				else if (code == HttpStatusCode.NotFound)
				{
					if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
						_log.Log("  - File not found (404)...");
					success = true;
				}
				else
				{
					throw new IOException("Status code " + code + " received");
				}
			}
			catch (Exception ex)
			{
				if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
					_log.Log("  - File download error: " + ex.Message);
			}
			finally
			{
				try
				{
					if (resp != null)
						resp.Close();
				}
				catch
				{
				}
				try
				{
					if (file != null)
						file.Close();
				}
				catch
				{
				}
				try
				{
					// On failure, any final or partial file is removed so the cache does not keep
					// a half image.
					if (!success && local != null && File.Exists(local))
						File.Delete(local);
				}
				catch
				{
				}
				try
				{
					if (!success && local2 != null && File.Exists(local2))
						File.Delete(local2);
				}
				catch
				{
				}
			}
			return success;
		}

		/// <summary>
		/// Save errors are ignored; the XML copy is then missing, so IsImageCached returns false
		/// and the image is downloaded again on the next pass.
		/// </summary>
		private void SaveXmlToCache(XmlNode node, string local)
		{
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlNode program = doc.ImportNode(node, true);
			doc.AppendChild(program);
			try
			{
				doc.Save(local);
			}
			catch
			{
			}
		}

		private XmlDocument FilterRequest(XmlDocument original)
		{
			// Works on a deep copy so the caller's request is left unchanged.
			XmlDocument xDoc = (XmlDocument)original.CloneNode(true);
		    XmlNodeList lst = null;
			XmlNode root = xDoc.SelectSingleNode("/*");
			if (root != null)
			{
                // Joins the chosen paths into one XPath union relative to the root; for example,
                // the first-name and Rx-number settings give "patient/firstName|rxNumber".
                StringBuilder filterBuilder = new StringBuilder();
                if (Settings.FilterFirstName)
                {
                    if (filterBuilder.Length > 0)
                        filterBuilder.Append("|");
                    filterBuilder.Append("patient/firstName");
                }
                if (Settings.FilterLastName)
                {
                    if (filterBuilder.Length > 0)
                        filterBuilder.Append("|");
                    filterBuilder.Append("patient/lastName");
                }
                if (Settings.FilterName)
                {
                    if (filterBuilder.Length > 0)
                        filterBuilder.Append("|");
                    filterBuilder.Append("patient/name");
                }
                if (Settings.FilterRxNumber)
                {
                    if (filterBuilder.Length > 0)
                        filterBuilder.Append("|");
                    filterBuilder.Append("rxNumber");
                }
                if (Settings.FilterPaths.Length > 0)
                {
                    if (filterBuilder.Length > 0)
                        filterBuilder.Append("|");
                    // FilterPaths is appended as written, so it must be a valid XPath union
                    // relative to the request root.
                    filterBuilder.Append(Settings.FilterPaths);
                }

                if (filterBuilder.Length > 0)
                {
                    // Remove sensitive data from request
                    lst = root.SelectNodes(filterBuilder.ToString());
                    foreach (XmlNode node in lst)
                    {
                        node.ParentNode.RemoveChild(node);
                    }
                }

				// Hide ages over 89
				lst = root.SelectNodes("patient/age");
				foreach (XmlNode node in lst)
				{
					int age;
					if (int.TryParse(node.InnerText, out age))
					{
						if (age > 89 && age < 110)
							node.InnerText = "90";
						if (age >= 110)
							node.InnerText = "";
						if (age < 0)
							node.InnerText = "";
					}
				}

				// The same code always gives the same digest, so records can still be matched
				// without the raw value.
				if (Settings.EncryptPatientCode)
				{
					lst = root.SelectNodes("patient/code");
					foreach (XmlNode node in lst)
					{
						node.InnerText = EncryptValue(node.InnerText);
					}
				}
			}
			return xDoc;
		}

		private void CleanResponse(XmlNode root)
		{
			if (root != null)
			{
				// These program fields are always removed, and CleanPaths adds more as a raw XPath
				// union.
				string query = "programs/program/cardHolderID|programs/program/injection1|programs/program/injection2|programs/program/injection3|programs/program/injection4|programs/program/injection5";
                if (Settings.CleanPaths.Length > 0)
                {
                    query += "|";
                    query += Settings.CleanPaths;
                }

				// Remove certain fields from program
				XmlNodeList lst = root.SelectNodes(query);
				foreach (XmlNode node in lst)
				{
					node.ParentNode.RemoveChild(node);
				}
			}
		}

		/// <summary>
		/// Returns the SHA-256 digest of the UTF-8 bytes as 64 lowercase hex characters; if hashing
		/// throws, the original value is returned unchanged.
		/// </summary>
		private string EncryptValue(string value)
		{
			try
			{
				byte[] bytes = UTF8Encoding.UTF8.GetBytes(value);

				SHA256Managed shaProvider = new SHA256Managed();
				byte[] hash = shaProvider.ComputeHash(bytes);
				StringBuilder sb = new StringBuilder(hash.Length * 2);
				foreach (byte b in hash)
				{
					sb.AppendFormat("{0:x2}", b);
				}
				return sb.ToString(); // string representing the byte array
			}
			catch (Exception e)
			{
				if (_log != null && _log.CheckLevel(Logging.Level.Verbose))
					_log.Log("BRIDGE", " - WARNING: Failed to encrypt value", e);
			}
			return value;
		}

		/// <summary>
		/// For example, "123.pdf" passes, while "12/3.pdf" or an empty name fails.
		/// </summary>
		private static bool IsPlainFileName(string name)
		{
			return !String.IsNullOrEmpty(name)
				&& name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
				&& name.IndexOf(Path.DirectorySeparatorChar) < 0
				&& name.IndexOf(Path.AltDirectorySeparatorChar) < 0
				&& name.IndexOf(Path.VolumeSeparatorChar) < 0;
		}

		/// <summary>
		/// Returns null for a missing attribute, which callers use to tell it apart from an empty
		/// value.
		/// </summary>
		private string GetAttributeValue(XmlNode node, string key)
		{
			XmlAttribute attr = node.Attributes[key];
			if (attr == null)
			{
				return null;
			}
			return attr.Value;
		}
	}
}
