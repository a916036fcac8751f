/*
 * Reports whether a named column of the claim entity's Row holds DBNull.Value. The given property
 * name is matched against a fixed list of column names, and the cell with that exact name is
 * tested. IsDBNullValue overrides the EntityObject<UB04Claim> member and does the whole lookup
 * inside a delegate passed to Context.EntityObjectLock.PerformUsingReadLock with emap.TableName,
 * so the Row read goes through the context's lock for this table. A name not in the list gives
 * false instead of an error. UB04ClaimBase is partial and marked ExcludeFromCodeCoverage, and
 * attributes on partial declarations combine, so the exclusion applies to the whole type and not
 * only to this method.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using System;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class UB04ClaimBase : EntityObject<UB04Claim>
    {
        public override bool IsDBNullValue(string propName)
        {
            // All comparisons and every Row read run inside the delegate given to
            // PerformUsingReadLock, keyed by emap.TableName, and the method returns whatever that
            // call returns. A new branch must go inside this delegate, before the final return, or
            // its Row read would happen outside the lock.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // C# string == is an ordinal, case-sensitive comparison. It returns false without
                // throwing when propName is null, so a null name skips every branch. Branches are
                // tested from the top and the first match returns, so the cost of a lookup is the
                // name's position: "UB04ClaimUid" is settled after one comparison and
                // "TaxonomyCode_FL81" only after 217.
                if (propName == @"UB04ClaimUid")
                {
                    // DBNull has a single instance, DBNull.Value, so this test is true only when
                    // the cell holds that marker. A cell holding an empty string, zero or a
                    // default date counts as not null. Each branch reads the column whose name is
                    // exactly the literal it just matched, so property names and column names are
                    // the same throughout this method.
                    return Row[@"UB04ClaimUid"] == DBNull.Value;
                }
                else if (propName == @"SuperBillUId")
                {
                    // Identifier suffixes are cased differently: this name ends in UId, the first
                    // ends in Uid, and ClaimBatchUID further down ends in UID. Callers must pass
                    // the exact spelling used here, because a single wrong letter reaches the
                    // final return false.
                    return Row[@"SuperBillUId"] == DBNull.Value;
                }
                else if (propName == @"FinancialCenterUid")
                {
                    return Row[@"FinancialCenterUid"] == DBNull.Value;
                }
                else if (propName == @"ProviderUId")
                {
                    return Row[@"ProviderUId"] == DBNull.Value;
                }
                else if (propName == @"FileAsGroup")
                {
                    // Worked trace for "FileAsGroup": the first four comparisons fail and the
                    // fifth matches. The result is the DBNull test on that one column, and no
                    // later branch is evaluated.
                    return Row[@"FileAsGroup"] == DBNull.Value;
                }
                else if (propName == @"SendNPI")
                {
                    return Row[@"SendNPI"] == DBNull.Value;
                }
                else if (propName == @"ProviderName_FL1")
                {
                    // From ProviderName_FL1 onward most names end in _FL with a number and
                    // sometimes a letter. The chain runs through them in rising number order up to
                    // Remarks_FL80 at position 210. The seven names after that, ClaimBatchUID
                    // through TaxonomyCode_FL81, break this order and sit at the end, where they
                    // cost the most comparisons.
                    return Row[@"ProviderName_FL1"] == DBNull.Value;
                }
                else if (propName == @"ProviderAddress1_FL1")
                {
                    return Row[@"ProviderAddress1_FL1"] == DBNull.Value;
                }
                else if (propName == @"ProviderAddress2_FL1")
                {
                    return Row[@"ProviderAddress2_FL1"] == DBNull.Value;
                }
                else if (propName == @"ProviderCity_FL1")
                {
                    return Row[@"ProviderCity_FL1"] == DBNull.Value;
                }
                else if (propName == @"ProviderState_FL1")
                {
                    return Row[@"ProviderState_FL1"] == DBNull.Value;
                }
                else if (propName == @"ProviderZip_FL1")
                {
                    return Row[@"ProviderZip_FL1"] == DBNull.Value;
                }
                else if (propName == @"ProviderPhone_FL1")
                {
                    return Row[@"ProviderPhone_FL1"] == DBNull.Value;
                }
                else if (propName == @"PatientControlNumber_FL3a")
                {
                    // PatientControlNumber_FL3a and MedicalRecordNumber_FL3b share the number 3
                    // and differ in the letter and the prefix. They are separate columns with
                    // separate branches, because matching is on the whole string and never on the
                    // number alone.
                    return Row[@"PatientControlNumber_FL3a"] == DBNull.Value;
                }
                else if (propName == @"MedicalRecordNumber_FL3b")
                {
                    return Row[@"MedicalRecordNumber_FL3b"] == DBNull.Value;
                }
                else if (propName == @"TypeOfBill_FL4")
                {
                    return Row[@"TypeOfBill_FL4"] == DBNull.Value;
                }
                else if (propName == @"FederalTaxID_FL5")
                {
                    return Row[@"FederalTaxID_FL5"] == DBNull.Value;
                }
                else if (propName == @"StatementCoversPeriod_FL6From")
                {
                    // The From and To columns of the statement period are independent, so one can
                    // be DBNull while the other holds a value. This method reports each column on
                    // its own and never checks the pair together.
                    return Row[@"StatementCoversPeriod_FL6From"] == DBNull.Value;
                }
                else if (propName == @"StatementCoversPeriod_FL6To")
                {
                    return Row[@"StatementCoversPeriod_FL6To"] == DBNull.Value;
                }
                else if (propName == @"PatientName_FL8b")
                {
                    return Row[@"PatientName_FL8b"] == DBNull.Value;
                }
                else if (propName == @"PatientAddressStreet_FL9a")
                {
                    return Row[@"PatientAddressStreet_FL9a"] == DBNull.Value;
                }
                else if (propName == @"PatientAddressCity_FL9b")
                {
                    return Row[@"PatientAddressCity_FL9b"] == DBNull.Value;
                }
                else if (propName == @"PatientAddressState_FL9c")
                {
                    return Row[@"PatientAddressState_FL9c"] == DBNull.Value;
                }
                else if (propName == @"PatientAddressZip_FL9d")
                {
                    return Row[@"PatientAddressZip_FL9d"] == DBNull.Value;
                }
                else if (propName == @"PatientBirthDate_FL10")
                {
                    // For date columns such as PatientBirthDate_FL10, only DBNull.Value counts as
                    // null. A cell holding DateTime.MinValue or any other date returns false.
                    return Row[@"PatientBirthDate_FL10"] == DBNull.Value;
                }
                else if (propName == @"PatientSex_FL11")
                {
                    return Row[@"PatientSex_FL11"] == DBNull.Value;
                }
                else if (propName == @"AdmissionDate_FL12")
                {
                    return Row[@"AdmissionDate_FL12"] == DBNull.Value;
                }
                else if (propName == @"AdmissionHour_FL13")
                {
                    return Row[@"AdmissionHour_FL13"] == DBNull.Value;
                }
                else if (propName == @"AdmissionType_FL14")
                {
                    return Row[@"AdmissionType_FL14"] == DBNull.Value;
                }
                else if (propName == @"AdmissionSource_FL15")
                {
                    return Row[@"AdmissionSource_FL15"] == DBNull.Value;
                }
                else if (propName == @"DischargeHour_FL16")
                {
                    return Row[@"DischargeHour_FL16"] == DBNull.Value;
                }
                else if (propName == @"PatientDischargeStatus_FL17")
                {
                    return Row[@"PatientDischargeStatus_FL17"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL18")
                {
                    // The eleven ConditionCode columns, FL18 through FL28, sit at positions 33 to
                    // 43. Finding out whether any condition code is null takes eleven calls, and
                    // each call repeats the comparisons from the top of the chain.
                    return Row[@"ConditionCode_FL18"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL19")
                {
                    return Row[@"ConditionCode_FL19"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL20")
                {
                    return Row[@"ConditionCode_FL20"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL21")
                {
                    return Row[@"ConditionCode_FL21"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL22")
                {
                    return Row[@"ConditionCode_FL22"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL23")
                {
                    return Row[@"ConditionCode_FL23"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL24")
                {
                    return Row[@"ConditionCode_FL24"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL25")
                {
                    return Row[@"ConditionCode_FL25"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL26")
                {
                    return Row[@"ConditionCode_FL26"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL27")
                {
                    return Row[@"ConditionCode_FL27"] == DBNull.Value;
                }
                else if (propName == @"ConditionCode_FL28")
                {
                    return Row[@"ConditionCode_FL28"] == DBNull.Value;
                }
                else if (propName == @"AccidentState_FL29")
                {
                    return Row[@"AccidentState_FL29"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL31")
                {
                    // Occurrence entries come as code and date pairs, first FL31 to FL34 and then
                    // FL31b to FL34b, 16 names at positions 45 to 60. The code and date of one
                    // pair are tested separately: a pair with a code but no date gives false for
                    // the code and true for the date.
                    return Row[@"OccurrenceCode_FL31"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL31")
                {
                    return Row[@"OccurrenceDate_FL31"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL32")
                {
                    return Row[@"OccurrenceCode_FL32"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL32")
                {
                    return Row[@"OccurrenceDate_FL32"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL33")
                {
                    return Row[@"OccurrenceCode_FL33"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL33")
                {
                    return Row[@"OccurrenceDate_FL33"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL34")
                {
                    return Row[@"OccurrenceCode_FL34"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL34")
                {
                    return Row[@"OccurrenceDate_FL34"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL31b")
                {
                    // The b-suffixed pairs come after all four plain pairs rather than between
                    // them. "OccurrenceCode_FL31b" is at position 53, eight places after
                    // "OccurrenceCode_FL31" at 45. Order changes only the number of comparisons,
                    // as long as each name appears in just one branch.
                    return Row[@"OccurrenceCode_FL31b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL31b")
                {
                    return Row[@"OccurrenceDate_FL31b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL32b")
                {
                    return Row[@"OccurrenceCode_FL32b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL32b")
                {
                    return Row[@"OccurrenceDate_FL32b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL33b")
                {
                    return Row[@"OccurrenceCode_FL33b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL33b")
                {
                    return Row[@"OccurrenceDate_FL33b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceCode_FL34b")
                {
                    return Row[@"OccurrenceCode_FL34b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceDate_FL34b")
                {
                    return Row[@"OccurrenceDate_FL34b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanCode_FL35")
                {
                    // Each occurrence span has three columns, code, from and to, for FL35, FL36,
                    // FL35b and FL36b, giving 12 names at positions 61 to 72. As with the
                    // statement period, the dates of a span are checked one column at a time.
                    return Row[@"OccurrenceSpanCode_FL35"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanFrom_FL35")
                {
                    return Row[@"OccurrenceSpanFrom_FL35"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanTo_FL35")
                {
                    return Row[@"OccurrenceSpanTo_FL35"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanCode_FL36")
                {
                    return Row[@"OccurrenceSpanCode_FL36"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanFrom_FL36")
                {
                    return Row[@"OccurrenceSpanFrom_FL36"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanTo_FL36")
                {
                    return Row[@"OccurrenceSpanTo_FL36"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanCode_FL35b")
                {
                    return Row[@"OccurrenceSpanCode_FL35b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanFrom_FL35b")
                {
                    return Row[@"OccurrenceSpanFrom_FL35b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanTo_FL35b")
                {
                    return Row[@"OccurrenceSpanTo_FL35b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanCode_FL36b")
                {
                    return Row[@"OccurrenceSpanCode_FL36b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanFrom_FL36b")
                {
                    return Row[@"OccurrenceSpanFrom_FL36b"] == DBNull.Value;
                }
                else if (propName == @"OccurrenceSpanTo_FL36b")
                {
                    return Row[@"OccurrenceSpanTo_FL36b"] == DBNull.Value;
                }
                else if (propName == @"ResponsiblePartyName_IsCorporation")
                {
                    // ResponsiblePartyName_IsCorporation sits with the six FL38 columns at
                    // positions 73 to 79 but has no FL suffix. Like every other name, it is
                    // matched by its full literal.
                    return Row[@"ResponsiblePartyName_IsCorporation"] == DBNull.Value;
                }
                else if (propName == @"ResponsiblePartyName_FL38")
                {
                    return Row[@"ResponsiblePartyName_FL38"] == DBNull.Value;
                }
                else if (propName == @"ResponsiblePartyAddress1_FL38")
                {
                    return Row[@"ResponsiblePartyAddress1_FL38"] == DBNull.Value;
                }
                else if (propName == @"ResponsiblePartyAddress2_FL38")
                {
                    return Row[@"ResponsiblePartyAddress2_FL38"] == DBNull.Value;
                }
                else if (propName == @"ResponsiblePartyCity_FL38")
                {
                    return Row[@"ResponsiblePartyCity_FL38"] == DBNull.Value;
                }
                else if (propName == @"ResponsiblePartyState_FL38")
                {
                    return Row[@"ResponsiblePartyState_FL38"] == DBNull.Value;
                }
                else if (propName == @"ResponsiblePartyZip_FL38")
                {
                    return Row[@"ResponsiblePartyZip_FL38"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL39a")
                {
                    // Value codes and their amounts alternate in pairs, letters a to d under each
                    // of FL39, FL40 and FL41, giving 24 names at positions 80 to 103. A code and
                    // its amount are separate columns, so an amount can be DBNull while its code
                    // is set, and the other way round.
                    return Row[@"ValueCode_FL39a"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL39a")
                {
                    return Row[@"ValueCodeAmount_FL39a"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL39b")
                {
                    return Row[@"ValueCode_FL39b"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL39b")
                {
                    return Row[@"ValueCodeAmount_FL39b"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL39c")
                {
                    return Row[@"ValueCode_FL39c"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL39c")
                {
                    return Row[@"ValueCodeAmount_FL39c"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL39d")
                {
                    return Row[@"ValueCode_FL39d"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL39d")
                {
                    return Row[@"ValueCodeAmount_FL39d"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL40a")
                {
                    return Row[@"ValueCode_FL40a"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL40a")
                {
                    return Row[@"ValueCodeAmount_FL40a"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL40b")
                {
                    return Row[@"ValueCode_FL40b"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL40b")
                {
                    return Row[@"ValueCodeAmount_FL40b"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL40c")
                {
                    return Row[@"ValueCode_FL40c"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL40c")
                {
                    return Row[@"ValueCodeAmount_FL40c"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL40d")
                {
                    return Row[@"ValueCode_FL40d"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL40d")
                {
                    return Row[@"ValueCodeAmount_FL40d"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL41a")
                {
                    return Row[@"ValueCode_FL41a"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL41a")
                {
                    return Row[@"ValueCodeAmount_FL41a"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL41b")
                {
                    return Row[@"ValueCode_FL41b"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL41b")
                {
                    return Row[@"ValueCodeAmount_FL41b"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL41c")
                {
                    return Row[@"ValueCode_FL41c"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL41c")
                {
                    return Row[@"ValueCodeAmount_FL41c"] == DBNull.Value;
                }
                else if (propName == @"ValueCode_FL41d")
                {
                    return Row[@"ValueCode_FL41d"] == DBNull.Value;
                }
                else if (propName == @"ValueCodeAmount_FL41d")
                {
                    return Row[@"ValueCodeAmount_FL41d"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPayerName_FL50a")
                {
                    // From FL50 on, most columns come in Primary, Secondary and Tertiary forms
                    // with the letters a, b and c. In FL50 the three columns of one payer are
                    // grouped together, name, plan type and plan name, at positions 104 to 112.
                    return Row[@"PrimaryPayerName_FL50a"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPayerPlanType_FL50a")
                {
                    return Row[@"PrimaryPayerPlanType_FL50a"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPayerPlanName_FL50a")
                {
                    return Row[@"PrimaryPayerPlanName_FL50a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPayerName_FL50b")
                {
                    return Row[@"SecondaryPayerName_FL50b"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPayerPlanType_FL50b")
                {
                    return Row[@"SecondaryPayerPlanType_FL50b"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPayerPlanName_FL50b")
                {
                    return Row[@"SecondaryPayerPlanName_FL50b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPayerName_FL50c")
                {
                    return Row[@"TertiaryPayerName_FL50c"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPayerPlanType_FL50c")
                {
                    return Row[@"TertiaryPayerPlanType_FL50c"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPayerPlanName_FL50c")
                {
                    return Row[@"TertiaryPayerPlanName_FL50c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryHealthPlanIDType_FL51a")
                {
                    // In FL51 the grouping is by field instead: the three IDType columns come
                    // first, then the three ID columns. So "PrimaryHealthPlanID_FL51a" is at
                    // position 116, three places after "PrimaryHealthPlanIDType_FL51a" at 113.
                    return Row[@"PrimaryHealthPlanIDType_FL51a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryHealthPlanIDType_FL51b")
                {
                    return Row[@"SecondaryHealthPlanIDType_FL51b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryHealthPlanIDType_FL51c")
                {
                    return Row[@"TertiaryHealthPlanIDType_FL51c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryHealthPlanID_FL51a")
                {
                    return Row[@"PrimaryHealthPlanID_FL51a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryHealthPlanID_FL51b")
                {
                    return Row[@"SecondaryHealthPlanID_FL51b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryHealthPlanID_FL51c")
                {
                    return Row[@"TertiaryHealthPlanID_FL51c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPatReleaseInfo_FL52a")
                {
                    // FL52 through FL55 keep the by-field grouping. Release info, assign benefits,
                    // prior payments and estimated amount due each list their primary, secondary
                    // and tertiary columns side by side, at positions 119 to 130.
                    return Row[@"PrimaryPatReleaseInfo_FL52a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPatReleaseInfo_FL52b")
                {
                    return Row[@"SecondaryPatReleaseInfo_FL52b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPatReleaseInfo_FL52c")
                {
                    return Row[@"TertiaryPatReleaseInfo_FL52c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryAssignBenefits_FL53a")
                {
                    return Row[@"PrimaryAssignBenefits_FL53a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryAssignBenefits_FL53b")
                {
                    return Row[@"SecondaryAssignBenefits_FL53b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryAssignBenefits_FL53c")
                {
                    return Row[@"TertiaryAssignBenefits_FL53c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPriorPmts_FL54a")
                {
                    // For amount columns such as PrimaryPriorPmts_FL54a, true means the cell holds
                    // DBNull.Value, which differs from a stored zero. A zero amount returns false.
                    return Row[@"PrimaryPriorPmts_FL54a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPriorPmts_FL54b")
                {
                    return Row[@"SecondaryPriorPmts_FL54b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPriorPmts_FL54c")
                {
                    return Row[@"TertiaryPriorPmts_FL54c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryEstAmtDue_FL55a")
                {
                    return Row[@"PrimaryEstAmtDue_FL55a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryEstAmtDue_FL55b")
                {
                    return Row[@"SecondaryEstAmtDue_FL55b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryEstAmtDue_FL55c")
                {
                    return Row[@"TertiaryEstAmtDue_FL55c"] == DBNull.Value;
                }
                else if (propName == @"BillingProviderNPI_FL56")
                {
                    // BillingProviderNPI_FL56 is a single column with no a, b or c forms. FL57 has
                    // three differently named columns, ID_FL57, OtherID_FL57 and ProviderID_FL57,
                    // at positions 132 to 134, each checked on its own.
                    return Row[@"BillingProviderNPI_FL56"] == DBNull.Value;
                }
                else if (propName == @"ID_FL57")
                {
                    return Row[@"ID_FL57"] == DBNull.Value;
                }
                else if (propName == @"OtherID_FL57")
                {
                    return Row[@"OtherID_FL57"] == DBNull.Value;
                }
                else if (propName == @"ProviderID_FL57")
                {
                    return Row[@"ProviderID_FL57"] == DBNull.Value;
                }
                else if (propName == @"PrimaryInsuredName_FL58a")
                {
                    // FL58 to FL63 each list primary, secondary and tertiary columns in that
                    // order, giving 18 names at positions 135 to 152. A lookup for any tertiary
                    // column here passes every primary and secondary name of its own field first.
                    return Row[@"PrimaryInsuredName_FL58a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryInsuredName_FL58b")
                {
                    return Row[@"SecondaryInsuredName_FL58b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryInsuredName_FL58c")
                {
                    return Row[@"TertiaryInsuredName_FL58c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPatRelationship_FL59a")
                {
                    return Row[@"PrimaryPatRelationship_FL59a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPatRelationship_FL59b")
                {
                    return Row[@"SecondaryPatRelationship_FL59b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPatRelationship_FL59c")
                {
                    return Row[@"TertiaryPatRelationship_FL59c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryInsuredPlanID_FL60a")
                {
                    return Row[@"PrimaryInsuredPlanID_FL60a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryInsuredPlanID_FL60b")
                {
                    return Row[@"SecondaryInsuredPlanID_FL60b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryInsuredPlanID_FL60c")
                {
                    return Row[@"TertiaryInsuredPlanID_FL60c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPlanGroupName_FL61a")
                {
                    return Row[@"PrimaryPlanGroupName_FL61a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPlanGroupName_FL61b")
                {
                    return Row[@"SecondaryPlanGroupName_FL61b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPlanGroupName_FL61c")
                {
                    return Row[@"TertiaryPlanGroupName_FL61c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryPlanGroupID_FL62a")
                {
                    return Row[@"PrimaryPlanGroupID_FL62a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryPlanGroupID_FL62b")
                {
                    return Row[@"SecondaryPlanGroupID_FL62b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryPlanGroupID_FL62c")
                {
                    return Row[@"TertiaryPlanGroupID_FL62c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryTreatmentAuth_FL63a")
                {
                    return Row[@"PrimaryTreatmentAuth_FL63a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryTreatmentAuth_FL63b")
                {
                    return Row[@"SecondaryTreatmentAuth_FL63b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryTreatmentAuth_FL63c")
                {
                    return Row[@"TertiaryTreatmentAuth_FL63c"] == DBNull.Value;
                }
                else if (propName == @"DocControlNo_FL64a")
                {
                    // The three DocControlNo columns use only the letters a, b and c with no
                    // Primary, Secondary or Tertiary prefix. They are followed by the three FL65
                    // employer columns that do carry the prefix, at positions 153 to 158.
                    return Row[@"DocControlNo_FL64a"] == DBNull.Value;
                }
                else if (propName == @"DocControlNo_FL64b")
                {
                    return Row[@"DocControlNo_FL64b"] == DBNull.Value;
                }
                else if (propName == @"DocControlNo_FL64c")
                {
                    return Row[@"DocControlNo_FL64c"] == DBNull.Value;
                }
                else if (propName == @"PrimaryEmployerName_FL65a")
                {
                    return Row[@"PrimaryEmployerName_FL65a"] == DBNull.Value;
                }
                else if (propName == @"SecondaryEmployerName_FL65b")
                {
                    return Row[@"SecondaryEmployerName_FL65b"] == DBNull.Value;
                }
                else if (propName == @"TertiaryEmployerName_FL65c")
                {
                    return Row[@"TertiaryEmployerName_FL65c"] == DBNull.Value;
                }
                else if (propName == @"DiagnosisVersion_FL66")
                {
                    return Row[@"DiagnosisVersion_FL66"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67")
                {
                    // Diagnosis_FL67 without a letter and Diagnosis_FL67a to Diagnosis_FL67q are
                    // 18 separate columns at positions 160 to 177. The name without a letter never
                    // matches a lettered one, because comparison is on the whole string, not on a
                    // prefix.
                    return Row[@"Diagnosis_FL67"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67a")
                {
                    return Row[@"Diagnosis_FL67a"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67b")
                {
                    return Row[@"Diagnosis_FL67b"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67c")
                {
                    return Row[@"Diagnosis_FL67c"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67d")
                {
                    return Row[@"Diagnosis_FL67d"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67e")
                {
                    return Row[@"Diagnosis_FL67e"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67f")
                {
                    return Row[@"Diagnosis_FL67f"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67g")
                {
                    return Row[@"Diagnosis_FL67g"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67h")
                {
                    return Row[@"Diagnosis_FL67h"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67i")
                {
                    return Row[@"Diagnosis_FL67i"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67j")
                {
                    return Row[@"Diagnosis_FL67j"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67k")
                {
                    return Row[@"Diagnosis_FL67k"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67l")
                {
                    return Row[@"Diagnosis_FL67l"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67m")
                {
                    return Row[@"Diagnosis_FL67m"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67n")
                {
                    return Row[@"Diagnosis_FL67n"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67o")
                {
                    return Row[@"Diagnosis_FL67o"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67p")
                {
                    return Row[@"Diagnosis_FL67p"] == DBNull.Value;
                }
                else if (propName == @"Diagnosis_FL67q")
                {
                    return Row[@"Diagnosis_FL67q"] == DBNull.Value;
                }
                else if (propName == @"AdmittingDiagnosis_FL69")
                {
                    // AdmittingDiagnosis_FL69 and the three PatientVisitRsnDiagnosis_FL70 columns,
                    // at positions 178 to 181, are apart from the FL67 set. A null check across
                    // every diagnosis column must name these four as well.
                    return Row[@"AdmittingDiagnosis_FL69"] == DBNull.Value;
                }
                else if (propName == @"PatientVisitRsnDiagnosis_FL70a")
                {
                    return Row[@"PatientVisitRsnDiagnosis_FL70a"] == DBNull.Value;
                }
                else if (propName == @"PatientVisitRsnDiagnosis_FL70b")
                {
                    return Row[@"PatientVisitRsnDiagnosis_FL70b"] == DBNull.Value;
                }
                else if (propName == @"PatientVisitRsnDiagnosis_FL70c")
                {
                    return Row[@"PatientVisitRsnDiagnosis_FL70c"] == DBNull.Value;
                }
                else if (propName == @"PrincipalProcCode_FL74")
                {
                    // Procedure entries are code and date pairs: the principal pair under FL74,
                    // then OtherProc pairs for FL74a to FL74e, giving 12 names at positions 182 to
                    // 193. "OtherProcDate_FL74e" at position 193 is reached only after 192 failed
                    // comparisons.
                    return Row[@"PrincipalProcCode_FL74"] == DBNull.Value;
                }
                else if (propName == @"PrincipalProcDate_FL74")
                {
                    return Row[@"PrincipalProcDate_FL74"] == DBNull.Value;
                }
                else if (propName == @"OtherProcCode_FL74a")
                {
                    return Row[@"OtherProcCode_FL74a"] == DBNull.Value;
                }
                else if (propName == @"OtherProcDate_FL74a")
                {
                    return Row[@"OtherProcDate_FL74a"] == DBNull.Value;
                }
                else if (propName == @"OtherProcCode_FL74b")
                {
                    return Row[@"OtherProcCode_FL74b"] == DBNull.Value;
                }
                else if (propName == @"OtherProcDate_FL74b")
                {
                    return Row[@"OtherProcDate_FL74b"] == DBNull.Value;
                }
                else if (propName == @"OtherProcCode_FL74c")
                {
                    return Row[@"OtherProcCode_FL74c"] == DBNull.Value;
                }
                else if (propName == @"OtherProcDate_FL74c")
                {
                    return Row[@"OtherProcDate_FL74c"] == DBNull.Value;
                }
                else if (propName == @"OtherProcCode_FL74d")
                {
                    return Row[@"OtherProcCode_FL74d"] == DBNull.Value;
                }
                else if (propName == @"OtherProcDate_FL74d")
                {
                    return Row[@"OtherProcDate_FL74d"] == DBNull.Value;
                }
                else if (propName == @"OtherProcCode_FL74e")
                {
                    return Row[@"OtherProcCode_FL74e"] == DBNull.Value;
                }
                else if (propName == @"OtherProcDate_FL74e")
                {
                    return Row[@"OtherProcDate_FL74e"] == DBNull.Value;
                }
                else if (propName == @"AttendingNPI_ID_FL76")
                {
                    // FL76 to FL79 each hold four columns in the same order: NPI ID, NPI ID type,
                    // last name and first name, giving 16 names at positions 194 to 209.
                    // OtherNPI_ID_FL78 and OtherNPI_ID_FL79 differ only in the number and are
                    // distinct columns.
                    return Row[@"AttendingNPI_ID_FL76"] == DBNull.Value;
                }
                else if (propName == @"AttendingNPI_IDType_FL76")
                {
                    return Row[@"AttendingNPI_IDType_FL76"] == DBNull.Value;
                }
                else if (propName == @"AttendingLastName_FL76")
                {
                    return Row[@"AttendingLastName_FL76"] == DBNull.Value;
                }
                else if (propName == @"AttendingFirstName_FL76")
                {
                    return Row[@"AttendingFirstName_FL76"] == DBNull.Value;
                }
                else if (propName == @"OperatingNPI_ID_FL77")
                {
                    return Row[@"OperatingNPI_ID_FL77"] == DBNull.Value;
                }
                else if (propName == @"OperatingNPI_IDType_FL77")
                {
                    return Row[@"OperatingNPI_IDType_FL77"] == DBNull.Value;
                }
                else if (propName == @"OperatingLastName_FL77")
                {
                    return Row[@"OperatingLastName_FL77"] == DBNull.Value;
                }
                else if (propName == @"OperatingFirstName_FL77")
                {
                    return Row[@"OperatingFirstName_FL77"] == DBNull.Value;
                }
                else if (propName == @"OtherNPI_ID_FL78")
                {
                    return Row[@"OtherNPI_ID_FL78"] == DBNull.Value;
                }
                else if (propName == @"OtherNPI_IDType_FL78")
                {
                    return Row[@"OtherNPI_IDType_FL78"] == DBNull.Value;
                }
                else if (propName == @"OtherLastName_FL78")
                {
                    return Row[@"OtherLastName_FL78"] == DBNull.Value;
                }
                else if (propName == @"OtherFirstName_FL78")
                {
                    return Row[@"OtherFirstName_FL78"] == DBNull.Value;
                }
                else if (propName == @"OtherNPI_ID_FL79")
                {
                    return Row[@"OtherNPI_ID_FL79"] == DBNull.Value;
                }
                else if (propName == @"OtherNPI_IDType_FL79")
                {
                    return Row[@"OtherNPI_IDType_FL79"] == DBNull.Value;
                }
                else if (propName == @"OtherLastName_FL79")
                {
                    return Row[@"OtherLastName_FL79"] == DBNull.Value;
                }
                else if (propName == @"OtherFirstName_FL79")
                {
                    return Row[@"OtherFirstName_FL79"] == DBNull.Value;
                }
                else if (propName == @"Remarks_FL80")
                {
                    // Remarks_FL80 at position 210 is the last name in the rising FL order. Every
                    // name below it falls outside that order.
                    return Row[@"Remarks_FL80"] == DBNull.Value;
                }
                else if (propName == @"ClaimBatchUID")
                {
                    // ClaimBatchUID, TotalCharge and LastModifiedDate have no FL suffix. Together
                    // with the four names below they fill the last seven branches, positions 211
                    // to 217, so each costs at least 211 comparisons to reach.
                    return Row[@"ClaimBatchUID"] == DBNull.Value;
                }
                else if (propName == @"TotalCharge")
                {
                    return Row[@"TotalCharge"] == DBNull.Value;
                }
                else if (propName == @"LastModifiedDate")
                {
                    return Row[@"LastModifiedDate"] == DBNull.Value;
                }
                else if (propName == @"Attending_ID_FL76")
                {
                    // Attending_ID_FL76 is a different column from AttendingNPI_ID_FL76 at
                    // position 194. Likewise, Other_ID_FL78 and Other_IDType_FL78 differ from
                    // OtherNPI_ID_FL78 and OtherNPI_IDType_FL78. The exact letters and underscores
                    // are part of each name, so each spelling reaches only its own branch.
                    return Row[@"Attending_ID_FL76"] == DBNull.Value;
                }
                else if (propName == @"Other_ID_FL78")
                {
                    return Row[@"Other_ID_FL78"] == DBNull.Value;
                }
                else if (propName == @"Other_IDType_FL78")
                {
                    return Row[@"Other_IDType_FL78"] == DBNull.Value;
                }
                else if (propName == @"TaxonomyCode_FL81")
                {
                    // TaxonomyCode_FL81 is the last recognized name, at position 217, reached only
                    // after all 216 earlier comparisons fail. A new column needs its own branch
                    // placed before the final return, or it will be reported as not null whatever
                    // its cell holds.
                    return Row[@"TaxonomyCode_FL81"] == DBNull.Value;
                } 
                
                // Reached when propName matched none of the 217 names, which includes a null name
                // and a name with different casing. An unknown property is reported as not null
                // rather than raising an exception, so a misspelled name at a call site produces
                // no error and simply reads as non-null.
                return false;
            });
        }
    }
}
