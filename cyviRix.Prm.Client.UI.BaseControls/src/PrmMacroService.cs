/*
 * Loads macro definitions and the current patient through a legacy macro repository, keeps only
 * the usable macros under unique names, and resolves a macro name to its inserted text.
 * LoadPatientAsync should run before LoadMacrosAsync: filtering drops patient-context macros and
 * checks property paths against the loaded patient, and the macro query uses PatientUid. GetValue
 * then prefers built-in handling, next the macro's fixed text, and finally a property read from
 * the patient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.Macros;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano.Macros;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using MacroPatientDto = AppService.Core.Models.Macros.MacroPatientDto;

namespace cyviRix.Prm.Client.UI.BaseControls {
    public class PrmMacroService:IPrmMacroService{
        /// <summary>
        /// Names that pass filtering without text or a property path; the comparison ignores case.
        /// </summary>
        private readonly List<string> MacrosWithSpecialHandling=new(){"today"};
        private MacroPatientDto _patient;

        /// <summary>
        /// Keyed by the unique name; replaced as a whole on each load.
        /// </summary>
        private Dictionary<string,MacroDefinitionDto> MacroDefinitions { get; set; }=new();

        public Guid PatientUid { get; set; }

        public List<PrmToolTipListBoxItem> GetListBoxItemsIfAvailable(){
            var items=new List<PrmToolTipListBoxItem>();
            // Each definition becomes a list item built from its unique name and description.
            foreach(var mi in MacroDefinitions.Values.ToList()){
                var item=new PrmToolTipListBoxItem(mi.Name,mi.Description,".");
                items.Add(item);
            }

            return items;
        }

        public string GetValue(string name){
            // Unknown names give an empty string; "today" is handled next, then non-blank text
            // wins over the property path.
            if(!MacroDefinitions.TryGetValue(name,out var md)) return string.Empty;
            if(GetValueByMacroTypeIfAvailable(name,out var s)) return s;
            return string.IsNullOrWhiteSpace(md.Text)?GetPropertyValue(md.DataPropertyPath):md.Text;
        }

        public async Task<bool> LoadMacrosAsync(){
            // Starting with a fresh dictionary keeps earlier loads from leaking into the result.
            MacroDefinitions=new Dictionary<string,MacroDefinitionDto>();
            var macros=await GetMacrosAsync();
            foreach(var macro in macros.Where(IncludeMacro)){
                var uniqueKey=GetUniqueName(macro.Name);
                // The definition's own name is overwritten so list items and lookups agree on the
                // suffixed key.
                macro.Name=uniqueKey;
                MacroDefinitions.Add(uniqueKey,macro);
            }

            // Always true once the repository call completes; failures surface as exceptions.
            return true;
        }
        /// <summary>
        /// Appends a counter until the name is free, for example with "Note" and "Note (1)" present
        /// it returns "Note (2)".
        /// </summary>
        private string GetUniqueName(string baseName){
            if(!MacroDefinitions.ContainsKey(baseName)) return baseName;
            var count=1;
            string uniqueName;

            do{
                uniqueName=$"{baseName} ({count})";
                count++;
            } while(MacroDefinitions.ContainsKey(uniqueName));

            return uniqueName;
        }

        public async Task<bool> LoadPatientAsync(Guid patientUid){
            // An empty id returns false and leaves PatientUid and any loaded patient unchanged.
            if(patientUid==Guid.Empty) return false;
            PatientUid=patientUid;
            _patient=await GetPatientAsync();
            // A patient without Person counts as not loaded and is cleared, so later filtering
            // treats it as absent.
            if(_patient?.Person!=null) return true;
            _patient=null;
            return false;
        }
        private async Task<IList<MacroDefinitionDto>> GetMacrosAsync(){
            var repository=PrmApplication.ApplicationContext.DependencyService.GetInstance<ILegacyMacroRepository>();
            var macroItems=await repository.GetListAsync(PrmApplication.RuntimeContext,this.PatientUid);
            return macroItems;
        }
        private async Task<MacroPatientDto> GetPatientAsync(){
            var repository=PrmApplication.ApplicationContext.DependencyService.GetInstance<ILegacyMacroRepository>();
            var patient=await repository.GetPatientAsync(PrmApplication.RuntimeContext,PatientUid);
            return patient;
        }
        private static bool GetValueByMacroTypeIfAvailable(string name,out string s){
            s=null;
            // Matches "today" exactly and formats the local date as month/day/year without
            // padding.
            if(name=="today"){
                s=DateTime.Now.ToString("M/d/yyyy");
                return true;
            }

            return false;
        }


        private string GetPropertyValue(string propertyPath){
            if(_patient==null) return string.Empty;
            // Reads the value at the dotted path on the loaded patient.
            var value=DynamicPropertyAccessor.GetPropertyValue<MacroPatientDto,string>(_patient,propertyPath);
            return value;
        }

        private bool IncludeMacro(MacroDefinitionDto macro){
            // Only data source 0 is accepted, and context-0 macros need a loaded patient.
            if(macro.DataSource!=0) return false;
            if(macro.DataContext==0&&_patient==null) return false;
            if(IsSpecialCaseMacro(macro.Name)) return true;
            return MustHaveTextOrPropertyPathValue(macro);
        }

        private bool MustHaveTextOrPropertyPathValue(MacroDefinitionDto macro){
            var nullText=string.IsNullOrWhiteSpace(macro.Text);
            var nullPropertyPath=string.IsNullOrWhiteSpace(macro.DataPropertyPath);
            if(nullText&&nullPropertyPath) return false;
            // A macro without text is kept only if its path resolves to a non-null value on the
            // patient; with no patient the check fails.
            if(nullText&&!ValidatePropertyPath(_patient,macro.DataPropertyPath)) return false;
            return true;
        }

        private bool IsSpecialCaseMacro(string name){
            return MacrosWithSpecialHandling.Any(s=> string.Equals(s,name,StringComparison.OrdinalIgnoreCase));
        }

        private bool ValidatePropertyPath(MacroPatientDto macroPatientDto,string propertyPath){
            var reachable=PropertyPathValidator.IsPropertyPathReachable(macroPatientDto,propertyPath);
            return reachable;
        }
    }
}
