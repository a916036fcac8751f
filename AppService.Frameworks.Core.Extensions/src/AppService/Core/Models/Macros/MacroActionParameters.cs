/*
 * Fluent builders for the parameter objects used when running macro actions. Each Builder owns one
 * parameter instance, created with an empty SelectionUids list. Each setter writes one property
 * and returns the builder, so calls chain. Build hands back that same instance. MacroName,
 * SelectionUids and the other properties the builders set are declared in the partial classes in
 * Models.cs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.Core.Models.Macros
{
    public partial class ActionValueParameters
    {
        public Guid PatientUid { get; set; }
        public Guid? VisitUid { get; set; }
        public string ActionAqn { get; set; }

        public class Builder
        {
            /// <summary>
            /// Build returns this same object every time. Setters called after Build change
            /// instances already handed out, so use a new Builder for each parameter set.
            /// </summary>
            private readonly ActionValueParameters _parameters = new ActionValueParameters { SelectionUids = new List<Guid>() };

            public Builder MacroName(string macroName) { _parameters.MacroName = macroName; return this; }
            public Builder PatientUid(Guid patientUid) { _parameters.PatientUid = patientUid; return this; }
            /// <summary>
            /// VisitUid is nullable on ActionValueParameters, so a call without a visit passes
            /// null. ProcessMacroActionParameters takes a non-nullable Guid instead.
            /// </summary>
            public Builder VisitUid(Guid? visitUid) { _parameters.VisitUid = visitUid; return this; }
            public Builder ActionAqn(string actionAqn) { _parameters.ActionAqn = actionAqn; return this; }
            /// <summary>
            /// A null sequence becomes an empty list, and any other sequence is copied with ToList.
            /// Later changes to the caller's collection do not reach the parameters.
            /// </summary>
            public Builder SelectionUids(IEnumerable<Guid> selectionUids) { _parameters.SelectionUids = selectionUids?.ToList() ?? new List<Guid>(); return this; }
            public ActionValueParameters Build() => _parameters;
        }
    }

    public partial class ProcessMacroActionParameters
    {
        public Guid MacroUid { get; set; }
        public string MacroName { get; set; }
        public string ActionAqn { get; set; }

        public class Builder
        {
            private readonly ProcessMacroActionParameters _parameters = new ProcessMacroActionParameters { SelectionUids = new List<Guid>() };

            public Builder MacroUid(Guid macroUid) { _parameters.MacroUid = macroUid; return this; }
            public Builder MacroName(string macroName) { _parameters.MacroName = macroName; return this; }
            public Builder DxUid(Guid dxUid) { _parameters.DxUid = dxUid; return this; }
            public Builder UserUid(Guid userUid) { _parameters.UserUid = userUid; return this; }
            public Builder PatientUid(Guid patientUid) { _parameters.PatientUid = patientUid; return this; }
            public Builder SelectionUids(IEnumerable<Guid> selectionUids) { _parameters.SelectionUids = selectionUids?.ToList() ?? new List<Guid>(); return this; }
            public Builder VisitUid(Guid visitUid) { _parameters.VisitUid = visitUid; return this; }
            public Builder ActionAqn(string actionAqn) { _parameters.ActionAqn = actionAqn; return this; }
            public ProcessMacroActionParameters Build() => _parameters;
        }
    }
}
