// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

using System;
using System.Collections.Generic;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.EPA;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Models.FND.Allergies;
using AppService.Core.Models.FND.Documents;
using AppService.Core.Models.FND.FndVisitDiagnosis;
using AppService.Core.Models.FND.History;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Filter;
using AppService.Core.Models.Fnd.Attachments;
using AppService.Core.Models.HomeDashboard;
using AppService.Core.Models.Macros;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Medication.Epa;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using AppService.Core.Models.PromoteInterop;
using AppService.Core.Models.Providers;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Frameworks.Validation;
using Newtonsoft.Json.Linq;

namespace AppService.Core.Services.Users
{
    public partial interface IDelegateSecurityService
    {
        bool CanCreatePrescriptionAsEmrProvider(global::cyviRix.Prm.BusinessObject.Provider provider);
    }

    public partial interface ITemplateGenerator
    {
        string GenerateHtmlFromTemplate(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid visitId, Guid formattingTemplateId);
        byte[] GeneratePdfFromTemplateWithErrorLogging(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid visitId, Guid templateId, string username, string errorReportNoteToSave);
        byte[] GeneratePdfFromTemplateWithErrorLogging(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid[] facilityPortalVisits, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, string networkParameters);
        byte[] GeneratePdfFromTemplateWithErrorLogging(global::cyviRix.Framework.Interfaces.IDBContext dBContext, Guid visitId, Guid templateId, string username, string facilityPortalErrorReportNoteToSave, DocumentSaveSettings saveSettings, string networkParameters);
    }
}
