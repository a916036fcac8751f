/*
 * Converts macro-related business objects into DTOs for the API, with one Map overload per source
 * type. Nested members such as providers, persons, addresses, genders and races are converted with
 * the Map<T>() extension into DTO types that also have overloads here. Map(ListMacro) assembles
 * the full macro definition, including its diagnoses and its procedures split into SPs and SOs,
 * and decides whether the macro needs backend processing. Dates are rendered as text with the
 * "M/d/yyyy" pattern.
 */
using AppService.Core.Models.Macros;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.FND.Macros
{
    /// <summary>
    /// Mapping macros onto models for transfer over the API
    /// </summary>
    public class MacroMapper :
        ITypeMapper<Visit, MacroVisitDto>,
        ITypeMapper<Patient, MacroPatientDto>,
        ITypeMapper<ListMacro, MacroDefinitionDto>,
        ITypeMapper<Person, MacroPersonDto>,
        ITypeMapper<Provider, MacroProviderDto>,
        ITypeMapper<ListServiceSite, MacroServiceSiteDto>,
        ITypeMapper<Address, MacroAddressDto>,
        ITypeMapper<PersistentMacroText, PersistentMacroTextDto>,
        ITypeMapper<ListMacroDiagnosis, MacroAddDxDto>,
        ITypeMapper<ListMacroProcedure, MacroAddProceduresDto>,
        ITypeMapper<ListGender, MacroGenderDto>,
        ITypeMapper<RelPersonRaceRelation, MacroRaceDto>
    {
        /// <inheritdoc />
        public MacroAddProceduresDto Map(ListMacroProcedure source)
        {
            // Uids are sent as strings; code and description come from the linked procedure, so
            // Procedure must be loaded.
            return new MacroAddProceduresDto
            {
                Id = source.MacroProcedureUid.ToString(),
                ProcedureId = source.ProcedureUid.ToString(),
                Code = source.Procedure.Code,
                CodeDescription = source.Procedure.ShortDescription,
            };
        }

        /// <inheritdoc />
        public MacroAddDxDto Map(ListMacroDiagnosis source)
        {
            return new MacroAddDxDto
            {
                Id = source.MacroDiagnosisUid.ToString(),
                CodeDescription = source.CodeDescription,
                Code10 = source.Code10,
                LexicalCode = source.LexicalCode
            };
        }

        /// <inheritdoc />
        public MacroVisitDto Map(Visit source)
        {
            // "M/d/yyyy" drops leading zeros on month and day, and the "/" in a .NET custom format
            // is replaced by the current culture's date separator.
            return new MacroVisitDto
            {
                VisitActionItem = source.VisitActionItem,
                Provider = source.Provider.Map<MacroProviderDto>(),
                RenderingProvider = source.RenderingProvider.Map<MacroProviderDto>(),
                ServiceSite = source.ServiceSite.Map<MacroServiceSiteDto>(),
                VisitDate = source.VisitDate.ToString("M/d/yyyy")
            };
        }

        /// <inheritdoc />
        public MacroPatientDto Map(Patient source)
        {
            return new MacroPatientDto
            {
                PatientStory = source.PatientStory,
                MedicalRecordNumber = source.MedicalRecordNumber,
                ExternalId = source.ExternalID,
                Person = source.Person.Map<MacroPersonDto>(),
                Provider = source.Provider.Map<MacroProviderDto>(),
            };
        }

        /// <summary>
        /// Maps the global macro def => dto
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public MacroDefinitionDto Map(ListMacro source)
        {
            // SelectionIds holds only the macro's own id, while TransientUXId is a new Guid on
            // every call, so mapping the same macro twice gives different values; IsEnabled
            // inverts Inactive and IsUserDefined is true for any nonzero UserDefined.
            var dto = new MacroDefinitionDto
            {
                DataContext = source.DataContext,
                DataPropertyPath = source.DataPropertyPath,
                DataSource = source.DataSource,
                Id = source.MacroUid.ToString(),
                SelectionIds = new List<string>
            {
              source.MacroUid.ToString()
            },
                TransientUXId = Guid.NewGuid().ToString(),
                IsEnabled = !source.Inactive,
                SupportedEditors = source.RelMacroTextEditorMacro.Select((x) => x.Editor.Name).ToList(),
                Name = source.Name,
                Description = source.Description,
                IsUserDefined = source.UserDefined != 0,
                MacroGroup = new MacroGroupDto()
                {
                    MacroGroupId = source.MacroGroupUid.ToString(),
                    Name = source.MacroGroup.Name
                },
                Text = source.Text,
                AddDxs = source.ListMacroDiagnosisMacro.Select((x) => x.Map<MacroAddDxDto>()).ToList(),
                AddSPs = source.ListMacroProcedureMacro.Where((x) => x.IsPerformed).Select((x) => x.Map<MacroAddProceduresDto>()).ToList(),
                AddSOs = source.ListMacroProcedureMacro.Where((x) => !x.IsPerformed).Select((x) => x.Map<MacroAddProceduresDto>()).ToList(),
                Goal = source.Goal,
                PreProcessAQN = source.PreProcessAQN,
                ActionAQN = source.ActionAQN,
                IsPatientRequired = source.PatientRequired,
                IsVisitRequired = source.VisitRequired
            };

            // Backend processing is needed when the macro adds diagnoses or procedures, has a
            // non-empty goal, or is named "rx": a text-only macro with no goal named "Rx" gives
            // true, while the same macro named "Notes" gives false.
            if (dto.AddDxs.Any() ||
                dto.AddSPs.Any() ||
                dto.AddSOs.Any() ||
                !string.IsNullOrEmpty(dto.Goal) ||
                DoesMacroSupportBackendProcessing(source)
                )
            {
                dto.RequiresBackendProcessing = true;
            }
            else
            {
                dto.RequiresBackendProcessing = false;
            }

            return dto;
        }

        /// <inheritdoc />
        public MacroPersonDto Map(Person source)
        {
            // Birthdate uses the same "M/d/yyyy" pattern as the visit date; address, gender and
            // race are mapped through their own overloads.
            return new MacroPersonDto
            {
                Birthdate = source.Birthdate.ToString("M/d/yyyy"),
                FirstName = source.FirstName,
                FullName = source.FullName,
                FullNameFormal = source.FullNameFormal,
                LastName = source.LastName,
                Name = source.Name,
                Address1 = source.Address1.Map<MacroAddressDto>(),
                Gender = source.Gender.Map<MacroGenderDto>(),
                Age = source.Age,
                Race = source.RelPersonRacePerson.Map<MacroRaceDto>()
            };
        }

        /// <inheritdoc />
        public MacroProviderDto Map(Provider source)
        {
            return new MacroProviderDto
            {
                Person = source.Person.Map<MacroPersonDto>()
            };
        }

        /// <inheritdoc />
        public MacroServiceSiteDto Map(ListServiceSite source)
        {
            return new MacroServiceSiteDto
            {
                Name = source.Name
            };
        }

        /// <inheritdoc />
        public MacroAddressDto Map(Address source)
        {
            return new MacroAddressDto
            {
                FullAddress = source.FullAddress,
                FullAddressSingleLine = source.FullAddressSingleLine
            };
        }

        /// <inheritdoc />
        public PersistentMacroTextDto Map(PersistentMacroText source)
        {
            return new PersistentMacroTextDto
            {
                EditorContext = source.EditorContext,
                PatientId = source.PatientUid,
                ProviderId = source.UserUid,
                Text = source.TextData
            };
        }

        /// <inheritdoc />
        public MacroGenderDto Map(ListGender source)
        {
            // ToLower uses the current culture, so the casing result can depend on the server's
            // locale.
            return new MacroGenderDto
            {
                Name = source.Name.ToLower()
            };
        }

        /// <inheritdoc />
        public MacroRaceDto Map(RelPersonRaceRelation source)
        {
            // Two placeholder race names are dropped, and the rest are ordered by DisplayOrder and
            // joined with ", ": entries "B" (order 2), "A" (order 1) and a placeholder give "A,
            // B"; if every entry is dropped, the name is an empty string.
            return new MacroRaceDto
            {
                Name = string.Join(", ",
                    source
                        .Where(x => x.Race.Name != "Declined to specify" && x.Race.Name != "Not Provided")
                        .OrderBy(x => x.DisplayOrder)
                        .Select(x => x.Race.Name))
            };
        }

        /// <summary>
        /// Checks if the macro should have the code run backend
        /// </summary>
        /// <param name="macro"></param>
        /// <returns></returns>
        private bool DoesMacroSupportBackendProcessing(ListMacro macro)
        {
            // Exact name match, ignoring case under the current culture: "RX" matches, but "rx2"
            // does not.
            return macro.Name.Equals("rx", StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
