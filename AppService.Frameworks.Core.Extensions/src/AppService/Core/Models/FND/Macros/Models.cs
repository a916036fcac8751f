/*
 * Shapes for the note's macros. They cover a macro's definition with its group and data settings,
 * and the diagnoses and procedures it adds. They also cover the nested patient, person, provider
 * and visit objects, which hold display values as strings, and the requests and results for
 * getting, executing, deleting and persisting macros.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.Macros
{
    /// <summary>The text a macro gives, and whether the note processes it as macro text or inserts it as it is.</summary>
    public partial class MacroActionValueDto
    {
        /// <summary>
        /// Uses the enum nested in the core MacroActionValueDto; this class shares that name but
        /// does not derive from it.
        /// </summary>
        public global::AppService.Core.Models.Macros.MacroActionValueDto.Actions Action { get; set; }
        public string Value { get; set; }
    }

    public partial class MacroAddDxDto
    {
        public string Code10 { get; set; }
        public string CodeDescription { get; set; }
        /// <summary>
        /// Ids are strings rather than Guids here, as in the other macro shapes except
        /// MacroDeleteResultDto and PersistentMacroTextDto.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Not nullable here, so a missing lexical code reads as zero.
        /// </summary>
        public long LexicalCode { get; set; }
    }

    public partial class MacroAddProceduresDto
    {
        public string Code { get; set; }
        public string CodeDescription { get; set; }
        public string Id { get; set; }
        public string ProcedureId { get; set; }
    }

    public partial class MacroAddressDto
    {
        public string FullAddress { get; set; }
        public string FullAddressSingleLine { get; set; }
    }

    public partial class MacroDefinitionDto
    {
        public List<MacroAddDxDto> AddDxs { get; set; }
        /// <summary>
        /// Both procedure lists use MacroAddProceduresDto; AddSOs and AddSPs follow the ordered
        /// (SO) and performed (SP) split of visit procedures.
        /// </summary>
        public List<MacroAddProceduresDto> AddSOs { get; set; }
        public List<MacroAddProceduresDto> AddSPs { get; set; }
        /// <summary>
        /// DataContext and DataSource take enums nested in ListMacroBase, and DataPropertyPath sits
        /// beside them as a plain string.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.ListMacroBase.DataContexts DataContext { get; set; }
        public string DataPropertyPath { get; set; }
        public global::cyviRix.Prm.BusinessObject.ListMacroBase.DataSources DataSource { get; set; }
        public string Description { get; set; }
        public string Goal { get; set; }
        public string Id { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsUserDefined { get; set; }
        public MacroGroupDto MacroGroup { get; set; }
        public string Name { get; set; }
        public bool RequiresBackendProcessing { get; set; }
        /// <summary>
        /// Has no initializer, like the three add lists, so each of them is null until it is set.
        /// </summary>
        public List<string> SupportedEditors { get; set; }
        public string Text { get; set; }
    }

    public partial class MacroDeleteResultDto
    {
        public bool IsDeleted { get; set; }
        public Guid MacroId { get; set; }
    }

    /// <summary>The macro execution result of the note screens, which also tells whether drug screening warned.</summary>
    public partial class MacroExecutionResultDto : global::AppService.Core.Models.Macros.MacroExecutionResultDto
    {
        /// <summary>
        /// This is the only member added here; everything else comes from the core result this
        /// class extends.
        /// </summary>
        public bool DrugScreenWarning { get; set; }
    }

    public partial class MacroGenderDto
    {
        public string Name { get; set; }
    }

    public partial class MacroGetDto
    {
        public string PatientId { get; set; }
        public string VisitId { get; set; }
    }

    public partial class MacroGroupDto
    {
        public string MacroGroupId { get; set; }
        public string Name { get; set; }
    }

    public partial class MacroPatientDto
    {
        public string ExternalId { get; set; }
        public string MedicalRecordNumber { get; set; }
        public string PatientStory { get; set; }
        public MacroPersonDto Person { get; set; }
        public MacroProviderDto Provider { get; set; }
    }

    public partial class MacroPersonDto
    {
        /// <summary>
        /// MacroAddressDto carries the address both as FullAddress and in a single-line form.
        /// </summary>
        public MacroAddressDto Address1 { get; set; }
        /// <summary>
        /// Age and Birthdate are strings, not a number and a date, so they are set as text.
        /// </summary>
        public string Age { get; set; }
        public string Birthdate { get; set; }
        public string FirstName { get; set; }
        public string FullName { get; set; }
        public string FullNameFormal { get; set; }
        public MacroGenderDto Gender { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public MacroRaceDto Race { get; set; }
    }

    public partial class MacroProviderDto
    {
        /// <summary>
        /// A provider is only a wrapped person, so its name fields are those of MacroPersonDto.
        /// </summary>
        public MacroPersonDto Person { get; set; }
    }

    public partial class MacroRaceDto
    {
        public string Name { get; set; }
    }

    public partial class MacroServiceSiteDto
    {
        public string Name { get; set; }
    }

    public partial class MacroVisitDto
    {
        public MacroProviderDto Provider { get; set; }
        /// <summary>
        /// Provider and RenderingProvider are separate objects of the same shape.
        /// </summary>
        public MacroProviderDto RenderingProvider { get; set; }
        public MacroServiceSiteDto ServiceSite { get; set; }
        public string VisitActionItem { get; set; }
        public string VisitDate { get; set; }
    }

    public partial class PersistentMacroTextDto
    {
        /// <summary>
        /// Unlike the macro request shapes with string ids, this one uses Guids, and it pairs Text
        /// with a patient, a provider and an editor context.
        /// </summary>
        public string EditorContext { get; set; }
        public Guid PatientId { get; set; }
        public Guid ProviderId { get; set; }
        public string Text { get; set; }
    }

    public partial class ProcessMacroActionParameters
    {
    }
}
