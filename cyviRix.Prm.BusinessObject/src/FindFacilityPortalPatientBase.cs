/*
 * Presents one row of a patient search result as read-only typed properties, each read from its
 * column through GetRowValue. The metadata members answer questions by property name.
 * IsDBNullValue checks the raw cell under a read lock of the context, IsComplete requires only
 * PersonUid and Inactive, and GetProperty sends each name to its typed getter after turning DBNull
 * into null. No property has a setter. For a name it does not list, GetProperty defers to the base
 * class, while IsDBNullValue simply returns false.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject { 
    [ExcludeFromCodeCoverage]
    public class FindFacilityPortalPatientBase : EntityObject<FindFacilityPortalPatient> {
        /// <summary>
        /// Wraps aRow within aContext through the base constructor. All reads below go through
        /// base.Row and the typed getters.
        /// </summary>
        public FindFacilityPortalPatientBase(DataRow aRow, ObjectContext aContext)
                :base(aRow, aContext) {
            bool bIsObjectCreated = IsCreated;
        }

        ///<summary>
        ///The person's unique identifier.
        ///</summary>
        public virtual Guid PersonUid {
            // PersonUid is the key property and one of the two columns that IsComplete requires.
            get { 
                return (Guid) GetRowValue<Guid>("PersonUid", false);
            }
        }
        ///<summary>
        ///Indicates if the person has been removed.
        ///</summary>
        public virtual bool Inactive {
            // Inactive is the only getter here that passes true as the second argument to
            // GetRowValue. Every other getter passes false.
            get { 
                return (bool) GetRowValue<bool>("Inactive", true);
            }
        }
        ///<summary>
        ///The medical record number for the person
        ///</summary>
        public virtual string MedicalRecordNumber {
            get { 
                return (string) GetRowValue<string>("MedicalRecordNumber", false);
            }
        }
        ///<summary>
        ///The person's name (last, first , mi)
        ///</summary>
        public virtual string FullName {
            get { 
                return (string) GetRowValue<string>("FullName", false);
            }
        }
        ///<summary>
        ///The patient's last name.
        ///</summary>
        public virtual string LastName {
            get { 
                return (string) GetRowValue<string>("LastName", false);
            }
        }
        ///<summary>
        ///The patient's first name.
        ///</summary>
        public virtual string FirstName {
            get { 
                return (string) GetRowValue<string>("FirstName", false);
            }
        }
        ///<summary>
        ///The patient's date of birth.
        ///</summary>
        public virtual NeoDate Birthdate {
            // Birthdate is read as a NeoDate rather than a DateTime.
            get { 
                return (NeoDate) GetRowValue<NeoDate>("Birthdate", false);
            }
        }
        ///<summary>
        ///The patient's social security number.
        ///</summary>
        public virtual string SSN {
            get { 
                return (string) GetRowValue<string>("SSN", false);
            }
        }
        ///<summary>
        ///The name of the (visit) service site.
        ///</summary>
        public virtual string ServiceSiteName {
            get { 
                return (string) GetRowValue<string>("ServiceSiteName", false);
            }
        }
        ///<summary>
        ///The name of the (visit) program
        ///</summary>
        public virtual string ProgramName {
            get { 
                return (string) GetRowValue<string>("ProgramName", false);
            }
        }

        #region Metadata

        /// <summary>
        /// Runs its check inside a read lock that PerformUsingReadLock takes using emap.TableName,
        /// comparing the cell with DBNull.Value. For example, a row whose SSN cell is DBNull gives
        /// true for "SSN". Any name outside the ten listed columns returns false, not an exception,
        /// so false does not prove the property exists.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                      () => {
                                                                          switch (propName) {
                                                                              case "PersonUid":
                                                                                  return (base.Row["PersonUid"] == DBNull.Value);
                                                                              case "Inactive":
                                                                                  return (base.Row["Inactive"] == DBNull.Value);
                                                                              case "MedicalRecordNumber":
                                                                                  return (base.Row["MedicalRecordNumber"] == DBNull.Value);
                                                                              case "FullName":
                                                                                  return (base.Row["FullName"] == DBNull.Value);
                                                                              case "LastName":
                                                                                  return (base.Row["LastName"] == DBNull.Value);
                                                                              case "FirstName":
                                                                                  return (base.Row["FirstName"] == DBNull.Value);
                                                                              case "Birthdate":
                                                                                  return (base.Row["Birthdate"] == DBNull.Value);
                                                                              case "SSN":
                                                                                  return (base.Row["SSN"] == DBNull.Value);
                                                                              case "ServiceSiteName":
                                                                                  return (base.Row["ServiceSiteName"] == DBNull.Value);
                                                                              case "ProgramName":
                                                                                  return (base.Row["ProgramName"] == DBNull.Value);
                                                                              default:
                                                                                  return false;
                                                                          }
                                                                      });
        }

        /// <summary>
        /// Only PersonUid and Inactive must be non-null. A row with every name and date field null
        /// still counts as complete.
        /// </summary>
        public override bool IsComplete { 
            get { 
                return ( 
                        base.Row["PersonUid"] != DBNull.Value &&
                        base.Row["Inactive"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Maps a property name to its value as an object. For each column except PersonUid, a
        /// DBNull cell returns null before the typed getter is called, so callers get null instead
        /// of whatever GetRowValue yields for an empty cell.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "PersonUid":
                    // PersonUid is returned straight from its getter, without a DBNull check.
                    return PersonUid;

                case "Inactive":
                    // For example, a DBNull Inactive cell returns null. A cell holding true
                    // returns a boxed true.
                    if ((base.Row["Inactive"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return Inactive;
                    }

                case "MedicalRecordNumber":
                    if ((base.Row["MedicalRecordNumber"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return MedicalRecordNumber;
                    }

                case "FullName":
                    if ((base.Row["FullName"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return FullName;
                    }

                case "LastName":
                    if ((base.Row["LastName"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return LastName;
                    }

                case "FirstName":
                    if ((base.Row["FirstName"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return FirstName;
                    }

                case "Birthdate":
                    if ((base.Row["Birthdate"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return Birthdate;
                    }

                case "SSN":
                    if ((base.Row["SSN"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return SSN;
                    }

                case "ServiceSiteName":
                    if ((base.Row["ServiceSiteName"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return ServiceSiteName;
                    }

                case "ProgramName":
                    if ((base.Row["ProgramName"] == DBNull.Value)) {
                        return null;
                    }
                    else {
                        return ProgramName;
                    }

                // Names not listed above go to the base implementation.
                default:
                    return base.GetProperty(propName);
            }
        }
        #endregion // Metadata
    }
}
