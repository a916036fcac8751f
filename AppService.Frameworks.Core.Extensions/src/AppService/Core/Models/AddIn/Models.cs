/*
 * Holds the add-in models. NoteProcessorConfiguration and NoteProcessorEntry are empty bases that
 * the processor configurations and NoteProcessorValue extend. NoteProcessorStatus keeps the status
 * strings, and ResultsProcessorConfiguration holds the results listeners. NoteProcessorValue
 * carries a name, key, type, dates, a Status string and three untyped values.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.AddIn.ListenerItem;
using AppService.Core.Models.Lists;

namespace AppService.Core.Models.AddIn
{
    /// <summary>
    /// A FHIR client add-in: its ListAddIn row's id and name, and its ConfigurationData (this class as XML): the app's
    /// launch address and whether it needs a patient or a visit to launch in.
    /// </summary>
    public partial class FHIRClientConfiguration
    {
        public Guid AddInUid { get; set; }
        public string Name { get; set; }
        public string LaunchUrl { get; set; }
        public bool PatientContext { get; set; }
        public bool VisitContext { get; set; }
    }

    public partial class NoteProcessorConfiguration
    {
    }

    public partial class NoteProcessorEntry
    {
    }

    /// <summary>
    /// Each constant is its own exact string. Error and Errors, or Info and Information, are
    /// distinct values, not aliases, and ACTIVE differs from Add in letter case.
    /// </summary>
    public static class NoteProcessorStatus
    {
        public const string ACTIVE = "ACTIVE";
        public const string Add = "Add";
        public const string Create = "Create";
        public const string Current = "Current";
        public const string Delete = "Delete";
        public const string DeleteIcd10 = "DeleteIcd10";
        public const string DeleteIfExist = "DeleteIfExist";
        public const string Error = "Error";
        public const string Errors = "Errors";
        public const string Generated = "Generated";
        public const string INACTIVE = "INACTIVE";
        public const string Info = "Info";
        public const string Information = "Information";
        public const string Insert = "Insert";
        public const string New = "New";
        public const string Ok = "Ok";
        public const string Remove = "Remove";
        public const string RemovedFromCorrection = "RemovedFromCorrection";
        public const string ToBeAdded = "ToBeAdded";
        public const string ToBeDeleted = "ToBeDeleted";
        public const string UNCHANGED = "UNCHANGED";
        public const string Warning = "Warning";
    }

    public partial class NoteProcessorValue : global::AppService.Core.Models.AddIn.NoteProcessorEntry
    {
        /// <summary>
        /// Date, PerformDateTime and ResultedDateTime are not nullable, so an unset one reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        public Guid Key { get; set; }
        public string Name { get; set; }
        public DateTime PerformDateTime { get; set; }
        public DateTime ResultedDateTime { get; set; }
        /// <summary>
        /// A free string; nothing in this type limits it to the NoteProcessorStatus constants.
        /// </summary>
        public string Status { get; set; }
        public NoteProcessorType Type { get; set; }
        /// <summary>
        /// Value1 to Value3 are typed object, so a reader must cast to whatever type the writer
        /// stored.
        /// </summary>
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Value3 { get; set; }
    }

    public partial class ResultsProcessorConfiguration : global::AppService.Core.Models.AddIn.NoteProcessorConfiguration
    {
        public bool EnableCpt { get; set; }
        public List<InsurancePlanDto> InsurancePlans { get; set; }
        public bool IsExclude { get; set; }
        /// <summary>
        /// The class also has ResultLOINCList, declared in ResultsProcessorConfiguration.cs.
        /// </summary>
        public List<ResultsListener> ListenerItems { get; set; }
    }
}
