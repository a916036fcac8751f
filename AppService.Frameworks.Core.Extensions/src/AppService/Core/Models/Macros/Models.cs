/*
 * Data-transfer shapes for macros: definitions with their group, the diagnoses and procedures a
 * macro adds, execution results, and persisted macro text. It also holds the patient, person,
 * provider and visit views, plus the parameter properties that the builders in
 * MacroActionParameters.cs fill. MacroPatientDto and MacroVisitDto reach person data through
 * MacroProviderDto and MacroPersonDto, which nests address, gender and race. Dates and ages in
 * these views are plain strings. List properties are not initialized and stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Macros
{
    public partial class ActionValueParameters
    {
        public string MacroName { get; set; }
        /// <summary>
        /// Built through its Builder, this list starts empty. Constructed directly, it is null
        /// until set.
        /// </summary>
        public List<Guid> SelectionUids { get; set; }
    }

    public partial class InstanceType : Attribute
    {
    }

    public partial class MacroActionValueDto
    {
        /// <summary>What the note does with Value: process it as macro text or insert it as it is.</summary>
        public enum Actions
        {
            ProcessText,
            NonProcessText
        }

        /// <summary>
        /// Not initialized, so an unset action holds the enum's 0 value, ProcessText.
        /// </summary>
        public Actions Action { get; set; }
        public string Value { get; set; }
    }

    public partial class MacroAddDxDto
    {
        public string Code10 { get; set; }
        public string CodeDescription { get; set; }
        /// <summary>
        /// Id is a string rather than a Guid. LexicalCode is a non-nullable long that reads 0 when
        /// unset.
        /// </summary>
        public string Id { get; set; }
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
        public MacroDefinitionDto()
        {
        }

        public MacroDefinitionDto(MacroDefinitionDto macro)
        {
        }

        /// <summary>
        /// Id, the AQN strings and SelectionIds are all text, while the action parameter classes
        /// carry their ids as Guids. Converting between them needs parsing.
        /// </summary>
        public string ActionAQN { get; set; }
        public List<MacroAddDxDto> AddDxs { get; set; }
        /// <summary>
        /// AddSOs and AddSPs share MacroAddProceduresDto, so only the list an entry sits in tells
        /// the two kinds apart.
        /// </summary>
        public List<MacroAddProceduresDto> AddSOs { get; set; }
        public List<MacroAddProceduresDto> AddSPs { get; set; }
        public string DataPropertyPath { get; set; }
        public string Description { get; set; }
        public string Goal { get; set; }
        public string Id { get; set; }
        public bool IsEnabled { get; set; }
        /// <summary>
        /// IsPatientRequired and IsVisitRequired are only flags; nothing in this class checks them
        /// against a patient or visit.
        /// </summary>
        public bool IsPatientRequired { get; set; }
        public bool IsUserDefined { get; set; }
        public bool IsVisitRequired { get; set; }
        public MacroGroupDto MacroGroup { get; set; }
        public string Name { get; set; }
        public string PreProcessAQN { get; set; }
        public bool RequiresBackendProcessing { get; set; }
        public List<string> SelectionIds { get; set; }
        public List<string> SupportedEditors { get; set; }
        public string Text { get; set; }
        public string TransientUXId { get; set; }
    }

    public partial class MacroDeleteResultDto
    {
        public bool IsDeleted { get; set; }
        public Guid MacroId { get; set; }
    }

    public partial class MacroExecutionResultDto
    {
        /// <summary>
        /// Every message list is null until assigned, so check or create a list before adding to
        /// it.
        /// </summary>
        public List<string> DxsAddedMessages { get; set; }
        public List<string> Errors { get; set; }
        public List<string> GoalsAddedMessages { get; set; }
        public bool HasVaccineChanges { get; set; }
        public List<string> MedicationsAddedMessages { get; set; }
        public List<string> PreviouslyAddedMessages { get; set; }
        public List<string> SOsAddedMessages { get; set; }
        public List<string> SPsAddedMessages { get; set; }
        public bool ShouldRunDrugScreening { get; set; }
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
        /// <summary>
        /// MacroGroupId is a string here, while MacroGroupSecurityDto types its MacroGroupId as a
        /// Guid.
        /// </summary>
        public string MacroGroupId { get; set; }
        public string Name { get; set; }
    }

    public partial class MacroGroupUserSecurityDetails
    {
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
        public MacroAddressDto Address1 { get; set; }
        /// <summary>
        /// Age and Birthdate are held as preformatted strings, so date arithmetic needs parsing
        /// first.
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
        /// A provider is reached only through its Person, which is null until assigned.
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
        public MacroProviderDto RenderingProvider { get; set; }
        public MacroServiceSiteDto ServiceSite { get; set; }
        public string VisitActionItem { get; set; }
        public string VisitDate { get; set; }
    }

    public partial class PersistentMacroTextDto
    {
        public string EditorContext { get; set; }
        /// <summary>
        /// Both ids are non-nullable Guids and read Guid.Empty when unset.
        /// </summary>
        public Guid PatientId { get; set; }
        public Guid ProviderId { get; set; }
        public string Text { get; set; }
    }

    public partial class ProcessMacroActionParameters
    {
        /// <summary>
        /// All four single ids are non-nullable, so any the builder never set stay Guid.Empty.
        /// Unlike ActionValueParameters, VisitUid here cannot be null.
        /// </summary>
        public Guid DxUid { get; set; }
        public Guid PatientUid { get; set; }
        public List<Guid> SelectionUids { get; set; }
        public Guid UserUid { get; set; }
        public Guid VisitUid { get; set; }
    }
}
