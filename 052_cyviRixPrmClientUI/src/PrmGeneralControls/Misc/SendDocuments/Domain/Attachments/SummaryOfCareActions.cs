using cyviRix.Framework.Setting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.SummarizationDocument;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.SummarizationDocument.Validate;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.XMLSchemaValidation;
using cyviRix.Prm.PluginProvider.Constant;
using cyviRix.Prm.PluginProvider.ValueObject.Misc;
using Neo.Core;
using FrameworkBO.FNC;
using cyviRix.Prm.PluginProvider.ValueObject.Misc.SummarizationEngine;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments
{
}
