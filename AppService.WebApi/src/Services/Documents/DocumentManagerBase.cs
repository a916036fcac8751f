/*
 * Serves a document, or one rendered page of it, through a shared cache and leaves loading and
 * auditing to subclasses. GetDocument looks up a CachedAttachment under the request's cache key.
 * On a miss it calls GetOriginalDocument and caches either the original as it is or a
 * CachedDocumentAttachment that renders pages on demand. On a hit it may return the original bytes
 * or swap a plain entry for a convertible one. Every path that returns a document, including a
 * null one, passes it to AuditDocument first.
 */
using AppService.Caching.InMemory;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;
using AppService.DomainLayer.Common.Documents;
using AppService.WebApi.Models;
using AppService.WebApi.Models.Attachments;
using System.Runtime.Caching;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using log4net;
using AppService.WebApi.Models.Documents;
using AppService.Core.Models.Attachments;
using AppService.Core.Services.Users;
using AppService.Core.Repositories.RealWorldTesting;
using cyviRix.Prm.BusinessObject;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Documents
{
    public abstract class DocumentManagerBase<T> where T : DocumentContext
    {
        private readonly IDralanoCache _dralanoCache;
        private readonly IDocumentConverterFactory _documentConverterFactory;
        private readonly IRWTGenericUsageMetricRepository _rwtGenericUsageMetricRepository;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly string[] _convertableExtensions = new[] { "pdf", "rtf", "doc", "docx", "tiff", "tif" };
        /// <summary>
        /// Computed once when the instance is built; because it is an absolute expiration, every
        /// entry this instance adds expires at the same moment, one hour after construction.
        /// </summary>
        private readonly DateTimeOffset _defaultDocCache = DateTime.UtcNow.Add(TimeSpan.FromHours(1));

        protected DocumentManagerBase(
            IDralanoCache dralanoCache
            , IDocumentConverterFactory documentConverterFactory
            , IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository
            , ICurrentUserContext currentUserContext)
        {
            _dralanoCache = dralanoCache;
            _documentConverterFactory = documentConverterFactory;            
            _rwtGenericUsageMetricRepository = rwtGenericUsageMetricRepository;
            _currentUserContext = currentUserContext;
        }

        protected CommandResult<AttachmentDto> GetDocument(T context, bool enablePreemptiveConversion = false)
        {
            var request = context.DocumentRequestSettings;
            // Without an explicit key the document id becomes the key, so all sizes and pages of
            // one document share a single cache entry.
            if (String.IsNullOrWhiteSpace(request.CacheKey))
            {
                request.CacheKey = request.DocumentUid.ToString();
            }

            var cachedAttachment = _dralanoCache.Get<CachedAttachment>(request.CacheKey);           

            AttachmentDto documentDto;
            if (cachedAttachment != null)
            {
                // With RetainPdfDocuments set, a cached PDF is served in its original form; the
                // exact type check means subclasses of CachedDocumentAttachment are not matched.
                if (cachedAttachment.GetType() == typeof(CachedDocumentAttachment)
                    && request.RetainPdfDocuments)
                {
                    if ((cachedAttachment as CachedDocumentAttachment)?.OriginalDocumentExtension?.ToLower().EndsWith("pdf") == true)
                    {
                        request.RetainOriginalFormat = true;
                    }
                }

                // Get cached conversion
                if (cachedAttachment.GetType() == typeof(CachedDocumentAttachment) && 
                    request.RetainOriginalFormat)
                {
                    // Requesting original, return cached native state
                    documentDto = (cachedAttachment as CachedDocumentAttachment)?.GetOriginalDocument();

					AuditDocument(context, documentDto);

					return documentDto;
                }

                // A plain CachedAttachment holds unconverted contents, cached earlier because the
                // original was requested or because the type is not convertible; a request for a
                // converted page rebuilds the raw contents from its Base64 data.
                if (cachedAttachment.GetType() == typeof(CachedAttachment) &&
                    !request.RetainOriginalFormat)
                {
                    // Requesting converted, and an already converted page
                    var cachedPage = cachedAttachment.GetAttachmentDto(request.GetAttachmentRequestSettings());
                    var dto = new AttachmentContentsDto
                    {
                        Data = Convert.FromBase64String(cachedPage.Data),
                        Extension = cachedPage.Extension,
                        FileName = cachedPage.FileName
                    };

                    // Unless the entry is a PDF that should be kept as it is, it is replaced by a
                    // convertible entry when the extension allows, or else by a fresh plain one;
                    // the old entry is removed before the new one is added.
                    if (!((dto.Extension?.ToLower().EndsWith("pdf") ?? false) && request.RetainPdfDocuments))
                    {
                        cachedAttachment = (ValidateAndConvert(dto) ?? new CachedAttachment(dto));
                        _dralanoCache.Remove(request.CacheKey);
                        _dralanoCache.Add(request.CacheKey, cachedAttachment, new CacheItemPolicy
                        {
                            AbsoluteExpiration = _defaultDocCache
                        });
                    }
                }
            }
            else
            {
                var commandResult1 = GetOriginalDocument(context);
                CommandResult<AttachmentDto> commandResult2;
                // When loading fails, ConvertIfFailure supplies a result of this return type, and
                // that result is returned without auditing.
                if (commandResult1.ConvertIfFailure<AttachmentDto>(out commandResult2))
                {
                    return commandResult2;
                }

                var documentContentsDto = commandResult1.Result;
                // When no document is found, the null is audited and returned.
                if (documentContentsDto == null)
                {
                    documentDto = null;

					AuditDocument(context, documentDto);

					return documentDto;
                }

                // RetainOriginalFormat is changed on the caller's settings object, so the caller
                // also sees the forced value afterwards.
                if ((documentContentsDto.Extension?.ToLower().EndsWith("pdf") ?? false) && request.RetainPdfDocuments)
                {
                    request.RetainOriginalFormat = true;
                }

                // Return no conversion (caller wants the document in original state)
                if (request.RetainOriginalFormat)
                {
                    cachedAttachment = new CachedAttachment(documentContentsDto);
                    _dralanoCache.Add(request.CacheKey, cachedAttachment, new CacheItemPolicy
                    {
                        AbsoluteExpiration = _defaultDocCache
                    });
                }
                else
                {
                    // Attempt to cache conversion or cache original document
                    cachedAttachment = ValidateAndConvert(documentContentsDto) ?? new CachedAttachment(documentContentsDto);
                    _dralanoCache.Add(request.CacheKey, cachedAttachment, new CacheItemPolicy
                    {
                        AbsoluteExpiration = _defaultDocCache
                    });
                }
            }

            // A plain entry returns its stored DTO; a convertible entry renders or fetches the
            // requested page, may queue neighbouring pages, and yields null when rendering fails.
            documentDto = cachedAttachment.GetAttachmentDto(request.GetAttachmentRequestSettings(), enablePreemptiveConversion);

			AuditDocument(context, documentDto);

			return documentDto;
        }

        private CachedDocumentAttachment ValidateAndConvert(AttachmentContentsDto documentContentsDto)
        {
            // The extension is lower-cased and matched by suffix, so pdf and .pdf both qualify and
            // a null or blank extension never does; no page is converted here, only when a page is
            // requested.
            var extension = documentContentsDto.Extension?.ToLower();
            var shouldConvert = _convertableExtensions.Any(x => !string.IsNullOrWhiteSpace(extension) && extension.EndsWith(x));

            if (!shouldConvert)
            {
                return null;
            }            

            return new CachedDocumentAttachment(documentContentsDto, _documentConverterFactory);
        }

        protected abstract void AuditDocument(T context, AttachmentDto document);

        protected abstract CommandResult<AttachmentContentsDto> GetOriginalDocument(T context);

        protected void UpdateViewDownloadTransmitUsageMetric(string metricSubType)
        {
            // Count the usage metric 
            if (((IsPatientPortalUser(_currentUserContext.CurrentUser) || IsFacilityPortalUser(_currentUserContext.CurrentUser))))
            {
                // Adds a count of 1 under the given subtype.
                _rwtGenericUsageMetricRepository.WriteRWTMetrics(UsageMetricConstants.RWT_View_Download_Transmit_Type, metricSubType, 1);
            }
        }

        private bool IsPatientPortalUser(CurrentUser curUser)
        {
            // A null user counts as neither kind.
            return (curUser != null && curUser.TokenType.HasFlag(TokenType.SP) );
        }

        private bool IsFacilityPortalUser(CurrentUser curUser)
        {
            return (curUser != null && curUser.TokenType.HasFlag(TokenType.SF));
        }

    }
}
