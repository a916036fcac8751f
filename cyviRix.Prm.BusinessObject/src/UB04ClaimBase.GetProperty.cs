/*
 * Reads one field of a claim by its string name and returns it as an object, so code that only
 * knows a field's name can get its value. GetProperty is a single switch on that name. For most
 * fields it first tests the matching column of Row against DBNull and returns null when the column
 * holds no value; otherwise it returns the strongly typed property, boxed to object. A handful of
 * identifier properties are returned with no such test. Any name that no case matches, including a
 * null name, goes to the base EntityObject implementation, so this override only adds names on top
 * of whatever the base class already resolves.
 */
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public partial class UB04ClaimBase : EntityObject<UB04Claim>
    {
        /// <summary>
        /// Callers pass the exact property name. The result is null when the backing column holds
        /// DBNull, the boxed property value when it holds data, or whatever the base class returns
        /// for a name listed nowhere below. The method only reads: it changes neither Row nor any
        /// property. It also does no conversion of its own, so the runtime type of the result is
        /// whatever type the named property declares.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // A C# switch on a string compares ordinally and is case-sensitive. A null propName
            // matches no label and control drops to the base call after the switch. The compiler
            // rejects a duplicate case label, so each name can be handled here only once. The
            // order of the labels has no effect on which one matches, so a new field can go
            // anywhere in the list without changing the others.
            switch (propName)
            {
                // These key-like members return the typed property straight away, with no DBNull
                // test. If the column behind one of them is null, the caller gets whatever that
                // property's own getter yields or throws. That differs from almost every case
                // below, where a database null becomes a C# null before the getter is ever
                // reached.
                case "UB04ClaimUid":
                    return this.UB04ClaimUid;
                case "SuperBillUId":
                    return this.SuperBillUId;
                case "FinancialCenterUid":
                    return this.FinancialCenterUid;
                case "ProviderUId":
                    return this.ProviderUId;
                // Each case from here on follows the same two-step form. The conditional operator
                // evaluates only one branch, so when Row holds DBNull the typed getter is never
                // invoked. The (object) cast gives both branches a type they share, which boxes
                // value-typed properties. For example, with FileAsGroup's column set to DBNull the
                // call returns null. With a stored value, the property's value comes back as an
                // object.
                case "FileAsGroup":
                    return this.Row["FileAsGroup"] == System.DBNull.Value ? (object)null : this.FileAsGroup;
                case "SendNPI":
                    return this.Row["SendNPI"] == System.DBNull.Value ? (object)null : this.SendNPI;
                // The string passed to Row and the case label are written out separately in each
                // case, although here they are spelled the same. Renaming a column, or adding a
                // field by copying a nearby case, means changing both literals and the property
                // name. Otherwise the case tests one column while returning a different member.
                case "ProviderName_FL1":
                    return this.Row["ProviderName_FL1"] == System.DBNull.Value ? (object)null : this.ProviderName_FL1;
                case "ProviderAddress1_FL1":
                    return this.Row["ProviderAddress1_FL1"] == System.DBNull.Value ? (object)null : this.ProviderAddress1_FL1;
                case "ProviderAddress2_FL1":
                    return this.Row["ProviderAddress2_FL1"] == System.DBNull.Value ? (object)null : this.ProviderAddress2_FL1;
                case "ProviderCity_FL1":
                    return this.Row["ProviderCity_FL1"] == System.DBNull.Value ? (object)null : this.ProviderCity_FL1;
                case "ProviderState_FL1":
                    return this.Row["ProviderState_FL1"] == System.DBNull.Value ? (object)null : this.ProviderState_FL1;
                case "ProviderZip_FL1":
                    return this.Row["ProviderZip_FL1"] == System.DBNull.Value ? (object)null : this.ProviderZip_FL1;
                case "ProviderPhone_FL1":
                    return this.Row["ProviderPhone_FL1"] == System.DBNull.Value ? (object)null : this.ProviderPhone_FL1;
                // Each of these identifier fields is tested on its own. A claim can therefore
                // return a value for PatientControlNumber_FL3a and null for
                // MedicalRecordNumber_FL3b. Callers that need both must check each result for null
                // separately rather than assume one implies the other.
                case "PatientControlNumber_FL3a":
                    return this.Row["PatientControlNumber_FL3a"] == System.DBNull.Value ? (object)null : this.PatientControlNumber_FL3a;
                case "MedicalRecordNumber_FL3b":
                    return this.Row["MedicalRecordNumber_FL3b"] == System.DBNull.Value ? (object)null : this.MedicalRecordNumber_FL3b;
                case "TypeOfBill_FL4":
                    return this.Row["TypeOfBill_FL4"] == System.DBNull.Value ? (object)null : this.TypeOfBill_FL4;
                case "FederalTaxID_FL5":
                    return this.Row["FederalTaxID_FL5"] == System.DBNull.Value ? (object)null : this.FederalTaxID_FL5;
                // The From and To ends of the statement period are separate columns with separate
                // null tests. A half-filled period therefore comes back as one value and one null.
                // Any code that needs a complete range must check both ends itself before using
                // them together.
                case "StatementCoversPeriod_FL6From":
                    return this.Row["StatementCoversPeriod_FL6From"] == System.DBNull.Value ? (object)null : this.StatementCoversPeriod_FL6From;
                case "StatementCoversPeriod_FL6To":
                    return this.Row["StatementCoversPeriod_FL6To"] == System.DBNull.Value ? (object)null : this.StatementCoversPeriod_FL6To;
                // The patient name, address parts, birth date and sex are kept as separate
                // columns. The address is split into street, city, state and zip, each with its
                // own null test, so a caller building a one-line address must skip the parts that
                // return null.
                case "PatientName_FL8b":
                    return this.Row["PatientName_FL8b"] == System.DBNull.Value ? (object)null : this.PatientName_FL8b;
                case "PatientAddressStreet_FL9a":
                    return this.Row["PatientAddressStreet_FL9a"] == System.DBNull.Value ? (object)null : this.PatientAddressStreet_FL9a;
                case "PatientAddressCity_FL9b":
                    return this.Row["PatientAddressCity_FL9b"] == System.DBNull.Value ? (object)null : this.PatientAddressCity_FL9b;
                case "PatientAddressState_FL9c":
                    return this.Row["PatientAddressState_FL9c"] == System.DBNull.Value ? (object)null : this.PatientAddressState_FL9c;
                case "PatientAddressZip_FL9d":
                    return this.Row["PatientAddressZip_FL9d"] == System.DBNull.Value ? (object)null : this.PatientAddressZip_FL9d;
                // Worked example for a date-like field: "PatientBirthDate_FL10" with a stored
                // value returns that value boxed. With DBNull in the column it returns null. A
                // differently cased name, "patientbirthdate_fl10", matches nothing here and
                // reaches the base call instead.
                case "PatientBirthDate_FL10":
                    return this.Row["PatientBirthDate_FL10"] == System.DBNull.Value ? (object)null : this.PatientBirthDate_FL10;
                case "PatientSex_FL11":
                    return this.Row["PatientSex_FL11"] == System.DBNull.Value ? (object)null : this.PatientSex_FL11;
                // The admission date and admission hour are separate columns, and only the
                // discharge hour, not a discharge date, is held under these names. Combining a
                // date with an hour is therefore left to the caller, and either part can be null
                // while the other is present.
                case "AdmissionDate_FL12":
                    return this.Row["AdmissionDate_FL12"] == System.DBNull.Value ? (object)null : this.AdmissionDate_FL12;
                case "AdmissionHour_FL13":
                    return this.Row["AdmissionHour_FL13"] == System.DBNull.Value ? (object)null : this.AdmissionHour_FL13;
                case "AdmissionType_FL14":
                    return this.Row["AdmissionType_FL14"] == System.DBNull.Value ? (object)null : this.AdmissionType_FL14;
                case "AdmissionSource_FL15":
                    return this.Row["AdmissionSource_FL15"] == System.DBNull.Value ? (object)null : this.AdmissionSource_FL15;
                case "DischargeHour_FL16":
                    return this.Row["DischargeHour_FL16"] == System.DBNull.Value ? (object)null : this.DischargeHour_FL16;
                case "PatientDischargeStatus_FL17":
                    return this.Row["PatientDischargeStatus_FL17"] == System.DBNull.Value ? (object)null : this.PatientDischargeStatus_FL17;
                // The condition codes are eleven fixed columns, FL18 through FL28, not a
                // collection. Each is read and null-tested on its own. A twelfth code would need
                // its own column, property and case label here; no loop covers them. Empty slots
                // anywhere in the run come back as null, so callers cannot assume the filled codes
                // are contiguous.
                case "ConditionCode_FL18":
                    return this.Row["ConditionCode_FL18"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL18;
                case "ConditionCode_FL19":
                    return this.Row["ConditionCode_FL19"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL19;
                case "ConditionCode_FL20":
                    return this.Row["ConditionCode_FL20"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL20;
                case "ConditionCode_FL21":
                    return this.Row["ConditionCode_FL21"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL21;
                case "ConditionCode_FL22":
                    return this.Row["ConditionCode_FL22"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL22;
                case "ConditionCode_FL23":
                    return this.Row["ConditionCode_FL23"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL23;
                case "ConditionCode_FL24":
                    return this.Row["ConditionCode_FL24"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL24;
                case "ConditionCode_FL25":
                    return this.Row["ConditionCode_FL25"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL25;
                case "ConditionCode_FL26":
                    return this.Row["ConditionCode_FL26"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL26;
                case "ConditionCode_FL27":
                    return this.Row["ConditionCode_FL27"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL27;
                case "ConditionCode_FL28":
                    return this.Row["ConditionCode_FL28"] == System.DBNull.Value ? (object)null : this.ConditionCode_FL28;
                // AccidentState_FL29 stands alone between the condition codes and the occurrence
                // fields. It follows the same DBNull-to-null rule as its neighbours.
                case "AccidentState_FL29":
                    return this.Row["AccidentState_FL29"] == System.DBNull.Value ? (object)null : this.AccidentState_FL29;
                // Occurrence fields come in code and date pairs for FL31 to FL34. The code and the
                // date in a pair have independent null tests, so a pair can return a code with a
                // null date, or the reverse. Keeping a pair consistent is not enforced here.
                case "OccurrenceCode_FL31":
                    return this.Row["OccurrenceCode_FL31"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL31;
                case "OccurrenceDate_FL31":
                    return this.Row["OccurrenceDate_FL31"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL31;
                case "OccurrenceCode_FL32":
                    return this.Row["OccurrenceCode_FL32"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL32;
                case "OccurrenceDate_FL32":
                    return this.Row["OccurrenceDate_FL32"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL32;
                case "OccurrenceCode_FL33":
                    return this.Row["OccurrenceCode_FL33"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL33;
                case "OccurrenceDate_FL33":
                    return this.Row["OccurrenceDate_FL33"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL33;
                case "OccurrenceCode_FL34":
                    return this.Row["OccurrenceCode_FL34"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL34;
                case "OccurrenceDate_FL34":
                    return this.Row["OccurrenceDate_FL34"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL34;
                // The second row of occurrence pairs uses the same FL numbers with a trailing b.
                // It is listed after all four first-row pairs rather than next to them; since
                // switch order does not matter, a lookup for "OccurrenceCode_FL31b" still resolves
                // directly to its own column.
                case "OccurrenceCode_FL31b":
                    return this.Row["OccurrenceCode_FL31b"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL31b;
                case "OccurrenceDate_FL31b":
                    return this.Row["OccurrenceDate_FL31b"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL31b;
                case "OccurrenceCode_FL32b":
                    return this.Row["OccurrenceCode_FL32b"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL32b;
                case "OccurrenceDate_FL32b":
                    return this.Row["OccurrenceDate_FL32b"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL32b;
                case "OccurrenceCode_FL33b":
                    return this.Row["OccurrenceCode_FL33b"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL33b;
                case "OccurrenceDate_FL33b":
                    return this.Row["OccurrenceDate_FL33b"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL33b;
                case "OccurrenceCode_FL34b":
                    return this.Row["OccurrenceCode_FL34b"] == System.DBNull.Value ? (object)null : this.OccurrenceCode_FL34b;
                case "OccurrenceDate_FL34b":
                    return this.Row["OccurrenceDate_FL34b"] == System.DBNull.Value ? (object)null : this.OccurrenceDate_FL34b;
                // Occurrence spans are triples: a code plus From and To values for FL35 and FL36.
                // All three members of a triple are tested separately. A span can therefore return
                // a code with one or both ends null, and callers must check each end before
                // treating it as a range.
                case "OccurrenceSpanCode_FL35":
                    return this.Row["OccurrenceSpanCode_FL35"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanCode_FL35;
                case "OccurrenceSpanFrom_FL35":
                    return this.Row["OccurrenceSpanFrom_FL35"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanFrom_FL35;
                case "OccurrenceSpanTo_FL35":
                    return this.Row["OccurrenceSpanTo_FL35"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanTo_FL35;
                case "OccurrenceSpanCode_FL36":
                    return this.Row["OccurrenceSpanCode_FL36"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanCode_FL36;
                case "OccurrenceSpanFrom_FL36":
                    return this.Row["OccurrenceSpanFrom_FL36"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanFrom_FL36;
                case "OccurrenceSpanTo_FL36":
                    return this.Row["OccurrenceSpanTo_FL36"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanTo_FL36;
                // The b triples for FL35 and FL36 repeat the first-row layout under names ending
                // in b. They are read from their own columns with the same per-column null test,
                // independent of the first row.
                case "OccurrenceSpanCode_FL35b":
                    return this.Row["OccurrenceSpanCode_FL35b"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanCode_FL35b;
                case "OccurrenceSpanFrom_FL35b":
                    return this.Row["OccurrenceSpanFrom_FL35b"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanFrom_FL35b;
                case "OccurrenceSpanTo_FL35b":
                    return this.Row["OccurrenceSpanTo_FL35b"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanTo_FL35b;
                case "OccurrenceSpanCode_FL36b":
                    return this.Row["OccurrenceSpanCode_FL36b"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanCode_FL36b;
                case "OccurrenceSpanFrom_FL36b":
                    return this.Row["OccurrenceSpanFrom_FL36b"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanFrom_FL36b;
                case "OccurrenceSpanTo_FL36b":
                    return this.Row["OccurrenceSpanTo_FL36b"] == System.DBNull.Value ? (object)null : this.OccurrenceSpanTo_FL36b;
                // ResponsiblePartyName_IsCorporation carries no FL suffix but is read like the
                // FL38 fields beside it. Because a DBNull column returns null, a caller gets three
                // possible outcomes from this name: null, or either stored value. A missing value
                // should not be read as one of the stored ones.
                case "ResponsiblePartyName_IsCorporation":
                    return this.Row["ResponsiblePartyName_IsCorporation"] == System.DBNull.Value ? (object)null : this.ResponsiblePartyName_IsCorporation;
                // The responsible party's name and two address lines, city, state and zip are
                // separate columns, all under FL38. Each returns null on its own when empty, as
                // with the provider and patient addresses above.
                case "ResponsiblePartyName_FL38":
                    return this.Row["ResponsiblePartyName_FL38"] == System.DBNull.Value ? (object)null : this.ResponsiblePartyName_FL38;
                case "ResponsiblePartyAddress1_FL38":
                    return this.Row["ResponsiblePartyAddress1_FL38"] == System.DBNull.Value ? (object)null : this.ResponsiblePartyAddress1_FL38;
                case "ResponsiblePartyAddress2_FL38":
                    return this.Row["ResponsiblePartyAddress2_FL38"] == System.DBNull.Value ? (object)null : this.ResponsiblePartyAddress2_FL38;
                case "ResponsiblePartyCity_FL38":
                    return this.Row["ResponsiblePartyCity_FL38"] == System.DBNull.Value ? (object)null : this.ResponsiblePartyCity_FL38;
                case "ResponsiblePartyState_FL38":
                    return this.Row["ResponsiblePartyState_FL38"] == System.DBNull.Value ? (object)null : this.ResponsiblePartyState_FL38;
                case "ResponsiblePartyZip_FL38":
                    return this.Row["ResponsiblePartyZip_FL38"] == System.DBNull.Value ? (object)null : this.ResponsiblePartyZip_FL38;
                // Value fields are code and amount pairs, lettered a to d under each of FL39, FL40
                // and FL41, giving twelve pairs. The code and the amount of a pair are read from
                // different columns and tested for DBNull separately, so an amount can come back
                // without its code or a code without its amount.
                case "ValueCode_FL39a":
                    return this.Row["ValueCode_FL39a"] == System.DBNull.Value ? (object)null : this.ValueCode_FL39a;
                case "ValueCodeAmount_FL39a":
                    return this.Row["ValueCodeAmount_FL39a"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL39a;
                case "ValueCode_FL39b":
                    return this.Row["ValueCode_FL39b"] == System.DBNull.Value ? (object)null : this.ValueCode_FL39b;
                case "ValueCodeAmount_FL39b":
                    return this.Row["ValueCodeAmount_FL39b"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL39b;
                case "ValueCode_FL39c":
                    return this.Row["ValueCode_FL39c"] == System.DBNull.Value ? (object)null : this.ValueCode_FL39c;
                case "ValueCodeAmount_FL39c":
                    return this.Row["ValueCodeAmount_FL39c"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL39c;
                case "ValueCode_FL39d":
                    return this.Row["ValueCode_FL39d"] == System.DBNull.Value ? (object)null : this.ValueCode_FL39d;
                case "ValueCodeAmount_FL39d":
                    return this.Row["ValueCodeAmount_FL39d"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL39d;
                case "ValueCode_FL40a":
                    return this.Row["ValueCode_FL40a"] == System.DBNull.Value ? (object)null : this.ValueCode_FL40a;
                case "ValueCodeAmount_FL40a":
                    return this.Row["ValueCodeAmount_FL40a"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL40a;
                case "ValueCode_FL40b":
                    return this.Row["ValueCode_FL40b"] == System.DBNull.Value ? (object)null : this.ValueCode_FL40b;
                case "ValueCodeAmount_FL40b":
                    return this.Row["ValueCodeAmount_FL40b"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL40b;
                case "ValueCode_FL40c":
                    return this.Row["ValueCode_FL40c"] == System.DBNull.Value ? (object)null : this.ValueCode_FL40c;
                case "ValueCodeAmount_FL40c":
                    return this.Row["ValueCodeAmount_FL40c"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL40c;
                case "ValueCode_FL40d":
                    return this.Row["ValueCode_FL40d"] == System.DBNull.Value ? (object)null : this.ValueCode_FL40d;
                case "ValueCodeAmount_FL40d":
                    return this.Row["ValueCodeAmount_FL40d"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL40d;
                case "ValueCode_FL41a":
                    return this.Row["ValueCode_FL41a"] == System.DBNull.Value ? (object)null : this.ValueCode_FL41a;
                case "ValueCodeAmount_FL41a":
                    return this.Row["ValueCodeAmount_FL41a"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL41a;
                case "ValueCode_FL41b":
                    return this.Row["ValueCode_FL41b"] == System.DBNull.Value ? (object)null : this.ValueCode_FL41b;
                case "ValueCodeAmount_FL41b":
                    return this.Row["ValueCodeAmount_FL41b"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL41b;
                case "ValueCode_FL41c":
                    return this.Row["ValueCode_FL41c"] == System.DBNull.Value ? (object)null : this.ValueCode_FL41c;
                case "ValueCodeAmount_FL41c":
                    return this.Row["ValueCodeAmount_FL41c"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL41c;
                case "ValueCode_FL41d":
                    return this.Row["ValueCode_FL41d"] == System.DBNull.Value ? (object)null : this.ValueCode_FL41d;
                case "ValueCodeAmount_FL41d":
                    return this.Row["ValueCodeAmount_FL41d"] == System.DBNull.Value ? (object)null : this.ValueCodeAmount_FL41d;
                // Payer fields are grouped by a Primary, Secondary or Tertiary prefix together
                // with a matching a, b or c suffix on FL50. A name whose prefix and letter
                // disagree, such as Primary with FL50b, has no case and falls through to the base
                // call.
                case "PrimaryPayerName_FL50a":
                    return this.Row["PrimaryPayerName_FL50a"] == System.DBNull.Value ? (object)null : this.PrimaryPayerName_FL50a;
                case "PrimaryPayerPlanType_FL50a":
                    return this.Row["PrimaryPayerPlanType_FL50a"] == System.DBNull.Value ? (object)null : this.PrimaryPayerPlanType_FL50a;
                case "PrimaryPayerPlanName_FL50a":
                    return this.Row["PrimaryPayerPlanName_FL50a"] == System.DBNull.Value ? (object)null : this.PrimaryPayerPlanName_FL50a;
                case "SecondaryPayerName_FL50b":
                    return this.Row["SecondaryPayerName_FL50b"] == System.DBNull.Value ? (object)null : this.SecondaryPayerName_FL50b;
                case "SecondaryPayerPlanType_FL50b":
                    return this.Row["SecondaryPayerPlanType_FL50b"] == System.DBNull.Value ? (object)null : this.SecondaryPayerPlanType_FL50b;
                case "SecondaryPayerPlanName_FL50b":
                    return this.Row["SecondaryPayerPlanName_FL50b"] == System.DBNull.Value ? (object)null : this.SecondaryPayerPlanName_FL50b;
                case "TertiaryPayerName_FL50c":
                    return this.Row["TertiaryPayerName_FL50c"] == System.DBNull.Value ? (object)null : this.TertiaryPayerName_FL50c;
                case "TertiaryPayerPlanType_FL50c":
                    return this.Row["TertiaryPayerPlanType_FL50c"] == System.DBNull.Value ? (object)null : this.TertiaryPayerPlanType_FL50c;
                case "TertiaryPayerPlanName_FL50c":
                    return this.Row["TertiaryPayerPlanName_FL50c"] == System.DBNull.Value ? (object)null : this.TertiaryPayerPlanName_FL50c;
                // The FL51 fields are listed by kind, with the three ID types first and then the
                // three IDs. Lookup does not depend on that layout. Each ID and its type are read
                // from separate columns and can independently be null.
                case "PrimaryHealthPlanIDType_FL51a":
                    return this.Row["PrimaryHealthPlanIDType_FL51a"] == System.DBNull.Value ? (object)null : this.PrimaryHealthPlanIDType_FL51a;
                case "SecondaryHealthPlanIDType_FL51b":
                    return this.Row["SecondaryHealthPlanIDType_FL51b"] == System.DBNull.Value ? (object)null : this.SecondaryHealthPlanIDType_FL51b;
                case "TertiaryHealthPlanIDType_FL51c":
                    return this.Row["TertiaryHealthPlanIDType_FL51c"] == System.DBNull.Value ? (object)null : this.TertiaryHealthPlanIDType_FL51c;
                case "PrimaryHealthPlanID_FL51a":
                    return this.Row["PrimaryHealthPlanID_FL51a"] == System.DBNull.Value ? (object)null : this.PrimaryHealthPlanID_FL51a;
                case "SecondaryHealthPlanID_FL51b":
                    return this.Row["SecondaryHealthPlanID_FL51b"] == System.DBNull.Value ? (object)null : this.SecondaryHealthPlanID_FL51b;
                case "TertiaryHealthPlanID_FL51c":
                    return this.Row["TertiaryHealthPlanID_FL51c"] == System.DBNull.Value ? (object)null : this.TertiaryHealthPlanID_FL51c;
                // FL52 to FL55 repeat the Primary, Secondary and Tertiary pattern with a, b and c
                // suffixes. Every member is read from its own column, so data present for the
                // primary payer says nothing about what the secondary or tertiary names return.
                case "PrimaryPatReleaseInfo_FL52a":
                    return this.Row["PrimaryPatReleaseInfo_FL52a"] == System.DBNull.Value ? (object)null : this.PrimaryPatReleaseInfo_FL52a;
                case "SecondaryPatReleaseInfo_FL52b":
                    return this.Row["SecondaryPatReleaseInfo_FL52b"] == System.DBNull.Value ? (object)null : this.SecondaryPatReleaseInfo_FL52b;
                case "TertiaryPatReleaseInfo_FL52c":
                    return this.Row["TertiaryPatReleaseInfo_FL52c"] == System.DBNull.Value ? (object)null : this.TertiaryPatReleaseInfo_FL52c;
                case "PrimaryAssignBenefits_FL53a":
                    return this.Row["PrimaryAssignBenefits_FL53a"] == System.DBNull.Value ? (object)null : this.PrimaryAssignBenefits_FL53a;
                case "SecondaryAssignBenefits_FL53b":
                    return this.Row["SecondaryAssignBenefits_FL53b"] == System.DBNull.Value ? (object)null : this.SecondaryAssignBenefits_FL53b;
                case "TertiaryAssignBenefits_FL53c":
                    return this.Row["TertiaryAssignBenefits_FL53c"] == System.DBNull.Value ? (object)null : this.TertiaryAssignBenefits_FL53c;
                // Prior payments and estimated amounts due follow the same null rule. A column
                // holding DBNull yields null, not a zero amount, so callers that total these
                // values must decide for themselves how a null should count.
                case "PrimaryPriorPmts_FL54a":
                    return this.Row["PrimaryPriorPmts_FL54a"] == System.DBNull.Value ? (object)null : this.PrimaryPriorPmts_FL54a;
                case "SecondaryPriorPmts_FL54b":
                    return this.Row["SecondaryPriorPmts_FL54b"] == System.DBNull.Value ? (object)null : this.SecondaryPriorPmts_FL54b;
                case "TertiaryPriorPmts_FL54c":
                    return this.Row["TertiaryPriorPmts_FL54c"] == System.DBNull.Value ? (object)null : this.TertiaryPriorPmts_FL54c;
                case "PrimaryEstAmtDue_FL55a":
                    return this.Row["PrimaryEstAmtDue_FL55a"] == System.DBNull.Value ? (object)null : this.PrimaryEstAmtDue_FL55a;
                case "SecondaryEstAmtDue_FL55b":
                    return this.Row["SecondaryEstAmtDue_FL55b"] == System.DBNull.Value ? (object)null : this.SecondaryEstAmtDue_FL55b;
                case "TertiaryEstAmtDue_FL55c":
                    return this.Row["TertiaryEstAmtDue_FL55c"] == System.DBNull.Value ? (object)null : this.TertiaryEstAmtDue_FL55c;
                // BillingProviderNPI_FL56 and the three FL57 identifiers, ID, OtherID and
                // ProviderID, each have their own column and null test. No case here picks between
                // them or falls back from one to another when one is empty.
                case "BillingProviderNPI_FL56":
                    return this.Row["BillingProviderNPI_FL56"] == System.DBNull.Value ? (object)null : this.BillingProviderNPI_FL56;
                case "ID_FL57":
                    return this.Row["ID_FL57"] == System.DBNull.Value ? (object)null : this.ID_FL57;
                case "OtherID_FL57":
                    return this.Row["OtherID_FL57"] == System.DBNull.Value ? (object)null : this.OtherID_FL57;
                case "ProviderID_FL57":
                    return this.Row["ProviderID_FL57"] == System.DBNull.Value ? (object)null : this.ProviderID_FL57;
                // Insured name, patient relationship, insured plan ID, plan group name and plan
                // group ID (FL58 to FL62) each come in Primary, Secondary and Tertiary forms. Each
                // form is tested against its own column only.
                case "PrimaryInsuredName_FL58a":
                    return this.Row["PrimaryInsuredName_FL58a"] == System.DBNull.Value ? (object)null : this.PrimaryInsuredName_FL58a;
                case "SecondaryInsuredName_FL58b":
                    return this.Row["SecondaryInsuredName_FL58b"] == System.DBNull.Value ? (object)null : this.SecondaryInsuredName_FL58b;
                case "TertiaryInsuredName_FL58c":
                    return this.Row["TertiaryInsuredName_FL58c"] == System.DBNull.Value ? (object)null : this.TertiaryInsuredName_FL58c;
                case "PrimaryPatRelationship_FL59a":
                    return this.Row["PrimaryPatRelationship_FL59a"] == System.DBNull.Value ? (object)null : this.PrimaryPatRelationship_FL59a;
                case "SecondaryPatRelationship_FL59b":
                    return this.Row["SecondaryPatRelationship_FL59b"] == System.DBNull.Value ? (object)null : this.SecondaryPatRelationship_FL59b;
                case "TertiaryPatRelationship_FL59c":
                    return this.Row["TertiaryPatRelationship_FL59c"] == System.DBNull.Value ? (object)null : this.TertiaryPatRelationship_FL59c;
                case "PrimaryInsuredPlanID_FL60a":
                    return this.Row["PrimaryInsuredPlanID_FL60a"] == System.DBNull.Value ? (object)null : this.PrimaryInsuredPlanID_FL60a;
                case "SecondaryInsuredPlanID_FL60b":
                    return this.Row["SecondaryInsuredPlanID_FL60b"] == System.DBNull.Value ? (object)null : this.SecondaryInsuredPlanID_FL60b;
                case "TertiaryInsuredPlanID_FL60c":
                    return this.Row["TertiaryInsuredPlanID_FL60c"] == System.DBNull.Value ? (object)null : this.TertiaryInsuredPlanID_FL60c;
                case "PrimaryPlanGroupName_FL61a":
                    return this.Row["PrimaryPlanGroupName_FL61a"] == System.DBNull.Value ? (object)null : this.PrimaryPlanGroupName_FL61a;
                case "SecondaryPlanGroupName_FL61b":
                    return this.Row["SecondaryPlanGroupName_FL61b"] == System.DBNull.Value ? (object)null : this.SecondaryPlanGroupName_FL61b;
                case "TertiaryPlanGroupName_FL61c":
                    return this.Row["TertiaryPlanGroupName_FL61c"] == System.DBNull.Value ? (object)null : this.TertiaryPlanGroupName_FL61c;
                case "PrimaryPlanGroupID_FL62a":
                    return this.Row["PrimaryPlanGroupID_FL62a"] == System.DBNull.Value ? (object)null : this.PrimaryPlanGroupID_FL62a;
                case "SecondaryPlanGroupID_FL62b":
                    return this.Row["SecondaryPlanGroupID_FL62b"] == System.DBNull.Value ? (object)null : this.SecondaryPlanGroupID_FL62b;
                case "TertiaryPlanGroupID_FL62c":
                    return this.Row["TertiaryPlanGroupID_FL62c"] == System.DBNull.Value ? (object)null : this.TertiaryPlanGroupID_FL62c;
                // The treatment authorisation fields use payer prefixes, but DocControlNo for FL64
                // uses only the a, b and c suffixes with no prefix. A lookup such as
                // "PrimaryDocControlNo_FL64a" therefore matches nothing here.
                case "PrimaryTreatmentAuth_FL63a":
                    return this.Row["PrimaryTreatmentAuth_FL63a"] == System.DBNull.Value ? (object)null : this.PrimaryTreatmentAuth_FL63a;
                case "SecondaryTreatmentAuth_FL63b":
                    return this.Row["SecondaryTreatmentAuth_FL63b"] == System.DBNull.Value ? (object)null : this.SecondaryTreatmentAuth_FL63b;
                case "TertiaryTreatmentAuth_FL63c":
                    return this.Row["TertiaryTreatmentAuth_FL63c"] == System.DBNull.Value ? (object)null : this.TertiaryTreatmentAuth_FL63c;
                case "DocControlNo_FL64a":
                    return this.Row["DocControlNo_FL64a"] == System.DBNull.Value ? (object)null : this.DocControlNo_FL64a;
                case "DocControlNo_FL64b":
                    return this.Row["DocControlNo_FL64b"] == System.DBNull.Value ? (object)null : this.DocControlNo_FL64b;
                case "DocControlNo_FL64c":
                    return this.Row["DocControlNo_FL64c"] == System.DBNull.Value ? (object)null : this.DocControlNo_FL64c;
                // Employer names for FL65 complete the Primary, Secondary and Tertiary groups.
                // Like the rest of those groups, each is tested against its own column only.
                case "PrimaryEmployerName_FL65a":
                    return this.Row["PrimaryEmployerName_FL65a"] == System.DBNull.Value ? (object)null : this.PrimaryEmployerName_FL65a;
                case "SecondaryEmployerName_FL65b":
                    return this.Row["SecondaryEmployerName_FL65b"] == System.DBNull.Value ? (object)null : this.SecondaryEmployerName_FL65b;
                case "TertiaryEmployerName_FL65c":
                    return this.Row["TertiaryEmployerName_FL65c"] == System.DBNull.Value ? (object)null : this.TertiaryEmployerName_FL65c;
                // DiagnosisVersion_FL66 is a separate column from the diagnosis codes that follow.
                // It is null-tested on its own, so a caller can get diagnosis codes back while the
                // version is null, or the reverse.
                case "DiagnosisVersion_FL66":
                    return this.Row["DiagnosisVersion_FL66"] == System.DBNull.Value ? (object)null : this.DiagnosisVersion_FL66;
                // Diagnosis_FL67 without a letter and Diagnosis_FL67a through Diagnosis_FL67q are
                // eighteen distinct columns. The unlettered name is not an alias for the a slot.
                // Each lettered slot is looked up by its exact name, and an empty slot in the
                // middle of the run comes back as null.
                case "Diagnosis_FL67":
                    return this.Row["Diagnosis_FL67"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67;
                case "Diagnosis_FL67a":
                    return this.Row["Diagnosis_FL67a"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67a;
                case "Diagnosis_FL67b":
                    return this.Row["Diagnosis_FL67b"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67b;
                case "Diagnosis_FL67c":
                    return this.Row["Diagnosis_FL67c"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67c;
                case "Diagnosis_FL67d":
                    return this.Row["Diagnosis_FL67d"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67d;
                case "Diagnosis_FL67e":
                    return this.Row["Diagnosis_FL67e"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67e;
                case "Diagnosis_FL67f":
                    return this.Row["Diagnosis_FL67f"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67f;
                case "Diagnosis_FL67g":
                    return this.Row["Diagnosis_FL67g"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67g;
                case "Diagnosis_FL67h":
                    return this.Row["Diagnosis_FL67h"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67h;
                case "Diagnosis_FL67i":
                    return this.Row["Diagnosis_FL67i"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67i;
                case "Diagnosis_FL67j":
                    return this.Row["Diagnosis_FL67j"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67j;
                case "Diagnosis_FL67k":
                    return this.Row["Diagnosis_FL67k"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67k;
                case "Diagnosis_FL67l":
                    return this.Row["Diagnosis_FL67l"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67l;
                case "Diagnosis_FL67m":
                    return this.Row["Diagnosis_FL67m"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67m;
                case "Diagnosis_FL67n":
                    return this.Row["Diagnosis_FL67n"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67n;
                case "Diagnosis_FL67o":
                    return this.Row["Diagnosis_FL67o"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67o;
                case "Diagnosis_FL67p":
                    return this.Row["Diagnosis_FL67p"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67p;
                case "Diagnosis_FL67q":
                    return this.Row["Diagnosis_FL67q"] == System.DBNull.Value ? (object)null : this.Diagnosis_FL67q;
                // AdmittingDiagnosis_FL69 is a single column, while the visit reason diagnoses
                // under FL70 take three slots, a to c. Each slot is read only when its own column
                // holds data.
                case "AdmittingDiagnosis_FL69":
                    return this.Row["AdmittingDiagnosis_FL69"] == System.DBNull.Value ? (object)null : this.AdmittingDiagnosis_FL69;
                case "PatientVisitRsnDiagnosis_FL70a":
                    return this.Row["PatientVisitRsnDiagnosis_FL70a"] == System.DBNull.Value ? (object)null : this.PatientVisitRsnDiagnosis_FL70a;
                case "PatientVisitRsnDiagnosis_FL70b":
                    return this.Row["PatientVisitRsnDiagnosis_FL70b"] == System.DBNull.Value ? (object)null : this.PatientVisitRsnDiagnosis_FL70b;
                case "PatientVisitRsnDiagnosis_FL70c":
                    return this.Row["PatientVisitRsnDiagnosis_FL70c"] == System.DBNull.Value ? (object)null : this.PatientVisitRsnDiagnosis_FL70c;
                // Procedures are code and date pairs. The principal procedure uses FL74 without a
                // letter, and the other procedures use FL74a through FL74e. Code and date are
                // tested separately, so either half of a pair can be null on its own.
                case "PrincipalProcCode_FL74":
                    return this.Row["PrincipalProcCode_FL74"] == System.DBNull.Value ? (object)null : this.PrincipalProcCode_FL74;
                case "PrincipalProcDate_FL74":
                    return this.Row["PrincipalProcDate_FL74"] == System.DBNull.Value ? (object)null : this.PrincipalProcDate_FL74;
                case "OtherProcCode_FL74a":
                    return this.Row["OtherProcCode_FL74a"] == System.DBNull.Value ? (object)null : this.OtherProcCode_FL74a;
                case "OtherProcDate_FL74a":
                    return this.Row["OtherProcDate_FL74a"] == System.DBNull.Value ? (object)null : this.OtherProcDate_FL74a;
                case "OtherProcCode_FL74b":
                    return this.Row["OtherProcCode_FL74b"] == System.DBNull.Value ? (object)null : this.OtherProcCode_FL74b;
                case "OtherProcDate_FL74b":
                    return this.Row["OtherProcDate_FL74b"] == System.DBNull.Value ? (object)null : this.OtherProcDate_FL74b;
                case "OtherProcCode_FL74c":
                    return this.Row["OtherProcCode_FL74c"] == System.DBNull.Value ? (object)null : this.OtherProcCode_FL74c;
                case "OtherProcDate_FL74c":
                    return this.Row["OtherProcDate_FL74c"] == System.DBNull.Value ? (object)null : this.OtherProcDate_FL74c;
                case "OtherProcCode_FL74d":
                    return this.Row["OtherProcCode_FL74d"] == System.DBNull.Value ? (object)null : this.OtherProcCode_FL74d;
                case "OtherProcDate_FL74d":
                    return this.Row["OtherProcDate_FL74d"] == System.DBNull.Value ? (object)null : this.OtherProcDate_FL74d;
                case "OtherProcCode_FL74e":
                    return this.Row["OtherProcCode_FL74e"] == System.DBNull.Value ? (object)null : this.OtherProcCode_FL74e;
                case "OtherProcDate_FL74e":
                    return this.Row["OtherProcDate_FL74e"] == System.DBNull.Value ? (object)null : this.OtherProcDate_FL74e;
                // The attending fields under FL76 split into an ID, an ID type and last and first
                // names, each a separate column. A caller assembling a full name or a qualified
                // identifier must handle any of the four returning null.
                case "AttendingNPI_ID_FL76":
                    return this.Row["AttendingNPI_ID_FL76"] == System.DBNull.Value ? (object)null : this.AttendingNPI_ID_FL76;
                case "AttendingNPI_IDType_FL76":
                    return this.Row["AttendingNPI_IDType_FL76"] == System.DBNull.Value ? (object)null : this.AttendingNPI_IDType_FL76;
                case "AttendingLastName_FL76":
                    return this.Row["AttendingLastName_FL76"] == System.DBNull.Value ? (object)null : this.AttendingLastName_FL76;
                case "AttendingFirstName_FL76":
                    return this.Row["AttendingFirstName_FL76"] == System.DBNull.Value ? (object)null : this.AttendingFirstName_FL76;
                // The operating fields under FL77 mirror the attending layout, with the same four
                // members and the same independent null tests.
                case "OperatingNPI_ID_FL77":
                    return this.Row["OperatingNPI_ID_FL77"] == System.DBNull.Value ? (object)null : this.OperatingNPI_ID_FL77;
                case "OperatingNPI_IDType_FL77":
                    return this.Row["OperatingNPI_IDType_FL77"] == System.DBNull.Value ? (object)null : this.OperatingNPI_IDType_FL77;
                case "OperatingLastName_FL77":
                    return this.Row["OperatingLastName_FL77"] == System.DBNull.Value ? (object)null : this.OperatingLastName_FL77;
                case "OperatingFirstName_FL77":
                    return this.Row["OperatingFirstName_FL77"] == System.DBNull.Value ? (object)null : this.OperatingFirstName_FL77;
                // Two other-provider blocks, FL78 and FL79, repeat that four-member layout. Their
                // names differ only in the FL number, so a lookup with the wrong number returns
                // the other block's data rather than failing.
                case "OtherNPI_ID_FL78":
                    return this.Row["OtherNPI_ID_FL78"] == System.DBNull.Value ? (object)null : this.OtherNPI_ID_FL78;
                case "OtherNPI_IDType_FL78":
                    return this.Row["OtherNPI_IDType_FL78"] == System.DBNull.Value ? (object)null : this.OtherNPI_IDType_FL78;
                case "OtherLastName_FL78":
                    return this.Row["OtherLastName_FL78"] == System.DBNull.Value ? (object)null : this.OtherLastName_FL78;
                case "OtherFirstName_FL78":
                    return this.Row["OtherFirstName_FL78"] == System.DBNull.Value ? (object)null : this.OtherFirstName_FL78;
                case "OtherNPI_ID_FL79":
                    return this.Row["OtherNPI_ID_FL79"] == System.DBNull.Value ? (object)null : this.OtherNPI_ID_FL79;
                case "OtherNPI_IDType_FL79":
                    return this.Row["OtherNPI_IDType_FL79"] == System.DBNull.Value ? (object)null : this.OtherNPI_IDType_FL79;
                case "OtherLastName_FL79":
                    return this.Row["OtherLastName_FL79"] == System.DBNull.Value ? (object)null : this.OtherLastName_FL79;
                case "OtherFirstName_FL79":
                    return this.Row["OtherFirstName_FL79"] == System.DBNull.Value ? (object)null : this.OtherFirstName_FL79;
                // Remarks_FL80 is read like every other nullable text field: an empty column comes
                // back as null.
                case "Remarks_FL80":
                    return this.Row["Remarks_FL80"] == System.DBNull.Value ? (object)null : this.Remarks_FL80;
                // ClaimBatchUID, like the identifiers at the top of the switch, skips the DBNull
                // test and returns its property directly. Its spelling ends in UID, unlike the UId
                // and Uid endings above, and because matching is case-sensitive a caller must use
                // this exact casing.
                case "ClaimBatchUID":
                    return this.ClaimBatchUID;
                // TotalCharge and LastModifiedDate carry no FL suffix but take the same
                // null-checked path. A claim whose total column is empty returns null here, not
                // zero.
                case "TotalCharge":
                    return this.Row["TotalCharge"] == System.DBNull.Value ? (object)null : this.TotalCharge;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"] == System.DBNull.Value ? (object)null : this.LastModifiedDate;
                // Attending_ID_FL76, Other_ID_FL78 and Other_IDType_FL78 are columns in their own
                // right, separate from AttendingNPI_ID_FL76, OtherNPI_ID_FL78 and
                // OtherNPI_IDType_FL78 above. Each name reads only its own column, and none falls
                // back to the other.
                case "Attending_ID_FL76":
                    return this.Row["Attending_ID_FL76"] == System.DBNull.Value ? (object)null : this.Attending_ID_FL76;
                case "Other_ID_FL78":
                    return this.Row["Other_ID_FL78"] == System.DBNull.Value ? (object)null : this.Other_ID_FL78;
                case "Other_IDType_FL78":
                    return this.Row["Other_IDType_FL78"] == System.DBNull.Value ? (object)null : this.Other_IDType_FL78;
                // TaxonomyCode_FL81 is the last name handled here. Names added after it follow the
                // same form: a column test against DBNull, then the typed property.
                case "TaxonomyCode_FL81":
                    return this.Row["TaxonomyCode_FL81"] == System.DBNull.Value ? (object)null : this.TaxonomyCode_FL81;
            }
            // Reached only when no case label matched, including when propName is null or matches
            // a label only when case is ignored. The base class decides the result for such names,
            // so this override never returns a value for a name it does not list.
            return base.GetProperty(propName);
        }
    }
}
