/*
 * Converts patient, visit, provider, macro-definition and related business objects into the flat
 * DTOs used for macro data. Each overload copies scalar fields, turns identifiers into strings and
 * formats dates. Nested objects go through the Map extension into other DTO types listed here, so
 * a visit brings in its providers, each provider's person, and that person's address, gender and
 * race. The macro-definition mapping also works out whether a macro needs backend processing.
 */
using System;
using System.Linq;
using AppService.Core.Models.FND.Macros;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FND
{
	/// <summary>
	/// One class implements every mapper interface, so one instance serves all of these
	/// conversions.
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
		/// <summary>
		/// Code and description are read through the Procedure navigation, so it must be loaded on
		/// the source.
		/// </summary>
		public MacroAddProceduresDto Map(ListMacroProcedure source) => new MacroAddProceduresDto
		{
			Id = source.MacroProcedureUid.ToString(),
			ProcedureId = source.ProcedureUid.ToString(),
			Code = source.Procedure.Code,
			CodeDescription = source.Procedure.ShortDescription
		};

		public MacroAddDxDto Map(ListMacroDiagnosis source) => new MacroAddDxDto
		{
			Id = source.MacroDiagnosisUid.ToString(),
			CodeDescription = source.CodeDescription,
			Code10 = source.Code10,
			LexicalCode = source.LexicalCode
		};

		/// <summary>
		/// The date format drops leading zeros and keeps a four-digit year.
		/// </summary>
		public MacroVisitDto Map(Visit source) => new MacroVisitDto
		{
			VisitActionItem = source.VisitActionItem,
			Provider = source.Provider.Map<MacroProviderDto>(),
			RenderingProvider = source.RenderingProvider.Map<MacroProviderDto>(),
			ServiceSite = source.ServiceSite.Map<MacroServiceSiteDto>(),
			VisitDate = source.VisitDate.ToString("M/d/yyyy")
		};

		public MacroPatientDto Map(Patient source) => new MacroPatientDto
		{
			PatientStory = source.PatientStory,
			MedicalRecordNumber = source.MedicalRecordNumber,
			ExternalId = source.ExternalID,
			Person = source.Person.Map<MacroPersonDto>(),
			Provider = source.Provider.Map<MacroProviderDto>()
		};

		/// <summary>
		/// Builds the definition DTO, then sets RequiresBackendProcessing from the lists and goal
		/// it has just filled.
		/// </summary>
		public MacroDefinitionDto Map(ListMacro source)
		{
			// IsEnabled is true only when Inactive equals false. Any nonzero UserDefined counts as
			// user-defined. Procedures split on IsPerformed: those equal to true go to AddSPs, and
			// every other value goes to AddSOs.
			var macro = new MacroDefinitionDto
			{
				DataContext = source.DataContext,
				DataPropertyPath = source.DataPropertyPath,
				DataSource = source.DataSource,
				Id = source.MacroUid.ToString(),
				IsEnabled = source.Inactive == false,
				SupportedEditors = source.RelMacroTextEditorMacro.Select(x => x.Editor.Name).ToList(),
				Name = source.Name,
				Description = source.Description,
				IsUserDefined = source.UserDefined != 0,
				MacroGroup = new MacroGroupDto
				{
					MacroGroupId = source.MacroGroupUid.ToString(),
					Name = source.MacroGroup.Name
				},
				Text = source.Text,
				AddDxs = source.ListMacroDiagnosisMacro.Select(x=> x.Map<MacroAddDxDto>()).ToList(),
				AddSPs = source.ListMacroProcedureMacro.Where(x=> x.IsPerformed == true).Select(x => x.Map<MacroAddProceduresDto>()).ToList(),
				AddSOs = source.ListMacroProcedureMacro.Where(x => x.IsPerformed != true).Select(x => x.Map<MacroAddProceduresDto>()).ToList(),
				Goal = source.Goal,
			};

			// Backend processing is needed when any diagnosis or procedure is attached, or the
			// goal is non-empty. A macro with only text gives false.
			if (macro.AddDxs.Count() > 0 || macro.AddSPs.Count() > 0 || macro.AddSOs.Count() > 0 ||
				!string.IsNullOrEmpty(macro.Goal))
			{
				macro.RequiresBackendProcessing = true;
			}
			else
			{
				macro.RequiresBackendProcessing = false;
			}

			return macro;
		}

		/// <summary>
		/// The birthdate uses the same M/d/yyyy format as the visit date.
		/// </summary>
		public MacroPersonDto Map(Person source) => new MacroPersonDto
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

		public MacroProviderDto Map(Provider source) => new MacroProviderDto
		{
			Person = source.Person.Map<MacroPersonDto>()
		};

		public MacroServiceSiteDto Map(ListServiceSite source) => new MacroServiceSiteDto
		{
			Name = source.Name
		};

		public MacroAddressDto Map(Address source) => new MacroAddressDto
		{
			FullAddress = source.FullAddress,
			FullAddressSingleLine = source.FullAddressSingleLine
		};

		public PersistentMacroTextDto Map(PersistentMacroText source) => new PersistentMacroTextDto
		{
			EditorContext = source.EditorContext,
			PatientId = source.PatientUid,
			ProviderId = source.UserUid,
			Text = source.TextData
		};

		/// <summary>
		/// Gender names are lowercased with the current culture.
		/// </summary>
		public MacroGenderDto Map(ListGender source) => new MacroGenderDto {Name = source.Name.ToLower()};

		/// <summary>
		/// Placeholder answers are dropped, and the rest are joined in DisplayOrder. For example,
		/// "White" with order 2, "Asian" with order 1 and "Not Provided" give "Asian, White". If no
		/// race remains, the result is an empty string.
		/// </summary>
		public MacroRaceDto Map(RelPersonRaceRelation source) => new MacroRaceDto
		{
			Name = string.Join(", ", source.Where(x=>x.Race.Name != "Declined to specify" && x.Race.Name != "Not Provided")
				.OrderBy(x=>x.DisplayOrder).Select(x=> x.Race.Name))
		};
	}
}
