/*
 * Converts patient, observation, measurement and pharmacy objects from the V10_6MUSCRIPT schema
 * classes into the Script model classes RxPatient, RxObservation, RxMeasurement and RxPharmacy.
 * Every converter here is a static RxMap overload that returns null for null input, so optional
 * elements can be passed straight in. Nested values such as addresses, names, dates and codes go
 * to whichever RxMap overload the compiler picks from the argument's type. Target properties with
 * no source counterpart are set to null explicitly. Two lookup helpers turn measurement codes into
 * readable text and pass unknown codes through unchanged.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using log4net;
using Neo.Core;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T>
        where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {

        #region V10_6MUSCRIPT --> Script
        /// <summary>
        /// Even when the source address, name, identification and phone numbers are all null, a
        /// non-null source always yields a non-null RxPerson. Code reading Person therefore needs
        /// no null check after this mapping, but its members may be null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.PatientType ss)
        {
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient
            {
                AlternateContact = null
                ,DateOfBirth = RxMap(ss.DateOfBirth)
                ,EthnicityCode = null
                ,FinancialGuarantor = null
                ,GenderCode = RxMap(ss.Gender)
                ,GestationalAge = null
                ,HospiceIndicator = null
                ,LanguageNameCode = null
                ,PatientLocation = RxMap(ss.PatientLocation)
                ,PatientRelationship = RxMap(ss.PatientRelationship)
                ,Person = new RxPerson
                {
                    Address = RxMap(ss.Address)
                    , CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                    , FormerName = null
                    , Identifications = RxMap(ss.Identification)
                    , Name = RxMap(ss.Name)
                }
                ,PregnancyIndicator = null
                ,RaceCode = null
                ,ResidenceCode = null
                ,Species = null
                ,SubstanceUses = null
            };
        }
        /// <summary>
        /// The body matches the PatientType overload line for line. A change to how patients are
        /// mapped has to be made in both, or the two message kinds will produce different RxPatient
        /// shapes.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryResponsePatientType ss)
        {
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient
            {
                AlternateContact = null
                ,DateOfBirth = RxMap(ss.DateOfBirth)
                ,EthnicityCode = null
                ,FinancialGuarantor = null
                ,GenderCode = RxMap(ss.Gender)
                ,GestationalAge = null
                ,HospiceIndicator = null
                ,LanguageNameCode = null
                ,PatientLocation = RxMap(ss.PatientLocation)
                ,PatientRelationship = RxMap(ss.PatientRelationship)
                ,Person = new RxPerson
                {
                    Address = RxMap(ss.Address)
                    ,CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                    ,FormerName = null
                    ,Identifications = RxMap(ss.Identification)
                    ,Name = RxMap(ss.Name)
                }
                ,PregnancyIndicator = null
                ,RaceCode = null
                ,ResidenceCode = null
                ,Species = null
                ,SubstanceUses = null
            };
        }
        /// <summary>
        /// Bed, FacilityUnit and Room each go through their own overload. An absent location gives
        /// a null RxPatientLocation rather than an empty one.
        /// </summary>
        private static RxPatient.RxPatientLocation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.PatientLocation ss)
        {
            return ss == null ? null : new RxPatient.RxPatientLocation
            {
                Bed = RxMap(ss.Bed)
                , FacilityUnit = RxMap(ss.FacilityUnit)
                , Room = RxMap(ss.Room)
            };
        }

        /// <summary>
        /// A null array gives null and an empty array gives an empty array. A null element becomes
        /// a null entry because the single-item overload returns null, so the result keeps the
        /// input's length and order.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxObservation[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ObservationType[] ss)
        {
            return ss == null ? null : ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Only Measurement and ObservationNotes are copied. The RxObservation is created whenever
        /// the source observation exists, even if both of those are null.
        /// </summary>
        private static RxObservation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ObservationType ss)
        {
            return ss == null ? null : new RxObservation
            {
                Measurement = RxMap(ss.Measurement)
                ,ObservationNotes = RxMap(ss.ObservationNotes)
            };
        }

        private static RxMeasurement RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MeasurementType ss)
        {
            // Qualifier and source code are packed into one notes string, so MeasurementNotes is
            // never null. With qualifier "3" and source "A" it reads
            // "MeasurementDataQualifier=LOINC | MeasurementSourceCode=A". When both are null,
            // string concatenation treats null as empty, giving "MeasurementDataQualifier= |
            // MeasurementSourceCode=". The dimension code is stored in VitalSign after
            // translation.
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMeasurement
            {
                ObservationDate = RxMap(ss.ObservationDate)
                ,LOINCVersion = null
                ,MaximumValue = null
                ,MeasurementNotes = "MeasurementDataQualifier=" + MeasurementDataQualifierToString(RxMap(ss.MeasurementDataQualifier)) + " | MeasurementSourceCode=" + RxMap(ss.MeasurementSourceCode)
                ,MinimumValue = null
                ,UCUMVersion = null
                ,UnitOfMeasure = RxMap(ss.MeasurementUnitCode)
                ,Value = RxMap(ss.Value)
                ,VitalSign = DimensionToString(RxMap(ss.Dimension))
            };
        }

        /// <summary>
        /// The lookup compares whole strings and is case-sensitive. "2" becomes "SNOMED", while
        /// "02" or "7" come back as given. A null input falls to the default branch and returns
        /// null.
        /// </summary>
        private static string MeasurementDataQualifierToString(string s)
        {
            switch (s)
            {
                case "1":
                    return "X-12";
                case "2":
                    return "SNOMED";
                case "3":
                    return "LOINC";
                case "4":
                    return "Other";
                default:
                    return s;
            }
        }

        /// <summary>
        /// Only the four codes listed are translated; for example "WG" becomes "Weight". Any other
        /// code, including lowercase "wg" or null, is returned unchanged, so VitalSign may hold a
        /// raw code.
        /// </summary>
        private static string DimensionToString(string s)
        {
            switch (s)
            {
                case "HT":
                    return "Height";
                case "WG":
                    return "Weight";
                case "ZZS":
                    return "Blood Pressure – Systolic";
                case "ZZD":
                    return "Blood=Pressure – Diastolic";
                default:
                    return s;
            }
        }
        /// <summary>
        /// Follows the same null and length rules as the observation array overload, applied to
        /// each measurement.
        /// </summary>
        private static RxMeasurement[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MeasurementType[] ss)
        {
            return ss == null ? null : ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// The source StoreName becomes BusinessName. A pharmacist wrapper is built only when the
        /// source has a pharmacist, and only its Name is filled; its address, identifiers and phone
        /// numbers stay null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.PharmacyType ss)
        {
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy
            {
                Address = RxMap(ss.Address)
                ,BusinessName = RxMap(ss.StoreName)
                ,CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                ,Identifications = RxMap(ss.Identification)
                ,Pharmacist = ss.Pharmacist == null ? null : new RxPharmacist
                {
                    Address = null
                    ,BusinessName = null
                    ,CommunicationNumbers = null
                    ,FormerName = null
                    ,Identifications = null
                    ,Name = RxMap(ss.Pharmacist)
                }
                ,Specialty = RxMap(ss.Specialty)
            };
        }
        /// <summary>
        /// The body is identical to the PharmacyType overload; only the source type differs. All
        /// five pharmacy overloads here must be edited together to keep the RxPharmacy output
        /// consistent across message kinds.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.OptionalPharmacyType ss)
        {
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy
            {
                Address = RxMap(ss.Address)
                ,BusinessName = RxMap(ss.StoreName)
                ,CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                ,Identifications = RxMap(ss.Identification)
                ,Pharmacist = ss.Pharmacist == null ? null : new RxPharmacist
                {
                    Address = null
                    ,BusinessName = null
                    ,CommunicationNumbers = null
                    ,FormerName = null
                    ,Identifications = null
                    ,Name = RxMap(ss.Pharmacist)
                }
                ,Specialty = RxMap(ss.Specialty)
            };
        }
        /// <summary>
        /// Same mapping as the other pharmacy overloads. The address is delegated like the rest, so
        /// a null address on the source still yields a null Address here.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MandatoryAddressPharmacyType ss)
        {
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy
            {
                Address = RxMap(ss.Address)
                , BusinessName = RxMap(ss.StoreName)
                , CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                , Identifications = RxMap(ss.Identification)
                , Pharmacist = ss.Pharmacist == null ? null : new RxPharmacist
                {
                    Address = null
                    , BusinessName = null
                    , CommunicationNumbers = null
                    , FormerName = null
                    , Identifications = null
                    , Name = RxMap(ss.Pharmacist)
                }
                ,Specialty = RxMap(ss.Specialty)
            };
        }
        /// <summary>
        /// Same field-for-field mapping as the other pharmacy overloads, applied to
        /// MandatoryPharmacyType.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MandatoryPharmacyType ss)
        {
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy
            {
                Address = RxMap(ss.Address)
                , BusinessName = RxMap(ss.StoreName)
                , CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                , Identifications = RxMap(ss.Identification)
                , Pharmacist = ss.Pharmacist == null ? null : new RxPharmacist
                {
                    Address = null
                    , BusinessName = null
                    , CommunicationNumbers = null
                    , FormerName = null
                    , Identifications = null
                    , Name = RxMap(ss.Pharmacist)
                }
                ,Specialty = RxMap(ss.Specialty)
            };
        }
        /// <summary>
        /// Same mapping again for RxChangeRequestPharmacyType, with StoreName as BusinessName and a
        /// pharmacist wrapper only when one is present.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.RxChangeRequestPharmacyType ss)
        {
            return ss == null ? null : new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy
            {
                Address = RxMap(ss.Address)
                , BusinessName = RxMap(ss.StoreName)
                , CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                , Identifications = RxMap(ss.Identification)
                , Pharmacist = ss.Pharmacist == null ? null : new RxPharmacist
                {
                    Address = null
                    , BusinessName = null
                    , CommunicationNumbers = null
                    , FormerName = null
                    , Identifications = null
                    , Name = RxMap(ss.Pharmacist)
                }
                ,Specialty = RxMap(ss.Specialty)
            };
        }
        #endregion

        private enum RxAddressExtractType
        {
            Target,
            Qualifier
        }

        /// <summary>
        /// The enum is public but nested in the generic partial class. Code outside must therefore
        /// name it through a closed type, such as
        /// RxMessageMapFromNCPDP&lt;SomeBody&gt;.RxCommunicationNumberExtractType, and each closed
        /// type has its own distinct enum type.
        /// </summary>
        public enum RxCommunicationNumberExtractType
        {
            Number,
            Extension
        }

        /// <summary>
        /// Also public and nested in the generic class, so the same closed-type naming applies.
        /// </summary>
        public enum RxCommunicationType
        {
            Type
        }

        private enum RxExtractCodeSystem
        {
            FMTVersion,
            SNOMEDVersion
        }

        private enum RxExtractType
        {
            Bool
        }
    }
}
