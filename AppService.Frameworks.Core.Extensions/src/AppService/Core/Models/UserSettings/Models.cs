/*
 * Pairs a formatting template uid with a root object uid.
 */
using System;

namespace AppService.Core.Models.UserSettings
{
    public partial class FormattingTemplateIdentifier
    {
        public Guid FormattingTemplateUid { get; set; }
        public Guid RootObjectUid { get; set; }
    }
}
