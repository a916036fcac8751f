/*
 * Builds a claim entity on top of a DataRow and, when the base type reports IsCreated, fills every
 * column that is still DBNull with a fixed default inside one write lock. The constructor first
 * hands the row and context to the EntityObject base, so Row, Context and IsCreated all come from
 * there. The filling runs as a single lambda under Context.EntityObjectLock, keyed by
 * emap.TableName, so all the defaults are applied in one locked step. Only DBNull columns are
 * touched, so any value already in the row, including an empty string or zero, is kept.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
    {
    /// <summary>
    /// 	Object representation for entity: UB04Claim.
    /// </summary>
	public partial class UB04ClaimBase : EntityObject<UB04Claim> 
			                            
    {
	/// <summary>
	/// The base constructor runs before this body, so Row and Context are already set from aRow and
	/// aContext when the defaults below are applied. When IsCreated is false, the row is left
	/// exactly as passed in and no lock is taken.
	/// </summary>
	public UB04ClaimBase(DataRow aRow, ObjectContext aContext)
                : base(aRow, aContext)
    {

     // The defaults only apply on this branch. A row for which IsCreated is false keeps its DBNull
     // columns, so code that reads such an entity must still handle DBNull values.
     if (IsCreated) 
     		{
      			// The whole block of checks runs inside one write lock on the table named by
      			// emap.TableName, so the row's defaults are applied in a single locked pass. Each
      			// check reads and writes only the same row, so the order of the checks inside the
      			// lambda does not change the result.
      			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {

				// The key column gets a fresh Guid only when it is DBNull. A row that already
				// carries a Guid keeps it, so passing in a prepared row with a known key preserves
				// that key. Each constructed row without a key gets its own new Guid.
				if (Row["UB04ClaimUid"] == System.DBNull.Value)
                    Row["UB04ClaimUid"] = System.Guid.NewGuid();

				// Flag columns default to false rather than DBNull. A row with FileAsGroup already
				// true keeps true, and a DBNull one becomes false, so later reads can cast to
				// bool.
				if (Row["FileAsGroup"] == System.DBNull.Value)
                    Row["FileAsGroup"] = false;
					
				// Same rule as FileAsGroup: DBNull becomes false and any stored value is kept.
				if (Row["SendNPI"] == System.DBNull.Value)
                    Row["SendNPI"] = false;
					
				// Text columns from here on get an empty string when DBNull. An existing value is
				// never trimmed or replaced, so a row with ProviderName_FL1 set to "ABC" still
				// holds "ABC" after construction.
				if (Row["ProviderName_FL1"] == System.DBNull.Value)
                    Row["ProviderName_FL1"] = "";
					
				if (Row["ProviderAddress1_FL1"] == System.DBNull.Value)
                    Row["ProviderAddress1_FL1"] = "";
					
				if (Row["ProviderAddress2_FL1"] == System.DBNull.Value)
                    Row["ProviderAddress2_FL1"] = "";
					
				if (Row["ProviderCity_FL1"] == System.DBNull.Value)
                    Row["ProviderCity_FL1"] = "";
					
				if (Row["ProviderState_FL1"] == System.DBNull.Value)
                    Row["ProviderState_FL1"] = "";
					
				if (Row["ProviderZip_FL1"] == System.DBNull.Value)
                    Row["ProviderZip_FL1"] = "";
					
				if (Row["ProviderPhone_FL1"] == System.DBNull.Value)
                    Row["ProviderPhone_FL1"] = "";
					
				// Each of these columns is checked on its own. The DataRow indexer throws
				// ArgumentException when a named column is missing from the table, so every name
				// in this block must exist in the row's schema or construction fails partway
				// through the lambda.
				if (Row["PatientControlNumber_FL3a"] == System.DBNull.Value)
                    Row["PatientControlNumber_FL3a"] = "";
					
				if (Row["MedicalRecordNumber_FL3b"] == System.DBNull.Value)
                    Row["MedicalRecordNumber_FL3b"] = "";
					
				if (Row["TypeOfBill_FL4"] == System.DBNull.Value)
                    Row["TypeOfBill_FL4"] = "";
					
				if (Row["FederalTaxID_FL5"] == System.DBNull.Value)
                    Row["FederalTaxID_FL5"] = "";
					
				// The period columns are filled with an empty string, not a date. Code that parses
				// them must accept "" as well as a real value.
				if (Row["StatementCoversPeriod_FL6From"] == System.DBNull.Value)
                    Row["StatementCoversPeriod_FL6From"] = "";
					
				if (Row["StatementCoversPeriod_FL6To"] == System.DBNull.Value)
                    Row["StatementCoversPeriod_FL6To"] = "";
					
				if (Row["PatientName_FL8b"] == System.DBNull.Value)
                    Row["PatientName_FL8b"] = "";
					
				if (Row["PatientAddressStreet_FL9a"] == System.DBNull.Value)
                    Row["PatientAddressStreet_FL9a"] = "";
					
				if (Row["PatientAddressCity_FL9b"] == System.DBNull.Value)
                    Row["PatientAddressCity_FL9b"] = "";
					
				if (Row["PatientAddressState_FL9c"] == System.DBNull.Value)
                    Row["PatientAddressState_FL9c"] = "";
					
				if (Row["PatientAddressZip_FL9d"] == System.DBNull.Value)
                    Row["PatientAddressZip_FL9d"] = "";
					
				// The birth date is also defaulted as an empty string, so any parsing of it must
				// accept "".
				if (Row["PatientBirthDate_FL10"] == System.DBNull.Value)
                    Row["PatientBirthDate_FL10"] = "";
					
				if (Row["PatientSex_FL11"] == System.DBNull.Value)
                    Row["PatientSex_FL11"] = "";
					
				if (Row["AdmissionDate_FL12"] == System.DBNull.Value)
                    Row["AdmissionDate_FL12"] = "";
					
				if (Row["AdmissionHour_FL13"] == System.DBNull.Value)
                    Row["AdmissionHour_FL13"] = "";
					
				if (Row["AdmissionType_FL14"] == System.DBNull.Value)
                    Row["AdmissionType_FL14"] = "";
					
				if (Row["AdmissionSource_FL15"] == System.DBNull.Value)
                    Row["AdmissionSource_FL15"] = "";
					
				if (Row["DischargeHour_FL16"] == System.DBNull.Value)
                    Row["DischargeHour_FL16"] = "";
					
				if (Row["PatientDischargeStatus_FL17"] == System.DBNull.Value)
                    Row["PatientDischargeStatus_FL17"] = "";
					
				// The condition code columns from _FL18 to _FL28 are each checked separately,
				// eleven in all, and each DBNull becomes "". Adding or removing a code column
				// means adding or removing its own check here.
				if (Row["ConditionCode_FL18"] == System.DBNull.Value)
                    Row["ConditionCode_FL18"] = "";
					
				if (Row["ConditionCode_FL19"] == System.DBNull.Value)
                    Row["ConditionCode_FL19"] = "";
					
				if (Row["ConditionCode_FL20"] == System.DBNull.Value)
                    Row["ConditionCode_FL20"] = "";
					
				if (Row["ConditionCode_FL21"] == System.DBNull.Value)
                    Row["ConditionCode_FL21"] = "";
					
				if (Row["ConditionCode_FL22"] == System.DBNull.Value)
                    Row["ConditionCode_FL22"] = "";
					
				if (Row["ConditionCode_FL23"] == System.DBNull.Value)
                    Row["ConditionCode_FL23"] = "";
					
				if (Row["ConditionCode_FL24"] == System.DBNull.Value)
                    Row["ConditionCode_FL24"] = "";
					
				if (Row["ConditionCode_FL25"] == System.DBNull.Value)
                    Row["ConditionCode_FL25"] = "";
					
				if (Row["ConditionCode_FL26"] == System.DBNull.Value)
                    Row["ConditionCode_FL26"] = "";
					
				if (Row["ConditionCode_FL27"] == System.DBNull.Value)
                    Row["ConditionCode_FL27"] = "";
					
				if (Row["ConditionCode_FL28"] == System.DBNull.Value)
                    Row["ConditionCode_FL28"] = "";
					
				if (Row["AccidentState_FL29"] == System.DBNull.Value)
                    Row["AccidentState_FL29"] = "";
					
				// Occurrence codes and dates come in pairs, and each half is defaulted on its own.
				// A row with a code but a DBNull date ends up with the code kept and the date set
				// to "".
				if (Row["OccurrenceCode_FL31"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL31"] = "";
					
				if (Row["OccurrenceDate_FL31"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL31"] = "";
					
				if (Row["OccurrenceCode_FL32"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL32"] = "";
					
				if (Row["OccurrenceDate_FL32"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL32"] = "";
					
				if (Row["OccurrenceCode_FL33"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL33"] = "";
					
				if (Row["OccurrenceDate_FL33"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL33"] = "";
					
				if (Row["OccurrenceCode_FL34"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL34"] = "";
					
				if (Row["OccurrenceDate_FL34"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL34"] = "";
					
				// The "b" occurrence columns follow the same pairwise rule as the unsuffixed ones
				// above, each DBNull becoming "".
				if (Row["OccurrenceCode_FL31b"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL31b"] = "";
					
				if (Row["OccurrenceDate_FL31b"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL31b"] = "";
					
				if (Row["OccurrenceCode_FL32b"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL32b"] = "";
					
				if (Row["OccurrenceDate_FL32b"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL32b"] = "";
					
				if (Row["OccurrenceCode_FL33b"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL33b"] = "";
					
				if (Row["OccurrenceDate_FL33b"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL33b"] = "";
					
				if (Row["OccurrenceCode_FL34b"] == System.DBNull.Value)
                    Row["OccurrenceCode_FL34b"] = "";
					
				if (Row["OccurrenceDate_FL34b"] == System.DBNull.Value)
                    Row["OccurrenceDate_FL34b"] = "";
					
				// Occurrence span entries have three columns each (code, from, to), all defaulted
				// independently to "". A span with only its code filled keeps that code and gets
				// "" for both ends.
				if (Row["OccurrenceSpanCode_FL35"] == System.DBNull.Value)
                    Row["OccurrenceSpanCode_FL35"] = "";
					
				if (Row["OccurrenceSpanFrom_FL35"] == System.DBNull.Value)
                    Row["OccurrenceSpanFrom_FL35"] = "";
					
				if (Row["OccurrenceSpanTo_FL35"] == System.DBNull.Value)
                    Row["OccurrenceSpanTo_FL35"] = "";
					
				if (Row["OccurrenceSpanCode_FL36"] == System.DBNull.Value)
                    Row["OccurrenceSpanCode_FL36"] = "";
					
				if (Row["OccurrenceSpanFrom_FL36"] == System.DBNull.Value)
                    Row["OccurrenceSpanFrom_FL36"] = "";
					
				if (Row["OccurrenceSpanTo_FL36"] == System.DBNull.Value)
                    Row["OccurrenceSpanTo_FL36"] = "";
					
				if (Row["OccurrenceSpanCode_FL35b"] == System.DBNull.Value)
                    Row["OccurrenceSpanCode_FL35b"] = "";
					
				if (Row["OccurrenceSpanFrom_FL35b"] == System.DBNull.Value)
                    Row["OccurrenceSpanFrom_FL35b"] = "";
					
				if (Row["OccurrenceSpanTo_FL35b"] == System.DBNull.Value)
                    Row["OccurrenceSpanTo_FL35b"] = "";
					
				if (Row["OccurrenceSpanCode_FL36b"] == System.DBNull.Value)
                    Row["OccurrenceSpanCode_FL36b"] = "";
					
				if (Row["OccurrenceSpanFrom_FL36b"] == System.DBNull.Value)
                    Row["OccurrenceSpanFrom_FL36b"] = "";
					
				if (Row["OccurrenceSpanTo_FL36b"] == System.DBNull.Value)
                    Row["OccurrenceSpanTo_FL36b"] = "";
					
				// This is the only flag in the responsible party group. It defaults to false,
				// while the text columns after it default to "".
				if (Row["ResponsiblePartyName_IsCorporation"] == System.DBNull.Value)
                    Row["ResponsiblePartyName_IsCorporation"] = false;
					
				// The responsible party name and address columns each become "" when DBNull, so
				// code that builds an address from them can concatenate without null checks.
				if (Row["ResponsiblePartyName_FL38"] == System.DBNull.Value)
                    Row["ResponsiblePartyName_FL38"] = "";
					
				if (Row["ResponsiblePartyAddress1_FL38"] == System.DBNull.Value)
                    Row["ResponsiblePartyAddress1_FL38"] = "";
					
				if (Row["ResponsiblePartyAddress2_FL38"] == System.DBNull.Value)
                    Row["ResponsiblePartyAddress2_FL38"] = "";
					
				if (Row["ResponsiblePartyCity_FL38"] == System.DBNull.Value)
                    Row["ResponsiblePartyCity_FL38"] = "";
					
				if (Row["ResponsiblePartyState_FL38"] == System.DBNull.Value)
                    Row["ResponsiblePartyState_FL38"] = "";
					
				if (Row["ResponsiblePartyZip_FL38"] == System.DBNull.Value)
                    Row["ResponsiblePartyZip_FL38"] = "";
					
				// Value codes are paired with amounts: the code defaults to "" and the amount to
				// 0. A row with code "" and amount 0 is the result of two DBNull inputs, and it
				// cannot be told apart from one that stored those values.
				if (Row["ValueCode_FL39a"] == System.DBNull.Value)
                    Row["ValueCode_FL39a"] = "";
					
				// 0 is an int literal. The DataRow assignment converts it to the column's type
				// when it can and throws ArgumentException when it cannot, so amount columns must
				// be of a type that accepts an integer zero.
				if (Row["ValueCodeAmount_FL39a"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL39a"] = 0;
					
				if (Row["ValueCode_FL39b"] == System.DBNull.Value)
                    Row["ValueCode_FL39b"] = "";
					
				if (Row["ValueCodeAmount_FL39b"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL39b"] = 0;
					
				if (Row["ValueCode_FL39c"] == System.DBNull.Value)
                    Row["ValueCode_FL39c"] = "";
					
				if (Row["ValueCodeAmount_FL39c"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL39c"] = 0;
					
				if (Row["ValueCode_FL39d"] == System.DBNull.Value)
                    Row["ValueCode_FL39d"] = "";
					
				if (Row["ValueCodeAmount_FL39d"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL39d"] = 0;
					
				if (Row["ValueCode_FL40a"] == System.DBNull.Value)
                    Row["ValueCode_FL40a"] = "";
					
				if (Row["ValueCodeAmount_FL40a"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL40a"] = 0;
					
				if (Row["ValueCode_FL40b"] == System.DBNull.Value)
                    Row["ValueCode_FL40b"] = "";
					
				if (Row["ValueCodeAmount_FL40b"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL40b"] = 0;
					
				if (Row["ValueCode_FL40c"] == System.DBNull.Value)
                    Row["ValueCode_FL40c"] = "";
					
				if (Row["ValueCodeAmount_FL40c"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL40c"] = 0;
					
				if (Row["ValueCode_FL40d"] == System.DBNull.Value)
                    Row["ValueCode_FL40d"] = "";
					
				if (Row["ValueCodeAmount_FL40d"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL40d"] = 0;
					
				if (Row["ValueCode_FL41a"] == System.DBNull.Value)
                    Row["ValueCode_FL41a"] = "";
					
				if (Row["ValueCodeAmount_FL41a"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL41a"] = 0;
					
				if (Row["ValueCode_FL41b"] == System.DBNull.Value)
                    Row["ValueCode_FL41b"] = "";
					
				if (Row["ValueCodeAmount_FL41b"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL41b"] = 0;
					
				if (Row["ValueCode_FL41c"] == System.DBNull.Value)
                    Row["ValueCode_FL41c"] = "";
					
				if (Row["ValueCodeAmount_FL41c"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL41c"] = 0;
					
				if (Row["ValueCode_FL41d"] == System.DBNull.Value)
                    Row["ValueCode_FL41d"] = "";
					
				if (Row["ValueCodeAmount_FL41d"] == System.DBNull.Value)
                    Row["ValueCodeAmount_FL41d"] = 0;
					
				// The payer columns come as primary, secondary and tertiary groups, with suffixes
				// a, b and c. All of their text parts default to "".
				if (Row["PrimaryPayerName_FL50a"] == System.DBNull.Value)
                    Row["PrimaryPayerName_FL50a"] = "";
					
				if (Row["PrimaryPayerPlanType_FL50a"] == System.DBNull.Value)
                    Row["PrimaryPayerPlanType_FL50a"] = "";
					
				if (Row["PrimaryPayerPlanName_FL50a"] == System.DBNull.Value)
                    Row["PrimaryPayerPlanName_FL50a"] = "";
					
				if (Row["SecondaryPayerName_FL50b"] == System.DBNull.Value)
                    Row["SecondaryPayerName_FL50b"] = "";
					
				if (Row["SecondaryPayerPlanType_FL50b"] == System.DBNull.Value)
                    Row["SecondaryPayerPlanType_FL50b"] = "";
					
				if (Row["SecondaryPayerPlanName_FL50b"] == System.DBNull.Value)
                    Row["SecondaryPayerPlanName_FL50b"] = "";
					
				if (Row["TertiaryPayerName_FL50c"] == System.DBNull.Value)
                    Row["TertiaryPayerName_FL50c"] = "";
					
				if (Row["TertiaryPayerPlanType_FL50c"] == System.DBNull.Value)
                    Row["TertiaryPayerPlanType_FL50c"] = "";
					
				if (Row["TertiaryPayerPlanName_FL50c"] == System.DBNull.Value)
                    Row["TertiaryPayerPlanName_FL50c"] = "";
					
				// The ID type and ID columns for the three plans are listed by kind rather than by
				// payer, but each check is independent, so the order has no effect.
				if (Row["PrimaryHealthPlanIDType_FL51a"] == System.DBNull.Value)
                    Row["PrimaryHealthPlanIDType_FL51a"] = "";
					
				if (Row["SecondaryHealthPlanIDType_FL51b"] == System.DBNull.Value)
                    Row["SecondaryHealthPlanIDType_FL51b"] = "";
					
				if (Row["TertiaryHealthPlanIDType_FL51c"] == System.DBNull.Value)
                    Row["TertiaryHealthPlanIDType_FL51c"] = "";
					
				if (Row["PrimaryHealthPlanID_FL51a"] == System.DBNull.Value)
                    Row["PrimaryHealthPlanID_FL51a"] = "";
					
				if (Row["SecondaryHealthPlanID_FL51b"] == System.DBNull.Value)
                    Row["SecondaryHealthPlanID_FL51b"] = "";
					
				if (Row["TertiaryHealthPlanID_FL51c"] == System.DBNull.Value)
                    Row["TertiaryHealthPlanID_FL51c"] = "";
					
				// This is the only column in the block given "Y" as its default. The secondary and
				// tertiary counterparts below get a single space instead.
				if (Row["PrimaryPatReleaseInfo_FL52a"] == System.DBNull.Value)
                    Row["PrimaryPatReleaseInfo_FL52a"] = "Y";
					
				// The default here is a single space, not an empty string. A test such as
				// string.IsNullOrEmpty returns false for it, while string.IsNullOrWhiteSpace
				// returns true, so checks on these columns must allow for the space.
				if (Row["SecondaryPatReleaseInfo_FL52b"] == System.DBNull.Value)
                    Row["SecondaryPatReleaseInfo_FL52b"] = " ";
					
				if (Row["TertiaryPatReleaseInfo_FL52c"] == System.DBNull.Value)
                    Row["TertiaryPatReleaseInfo_FL52c"] = " ";
					
				if (Row["PrimaryAssignBenefits_FL53a"] == System.DBNull.Value)
                    Row["PrimaryAssignBenefits_FL53a"] = " ";
					
				if (Row["SecondaryAssignBenefits_FL53b"] == System.DBNull.Value)
                    Row["SecondaryAssignBenefits_FL53b"] = " ";
					
				if (Row["TertiaryAssignBenefits_FL53c"] == System.DBNull.Value)
                    Row["TertiaryAssignBenefits_FL53c"] = " ";
					
				// The prior payment and estimated amount columns for each payer default to int 0,
				// under the same conversion rule as the value code amounts.
				if (Row["PrimaryPriorPmts_FL54a"] == System.DBNull.Value)
                    Row["PrimaryPriorPmts_FL54a"] = 0;
					
				if (Row["SecondaryPriorPmts_FL54b"] == System.DBNull.Value)
                    Row["SecondaryPriorPmts_FL54b"] = 0;
					
				if (Row["TertiaryPriorPmts_FL54c"] == System.DBNull.Value)
                    Row["TertiaryPriorPmts_FL54c"] = 0;
					
				if (Row["PrimaryEstAmtDue_FL55a"] == System.DBNull.Value)
                    Row["PrimaryEstAmtDue_FL55a"] = 0;
					
				if (Row["SecondaryEstAmtDue_FL55b"] == System.DBNull.Value)
                    Row["SecondaryEstAmtDue_FL55b"] = 0;
					
				if (Row["TertiaryEstAmtDue_FL55c"] == System.DBNull.Value)
                    Row["TertiaryEstAmtDue_FL55c"] = 0;
					
				// The billing provider and the three ID columns that follow default to "".
				if (Row["BillingProviderNPI_FL56"] == System.DBNull.Value)
                    Row["BillingProviderNPI_FL56"] = "";
					
				if (Row["ID_FL57"] == System.DBNull.Value)
                    Row["ID_FL57"] = "";
					
				if (Row["OtherID_FL57"] == System.DBNull.Value)
                    Row["OtherID_FL57"] = "";
					
				if (Row["ProviderID_FL57"] == System.DBNull.Value)
                    Row["ProviderID_FL57"] = "";
					
				// The insured, relationship, plan, group, authorization, control number and
				// employer columns repeat the primary, secondary and tertiary pattern with
				// suffixes a, b and c. Each of them defaults to "".
				if (Row["PrimaryInsuredName_FL58a"] == System.DBNull.Value)
                    Row["PrimaryInsuredName_FL58a"] = "";
					
				if (Row["SecondaryInsuredName_FL58b"] == System.DBNull.Value)
                    Row["SecondaryInsuredName_FL58b"] = "";
					
				if (Row["TertiaryInsuredName_FL58c"] == System.DBNull.Value)
                    Row["TertiaryInsuredName_FL58c"] = "";
					
				if (Row["PrimaryPatRelationship_FL59a"] == System.DBNull.Value)
                    Row["PrimaryPatRelationship_FL59a"] = "";
					
				if (Row["SecondaryPatRelationship_FL59b"] == System.DBNull.Value)
                    Row["SecondaryPatRelationship_FL59b"] = "";
					
				if (Row["TertiaryPatRelationship_FL59c"] == System.DBNull.Value)
                    Row["TertiaryPatRelationship_FL59c"] = "";
					
				if (Row["PrimaryInsuredPlanID_FL60a"] == System.DBNull.Value)
                    Row["PrimaryInsuredPlanID_FL60a"] = "";
					
				if (Row["SecondaryInsuredPlanID_FL60b"] == System.DBNull.Value)
                    Row["SecondaryInsuredPlanID_FL60b"] = "";
					
				if (Row["TertiaryInsuredPlanID_FL60c"] == System.DBNull.Value)
                    Row["TertiaryInsuredPlanID_FL60c"] = "";
					
				if (Row["PrimaryPlanGroupName_FL61a"] == System.DBNull.Value)
                    Row["PrimaryPlanGroupName_FL61a"] = "";
					
				if (Row["SecondaryPlanGroupName_FL61b"] == System.DBNull.Value)
                    Row["SecondaryPlanGroupName_FL61b"] = "";
					
				if (Row["TertiaryPlanGroupName_FL61c"] == System.DBNull.Value)
                    Row["TertiaryPlanGroupName_FL61c"] = "";
					
				if (Row["PrimaryPlanGroupID_FL62a"] == System.DBNull.Value)
                    Row["PrimaryPlanGroupID_FL62a"] = "";
					
				if (Row["SecondaryPlanGroupID_FL62b"] == System.DBNull.Value)
                    Row["SecondaryPlanGroupID_FL62b"] = "";
					
				if (Row["TertiaryPlanGroupID_FL62c"] == System.DBNull.Value)
                    Row["TertiaryPlanGroupID_FL62c"] = "";
					
				if (Row["PrimaryTreatmentAuth_FL63a"] == System.DBNull.Value)
                    Row["PrimaryTreatmentAuth_FL63a"] = "";
					
				if (Row["SecondaryTreatmentAuth_FL63b"] == System.DBNull.Value)
                    Row["SecondaryTreatmentAuth_FL63b"] = "";
					
				if (Row["TertiaryTreatmentAuth_FL63c"] == System.DBNull.Value)
                    Row["TertiaryTreatmentAuth_FL63c"] = "";
					
				if (Row["DocControlNo_FL64a"] == System.DBNull.Value)
                    Row["DocControlNo_FL64a"] = "";
					
				if (Row["DocControlNo_FL64b"] == System.DBNull.Value)
                    Row["DocControlNo_FL64b"] = "";
					
				if (Row["DocControlNo_FL64c"] == System.DBNull.Value)
                    Row["DocControlNo_FL64c"] = "";
					
				if (Row["PrimaryEmployerName_FL65a"] == System.DBNull.Value)
                    Row["PrimaryEmployerName_FL65a"] = "";
					
				if (Row["SecondaryEmployerName_FL65b"] == System.DBNull.Value)
                    Row["SecondaryEmployerName_FL65b"] = "";
					
				if (Row["TertiaryEmployerName_FL65c"] == System.DBNull.Value)
                    Row["TertiaryEmployerName_FL65c"] = "";
					
				// The version column defaults to the string "9", not to an empty string. A row
				// whose version is DBNull therefore reads back as "9", and a row with any stored
				// value, including "", keeps it.
				if (Row["DiagnosisVersion_FL66"] == System.DBNull.Value)
                    Row["DiagnosisVersion_FL66"] = "9";
					
				// The diagnosis columns run from the unsuffixed _FL67 through _FL67a to _FL67q,
				// eighteen checks in all, and each DBNull becomes "".
				if (Row["Diagnosis_FL67"] == System.DBNull.Value)
                    Row["Diagnosis_FL67"] = "";
					
				if (Row["Diagnosis_FL67a"] == System.DBNull.Value)
                    Row["Diagnosis_FL67a"] = "";
					
				if (Row["Diagnosis_FL67b"] == System.DBNull.Value)
                    Row["Diagnosis_FL67b"] = "";
					
				if (Row["Diagnosis_FL67c"] == System.DBNull.Value)
                    Row["Diagnosis_FL67c"] = "";
					
				if (Row["Diagnosis_FL67d"] == System.DBNull.Value)
                    Row["Diagnosis_FL67d"] = "";
					
				if (Row["Diagnosis_FL67e"] == System.DBNull.Value)
                    Row["Diagnosis_FL67e"] = "";
					
				if (Row["Diagnosis_FL67f"] == System.DBNull.Value)
                    Row["Diagnosis_FL67f"] = "";
					
				if (Row["Diagnosis_FL67g"] == System.DBNull.Value)
                    Row["Diagnosis_FL67g"] = "";
					
				if (Row["Diagnosis_FL67h"] == System.DBNull.Value)
                    Row["Diagnosis_FL67h"] = "";
					
				if (Row["Diagnosis_FL67i"] == System.DBNull.Value)
                    Row["Diagnosis_FL67i"] = "";
					
				if (Row["Diagnosis_FL67j"] == System.DBNull.Value)
                    Row["Diagnosis_FL67j"] = "";
					
				if (Row["Diagnosis_FL67k"] == System.DBNull.Value)
                    Row["Diagnosis_FL67k"] = "";
					
				if (Row["Diagnosis_FL67l"] == System.DBNull.Value)
                    Row["Diagnosis_FL67l"] = "";
					
				if (Row["Diagnosis_FL67m"] == System.DBNull.Value)
                    Row["Diagnosis_FL67m"] = "";
					
				if (Row["Diagnosis_FL67n"] == System.DBNull.Value)
                    Row["Diagnosis_FL67n"] = "";
					
				if (Row["Diagnosis_FL67o"] == System.DBNull.Value)
                    Row["Diagnosis_FL67o"] = "";
					
				if (Row["Diagnosis_FL67p"] == System.DBNull.Value)
                    Row["Diagnosis_FL67p"] = "";
					
				if (Row["Diagnosis_FL67q"] == System.DBNull.Value)
                    Row["Diagnosis_FL67q"] = "";
					
				// The admitting diagnosis column and the three visit reason columns default to "".
				if (Row["AdmittingDiagnosis_FL69"] == System.DBNull.Value)
                    Row["AdmittingDiagnosis_FL69"] = "";
					
				if (Row["PatientVisitRsnDiagnosis_FL70a"] == System.DBNull.Value)
                    Row["PatientVisitRsnDiagnosis_FL70a"] = "";
					
				if (Row["PatientVisitRsnDiagnosis_FL70b"] == System.DBNull.Value)
                    Row["PatientVisitRsnDiagnosis_FL70b"] = "";
					
				if (Row["PatientVisitRsnDiagnosis_FL70c"] == System.DBNull.Value)
                    Row["PatientVisitRsnDiagnosis_FL70c"] = "";
					
				// Procedure codes and dates are paired like the occurrence entries. The principal
				// pair has no suffix and the others run from a to e, with each half defaulted to
				// "" on its own.
				if (Row["PrincipalProcCode_FL74"] == System.DBNull.Value)
                    Row["PrincipalProcCode_FL74"] = "";
					
				if (Row["PrincipalProcDate_FL74"] == System.DBNull.Value)
                    Row["PrincipalProcDate_FL74"] = "";
					
				if (Row["OtherProcCode_FL74a"] == System.DBNull.Value)
                    Row["OtherProcCode_FL74a"] = "";
					
				if (Row["OtherProcDate_FL74a"] == System.DBNull.Value)
                    Row["OtherProcDate_FL74a"] = "";
					
				if (Row["OtherProcCode_FL74b"] == System.DBNull.Value)
                    Row["OtherProcCode_FL74b"] = "";
					
				if (Row["OtherProcDate_FL74b"] == System.DBNull.Value)
                    Row["OtherProcDate_FL74b"] = "";
					
				if (Row["OtherProcCode_FL74c"] == System.DBNull.Value)
                    Row["OtherProcCode_FL74c"] = "";
					
				if (Row["OtherProcDate_FL74c"] == System.DBNull.Value)
                    Row["OtherProcDate_FL74c"] = "";
					
				if (Row["OtherProcCode_FL74d"] == System.DBNull.Value)
                    Row["OtherProcCode_FL74d"] = "";
					
				if (Row["OtherProcDate_FL74d"] == System.DBNull.Value)
                    Row["OtherProcDate_FL74d"] = "";
					
				if (Row["OtherProcCode_FL74e"] == System.DBNull.Value)
                    Row["OtherProcCode_FL74e"] = "";
					
				if (Row["OtherProcDate_FL74e"] == System.DBNull.Value)
                    Row["OtherProcDate_FL74e"] = "";
					
				// Each of the provider groups, _FL76 through _FL79, has an ID, an ID type, a last
				// name and a first name, and all four default to "".
				if (Row["AttendingNPI_ID_FL76"] == System.DBNull.Value)
                    Row["AttendingNPI_ID_FL76"] = "";
					
				if (Row["AttendingNPI_IDType_FL76"] == System.DBNull.Value)
                    Row["AttendingNPI_IDType_FL76"] = "";
					
				if (Row["AttendingLastName_FL76"] == System.DBNull.Value)
                    Row["AttendingLastName_FL76"] = "";
					
				if (Row["AttendingFirstName_FL76"] == System.DBNull.Value)
                    Row["AttendingFirstName_FL76"] = "";
					
				if (Row["OperatingNPI_ID_FL77"] == System.DBNull.Value)
                    Row["OperatingNPI_ID_FL77"] = "";
					
				if (Row["OperatingNPI_IDType_FL77"] == System.DBNull.Value)
                    Row["OperatingNPI_IDType_FL77"] = "";
					
				if (Row["OperatingLastName_FL77"] == System.DBNull.Value)
                    Row["OperatingLastName_FL77"] = "";
					
				if (Row["OperatingFirstName_FL77"] == System.DBNull.Value)
                    Row["OperatingFirstName_FL77"] = "";
					
				if (Row["OtherNPI_ID_FL78"] == System.DBNull.Value)
                    Row["OtherNPI_ID_FL78"] = "";
					
				if (Row["OtherNPI_IDType_FL78"] == System.DBNull.Value)
                    Row["OtherNPI_IDType_FL78"] = "";
					
				if (Row["OtherLastName_FL78"] == System.DBNull.Value)
                    Row["OtherLastName_FL78"] = "";
					
				if (Row["OtherFirstName_FL78"] == System.DBNull.Value)
                    Row["OtherFirstName_FL78"] = "";
					
				// The _FL79 group repeats the four-column layout of _FL78 with the same defaults.
				if (Row["OtherNPI_ID_FL79"] == System.DBNull.Value)
                    Row["OtherNPI_ID_FL79"] = "";
					
				if (Row["OtherNPI_IDType_FL79"] == System.DBNull.Value)
                    Row["OtherNPI_IDType_FL79"] = "";
					
				if (Row["OtherLastName_FL79"] == System.DBNull.Value)
                    Row["OtherLastName_FL79"] = "";
					
				if (Row["OtherFirstName_FL79"] == System.DBNull.Value)
                    Row["OtherFirstName_FL79"] = "";
					
				// Remarks defaults to "", so appending text to it needs no DBNull check.
				if (Row["Remarks_FL80"] == System.DBNull.Value)
                    Row["Remarks_FL80"] = "";
					
				// TotalCharge defaults to int 0 under the same conversion rule as the other
				// amounts. It is not computed from the other amount columns here, so a new row
				// with line amounts still shows 0 until other code sets it.
				if (Row["TotalCharge"] == System.DBNull.Value)
                    Row["TotalCharge"] = 0;
					
                // The timestamp is set only when DBNull, so a row that already has a
                // LastModifiedDate keeps it. A DBNull value takes DateTime.UtcNow, read once while
                // the lock is held, so the stored time is in UTC and not local time.
                if (Row["LastModifiedDate"] == System.DBNull.Value)
                	Row["LastModifiedDate"] = DateTime.UtcNow;
                   
                });
			}
    }
   }
}
