/*
 * Gives DocumentReference its content entries, creation text, description and master identifier;
 * each Content wraps one Attachment.
 */
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects
{
    public partial class DocumentReference
    {
        public List<Content> content { get; set; }
        /// <summary>
        /// A string, while Attachment.creation is a DateTime.
        /// </summary>
        public string created { get; set; }
        public string description { get; set; }
        public Identifier masterIdentifier { get; set; }

        public partial class Content
        {
            public Attachment attachment { get; set; }
        }
    }
}
