/*
 * Renders pages of a PDF, RTF, DOC, DOCX or TIFF document to PNG on demand and keeps each rendered
 * page, keyed by page number and size. GetAttachmentDto serves a page from _convertedPages if it
 * is there. Otherwise it waits for a background task in _conversionTasks, or failing that converts
 * on the calling thread, and it stores a successful result. When asked, it then starts background
 * renders of up to two pages on each side of the requested one. Both dictionaries are concurrent
 * collections shared by every caller of the instance.
 */
using AppService.Core.Models.Attachments;
using AppService.DomainLayer.Common.Documents;
using FrameworkBO.MobileLogging;
using System;
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.Threading.Tasks;

namespace AppService.WebApi.Models.Attachments
{
    /// <summary>
    /// Enables preemptive conversion and caching of documents so that multiple
    /// requests for different pages of a document can be served faster while 
    /// in a single request and converts the whole document instead of a single page.
    /// </summary>
    public class CachedDocumentAttachment : CachedAttachment
    {
        /// <summary>
        /// Example: page 3 at height 800 and width 600 gives Page:3:Resolution:800x600; each
        /// instance holds a single document, so the document id is not part of the key.
        /// </summary>
        private const string PAGE_CACHE_KEY_FORMAT = "Page:{0}:Resolution:{1}x{2}";
        /// <summary>
        /// The number of pages on each side of the requested page that are rendered ahead.
        /// </summary>
        private const int REQUESTS_TO_PRERENDER = 2;

        private readonly ConcurrentDictionary<string, AttachmentDto> _convertedPages = new ConcurrentDictionary<string, AttachmentDto>();
        /// <summary>
        /// Holds background renders that no request has claimed yet; an entry is removed only when
        /// a request for that key waits on it.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<AttachmentDto>> _conversionTasks = new ConcurrentDictionary<string, Task<AttachmentDto>>();
        private readonly AttachmentContentsDto _attachmentContents;
        private readonly IDocumentConverterFactory _documentConverterFactory;
        private readonly IMobileLog _logger = MobileLogger.Current;

        public CachedDocumentAttachment(AttachmentContentsDto attachmentContents, 
            IDocumentConverterFactory converterFactory)
            : base(attachmentContents)
        {
            _documentConverterFactory = converterFactory;
            _attachmentContents = attachmentContents;
        }

        public override AttachmentDto GetAttachmentDto(AttachmentRequestSettings settings, bool enablePreemptiveConversion = false)
        {
            AttachmentDto attachment = null;

            string cacheKey = GetCacheKey(settings);
            if (_convertedPages.ContainsKey(cacheKey))
            {
                attachment = _convertedPages[cacheKey];
            }
            else
            {
                // A pending task is waited on and taken out of the dictionary, and its result is
                // then stored in _convertedPages below, like a fresh conversion.
                if (_conversionTasks.ContainsKey(cacheKey))
                {
                    // waiting for prerender task to finish
                    var conversionTask = _conversionTasks[cacheKey];
                    conversionTask.Wait();
                    _conversionTasks.TryRemove(cacheKey, out conversionTask);
                    attachment = conversionTask.Result;
                }
                else
                {
                    attachment = ConvertPage(settings);
                }

                // A failed conversion returns null and is not stored, so a later request tries
                // again.
                if (attachment != null)
                {
                    _convertedPages.AddOrUpdate(cacheKey, attachment, (s, dto) => attachment);
                }
            }


            if (enablePreemptiveConversion && attachment != null)
            {
                // Without a page count the forward loop has no room, so only earlier pages are
                // rendered ahead.
                RunPreemptiveConversion(settings, attachment.PageCount ?? 0);
            }

            return attachment;
        }

        public string OriginalDocumentExtension { get { return _attachmentContents.Extension; } }

        /// <summary>
        /// Builds a new DTO from the untouched source bytes on every call, with no page fields set.
        /// </summary>
        public AttachmentDto GetOriginalDocument()
        {
            return new AttachmentDto
            {
                FileName = _attachmentContents.FileName,
                Extension = _attachmentContents.Extension,
                Data = Convert.ToBase64String(_attachmentContents.Data)
            };
        }

        private AttachmentDto ConvertPage(AttachmentRequestSettings settings)
        {
            // Determine the document content type.
            DocumentConverterSourceTypes documentConverterSourceType = 0; //default

            // The suffix checks run in this order, and docx is not caught by the doc check because
            // docx does not end in doc; the type stays 0 when nothing matched, which throws below.
            if (_attachmentContents.Extension.EndsWith("pdf"))
            {
                documentConverterSourceType = DocumentConverterSourceTypes.Pdf;
            }
            else if (_attachmentContents.Extension.EndsWith("rtf"))
            {
                documentConverterSourceType = DocumentConverterSourceTypes.Rtf;
            }
            else if (_attachmentContents.Extension.EndsWith("doc"))
            {
                documentConverterSourceType = DocumentConverterSourceTypes.Doc;
            }
            else if (_attachmentContents.Extension.EndsWith("docx"))
            {
                documentConverterSourceType = DocumentConverterSourceTypes.Docx;
            }
            else if (_attachmentContents.Extension.EndsWith("tiff") || _attachmentContents.Extension.EndsWith("tif"))
            {
                documentConverterSourceType = DocumentConverterSourceTypes.Tif;
            }
            if (documentConverterSourceType == 0)
            {
                throw new Exception("Cannot determine type of source document with extension: " + _attachmentContents.Extension);
            }

            // Height and width are truncated to int, and the page is always rendered as PNG.
            var documentPageImage = _documentConverterFactory.GetConverter(documentConverterSourceType).ConvertPageToImage(_attachmentContents.Data, settings.AttachmentPageNumber, (int)settings.AttachmentHeight, (int)settings.AttachmentWidth, documentConverterSourceType, ImageFormat.Png);
            if (documentPageImage == null)
            {
                _logger.Debug($"Failed to convert attachment to image.  AttachmentUid: {settings.AttachmentUid} - AttachmentHeight: {settings.AttachmentHeight} - AttachmentWidth: {settings.AttachmentWidth} - AttachmentPageNumber: {settings.AttachmentPageNumber}");
                return null;
            }

            // The result describes one page: PNG data in Base64, plus the page number and total
            // page count that the converter reports.
            return new AttachmentDto
            {
                FileName = _attachmentContents.FileName,
                Extension = "png",
                Data = Convert.ToBase64String(documentPageImage.ImageBytes),
                IsMultiPageContent = documentPageImage.PageCount > 1,
                PageCount = documentPageImage.PageCount,
                PageNumber = documentPageImage.PageNumber
            };
        }

        private string GetCacheKey(AttachmentRequestSettings settings)
        {
            return string.Format(PAGE_CACHE_KEY_FORMAT, settings.AttachmentPageNumber, settings.AttachmentHeight, settings.AttachmentWidth);
        }

        private void RunPreemptiveConversion(AttachmentRequestSettings settings, int pageCount)
        {
            // Example: page 3 of 10 queues pages 4 and 5, then 2 and 1; page 10 of 10 queues only
            // 9 and 8; page 1 queues only 2 and 3.
            var i = settings.AttachmentPageNumber + 1;
            for (; i < pageCount + 1 && i <= settings.AttachmentPageNumber + REQUESTS_TO_PRERENDER; ++i)
            {
                RunAsyncConversion(i, settings);
            }

            i = settings.AttachmentPageNumber - 1;
            for (; i > 0 && i >= settings.AttachmentPageNumber - REQUESTS_TO_PRERENDER; --i)
            {
                RunAsyncConversion(i, settings);
            }
        }

        private void RunAsyncConversion(int newPage, AttachmentRequestSettings settings)
        {
            // The copy carries only the size, id and page, so the background render uses default
            // values for every other setting.
            var clonedSettings = new AttachmentRequestSettings
            {
                AttachmentHeight = settings.AttachmentHeight,
                AttachmentWidth = settings.AttachmentWidth,
                AttachmentUid = settings.AttachmentUid,
                AttachmentPageNumber = newPage
            };

            string newCacheKey = GetCacheKey(clonedSettings);

            // Pages already rendered or already queued are skipped; if another request queues the
            // same key between this check and the add, AddOrUpdate keeps that existing task.
            if (!_convertedPages.ContainsKey(newCacheKey) && !_conversionTasks.ContainsKey(newCacheKey))
            {
                var task = Task.Run(() => ConvertPage(clonedSettings));
                _conversionTasks.AddOrUpdate(newCacheKey, task, (s, task1) => task1);
            }
        }
    }
}
