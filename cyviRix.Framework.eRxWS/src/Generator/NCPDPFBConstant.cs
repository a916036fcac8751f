/*
 * Holds compile-time constants for reading and writing pipe-delimited NCPDP Formulary and Benefit
 * files. They are regular expressions that pull links out of a WebDAV listing page and split a
 * record into fields, three-letter record type codes, field name strings, and zero-based positions
 * of each field within a split record. Position 0 of a split record holds the record type code,
 * and every other index here is 1 or more. Index constants are grouped by record type through
 * their prefix, and several detail families share a leading block of positions before their own
 * fields begin. Because these are const, callers compile the values into their own code, so
 * changing one means rebuilding everything that uses it.
 */
#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace cyviRix.Framework.eRxWS.Generator
{
    #region NCPDPFBConstant
    /// <summary>
    /// This class contains all constant variables used by the 
    /// NCPDP Formulary and Benefit file parsing and generating classes.  
    /// </summary>
    public static class NCPDPFBConstant
    {
        #region directory regular expression search pattern
        /// <summary>
        /// Matches one directory link row: path takes the href text after /webdav/ and
        /// directoryName the text inside tt. For example, a row with href "/webdav/x/dirA/" and tt
        /// text dirA/ gives path x/dirA/ and directoryName dirA/. Since . does not match a newline,
        /// the link and its closing td must sit on one line.
        /// </summary>
        public const string DirectorySearch_RegEx = @".*?<a.*?href=""/webdav/(?<path>.*?)""><tt>(?<directoryName>.*?)</tt></a></td>";
        /// <summary>
        /// Matches only hrefs that end in an underscore, eight digits, an underscore and eight more
        /// digits right before the closing quote. For href "/webdav/x/ABC_11112222_33334444",
        /// fileNameURL is x/ABC_11112222_33334444, effectiveDate is 11112222 and extractDate is
        /// 33334444. Any other href ending gives no match.
        /// </summary>
        public const string FileSearch_RegEx = @".*?<a.*?href=""/webdav/(?<fileNameURL>.*?_(?<effectiveDate>[0-9]{8})_(?<extractDate>[0-9]{8}))""><tt>(?<fileName>.*?_[0-9]{8}_[0-9]{8})</tt></a></td>";
        /// <summary>
        /// FormularyDirectory is greedy, so it runs to the last slash that still lets the rest
        /// match, and FormularyName is lazy up to the dates. For x/list/ABC_11112222_33334444 this
        /// gives directory x/list, name ABC and the two dates. The effective date is optional, so
        /// ABC__33334444 still matches with EffectiveDate left unset.
        /// </summary>
        public const string FormularyFilenameURL_Regex = @"(?<FormularyDirectory>(.*))/(?<FormularyName>.*)_(?<EffectiveDate>\d{4}\d{2}\d{2})?_(?<ExtractDate>\d{4}\d{2}\d{2})";
        /// <summary>
        /// The empty lookbehind always succeeds, so each match is one field ending at a pipe or
        /// newline, and the delimiter is consumed. FDT|A||B followed by a newline yields FDT, A, an
        /// empty field and B. A last field with no trailing delimiter is not matched, and with CRLF
        /// endings the last field keeps the carriage return.
        /// </summary>
        public const string Formulary_Regex = @"(?<=)(?<Field>.*?)[\|\n]";

        #endregion
        #region Formulary and Benefit file summary constant

        public const string FormularyAndBenefitFileSummary = "FBFS";
        /// <summary>
        /// Header records are read through the HDR_ position constants further down; no position
        /// constants in this class carry an FBFS or TRL prefix.
        /// </summary>
        public const string FormularyAndBenefitFileHeader = "HDR";
        public const string FormularyAndBenefitFileTrailer = "TRL";
       
        #endregion

        #region formulary status constant
        /// <summary>
        /// Most list families use a header, detail and trailer code that share a first letter with
        /// HD, DT and TR endings. Formulary status reads its header and detail through the FHD_ and
        /// FDT_ positions.
        /// </summary>
        public const string FormularyStatusHeader = "FHD";
        public const string FormularyStatusDetail = "FDT";
        public const string FormularyStatusTrailer = "FTR";
        #endregion

        #region formulary alternative constant
        /// <summary>
        /// No X-prefixed position constants appear in this class.
        /// </summary>
        public const string CrossReferenceListHeader = "XHD";
        public const string CrossReferenceListDetail = "XDT";
        public const string CrossReferenceListTrailer = "XTR";
        #endregion

        #region alternative constant
        /// <summary>
        /// Alternatives records use AHD_ positions for the header and ADT_ positions for the
        /// detail.
        /// </summary>
        public const string FormularyAlternativesHeader = "AHD";
        public const string FormularyAlternativesDetail = "ADT";
        public const string FormularyAlternativesTrailer = "ATR";
        #endregion

        #region coverage classification constant
        /// <summary>
        /// ClassID, SubclassID, ClassName and SubclassName further down are the name keys kept for
        /// this family; no L-prefixed positions exist here.
        /// </summary>
        public const string DrugClassificationHeader = "LHD";
        public const string DrugClassificationDetail = "LDT";
        public const string DrugClassificationTrailer = "LTR";
        #endregion

        #region coverage information
        /// <summary>
        /// Coverage lists have one header and one trailer but eight detail codes, TDT, DDT, MDT,
        /// QDT, GDA, GDT, RDT and RRT, which share no leading letter. Telling the details apart
        /// therefore needs the full three-letter code.
        /// </summary>
        public const string CoverageInformationHeader = "GHD";
        public const string CoverageInformationDetail_CoverageTextMessage = "TDT";
        public const string CoverageInformationDetail_DE_PA_MN_ST = "DDT";
        public const string CoverageInformationDetail_SM = "MDT";
        public const string CoverageInformationDetail_QL = "QDT";
        public const string CoverageInformationDetail_AL = "GDA"; // GDT updated with age group qualifier
        /// <summary>
        /// GDT and GDA differ only in the last letter, so a match on the prefix GD would catch
        /// both.
        /// </summary>
        public const string CoverageInformationDetail_GL = "GDT";
        public const string CoverageInformationDetail_RS = "RDT";
        public const string CoverageInformationDetail_RD = "RRT"; // ResourceLink
        public const string CoverageInformationTrailer = "GTR";
        #endregion

        #region copay information
        /// <summary>
        /// Copay lists have two detail kinds: CDT rows index their fields from position 3 through
        /// CDT_ constants, while CRT rows keep the product prefix at 3 to 8 and use CRT_ fields
        /// from 9.
        /// </summary>
        public const string CopayHeader = "CHD";
        public const string CopayInformationDetail_SummaryLevel = "CDT";
        public const string CopayInformationDetail_DrugSpecific = "CRT";
        public const string CopayTrailer = "CTR";
        #endregion


        /******************************************************
        * NCPDP Formulary and Benefit Descriptor layout
        * Header record is in  position 1
        * Version record is in position 2
        * the term located in position 2 is located as its index in 
        * an array, in other words the term in position 2
        * starts at index 1 of the array.  
        * */

        public const int RecordType_IDX = 0;
        /// <summary>
        /// With the record type at 0, a split line X|42 puts X at index 0 and 42 at index 1.
        /// </summary>
        public const int TotalRecords_IDX = 1;

        #region transmission header definition

        /// <summary>
        /// These name strings are plain text keys, so a typo changes the key rather than failing to
        /// compile.
        /// </summary>
        public const string VersionReleaseNumber = "VersionReleaseNumber";
        public const string SenderID = "SenderID";
        public const string SenderParticipantPassword = "SenderParticipantPassword";
        public const string ReceiverID = "ReceiverID";
        public const string SourceName = "SourceName";
        public const string TransmissionControlNumber = "TransmissionControlNumber";
        public const string TransmissionDate = "TransmissionDate";
        public const string TransmissionTime = "TransmissionTime";
        public const string TransmissionFileType = "TransmissionFileType";
        public const string TransmissionAction = "TransmissionAction";
        public const string ExtractDate = "ExtractDate";
        public const string FileType = "FileType";
        public const string PublishedListName = "PublishedListName";
        public const string PublishedListEffectiveDate = "PublishedListEffectiveDate";
        #endregion

        #region TransmissionHeaderRecord index

        /// <summary>
        /// HDR positions skip 3, 4 and 6. VersionReleaseNumber sits at 1, right after the record
        /// type.
        /// </summary>
        public const int HDR_VersionReleaseNumber_IDX = 1;
        public const int HDR_SenderID_IDX = 2;
        public const int HDR_SourceName_IDX = 5;
        /// <summary>
        /// Date and time are separate fields at the adjacent positions 7 and 8.
        /// </summary>
        public const int HDR_TransmissionDateDate_IDX = 7;
        public const int HDR_TransmissionDateTime_IDX = 8;
        public const int HDR_TransmissionFileType_IDX = 9;
        public const int HDR_TransmissionAction_IDX = 10;
        public const int HDR_ExtractDate_IDX = 11;
        public const int HDR_FileType_IDX = 12;
        #endregion

        #region FormularyStatusHeaderRecord variable definition
        /// <summary>
        /// Each name key pairs with an FHD_ index of the same stem below.
        /// </summary>
        public const string FormularyID = "FormularyID";
        public const string FormularyName = "FormularyName";
        public const string NonListedPrescriptionBrandFormularyStatus = "NonListedPrescriptionBrandFormularyStatus";
        public const string NonListedPrescriptionGenericFormularyStatus = "NonListedPrescriptionGenericFormularyStatus";
        public const string NonListedBrandOverTheCounterFormularyStatus = "NonListedBrandOverTheCounterFormularyStatus";
        public const string NonListedGenericOverTheCounterFormularyStatus = "NonListedGenericOverTheCounterFormularyStatus";
        public const string NonListedSuppliesFormularyStatus = "NonListedSuppliesFormularyStatus";
        public const string RelativeCostLimit = "RelativeCostLimit";
        public const string ListAction = "ListAction";
        public const string ListEffectiveDate = "ListEffectiveDate";
        #endregion

        #region formulary header record index

        /// <summary>
        /// FHD fields fill positions 1 through 10 without gaps, in the same order as the name keys
        /// above, so a split row needs 11 entries to reach index 10.
        /// </summary>
        public const int FHD_FormularyID_IDX = 1;
        public const int FHD_FormularyName_IDX = 2;
        public const int FHD_NonListedPrescriptionBrandFormularyStatus_IDX = 3;
        public const int FHD_NonListedPrescriptionGenericFormularyStatus_IDX = 4;
        public const int FHD_NonListedBrandOverTheCounterFormularyStatus_IDX = 5;
        public const int FHD_NonListedGenericOverTheCounterFormularyStatus_IDX = 6;
        public const int FHD_NonListedSuppliesFormularyStatus_IDX = 7;
        public const int FHD_RelativeCostLimit_IDX = 8;
        public const int FHD_ListAction_IDX = 9;
        public const int FHD_ListEffectiveDate_IDX = 10;
        #endregion

        #region FormularyDetailRecord variable definition
        /// <summary>
        /// ChangeIdentifier has a name key but no FDT_ index; FDT positions start at 2.
        /// </summary>
        public const string ChangeIdentifier = "ChangeIdentifier";
        public const string ProductServiceID = "ProductServiceID";
        public const string ProductServiceIDQualifier = "ProductServiceIDQualifier";
        public const string DrugReferenceNumber = "DrugReferenceNumber";
        public const string DrugReferenceQualifier = "DrugReferenceQualifier";
        public const string RXNORMCode = "RXNORMCode";
        public const string RXNORMQualifier = "RXNORMQualifier";
        public const string FormularyStatus = "FormularyStatus";
        public const string RelativeCost = "RelativeCost";
        #endregion

        #region formulary detail record index
        /// <summary>
        /// A product carries three identifier pairs at 2-3, 4-5 and 6-7, each a value followed by
        /// its qualifier, then status at 8 and cost at 9.
        /// </summary>
        public const int FDT_ProductServiceID_IDX = 2;
        public const int FDT_ProductServiceIDQualifier_IDX = 3;
        public const int FDT_DrugReferenceNumber_IDX = 4;
        public const int FDT_DrugReferenceQualifier_IDX = 5;
        public const int FDT_RXNORMCode_IDX = 6;
        public const int FDT_RXNORMQualifier_IDX = 7;
        public const int FDT_FormularyStatus_IDX = 8;
        public const int FDT_RelativeCost_IDX = 9;
        #endregion

        /// <summary>
        /// TotalRecords is the key for the value at TotalRecords_IDX.
        /// </summary>
        public const string TotalRecords = "TotalRecords";
        public const string ProductNameHealthPlan = "ProductNameHealthPlan";

        #region variable definition

        // cross reference list header variable definition
        public const string AlternativesID = "AlternativesID";

        /// <summary>
        /// The alternatives, coverage and copay headers all put their list ID at position 1
        /// (AHD_AlternativesID_IDX, GHD_CoverageListID_IDX, CHD_CopayListID_IDX).
        /// </summary>
        public const string CoverageListID = "CoverageListID";
        public const string CopayListID = "CopayListID";


        public const string ClassificationID = "ClassificationID";

        /*
         * FormularyAlternativeHeaderRecord
         */
        public const int AHD_AlternativesID_IDX = 1;
        /// <summary>
        /// ListAction and ListEffectiveDate sit at 2 and 3 in AHD rows, at 3 and 4 in GHD and CHD
        /// rows, and at 9 and 10 in FHD rows. The same name key therefore maps to a different
        /// position for each header type.
        /// </summary>
        public const int AHD_ListAction_IDX = 2;
        public const int AHD_ListEffectiveDate_IDX = 3;

        // cross reference list detail variable definition
        public const string ProductServiceIDSource = "ProductServiceIDSource";
        /// <summary>
        /// Source and Alternative keys mirror each other, with one value and qualifier pair per
        /// identifier kind.
        /// </summary>
        public const string ProductServiceIDQualifierSource = "ProductServiceIDQualifierSource";
        public const string DrugReferenceNumberSource = "DrugReferenceNumberSource";
        public const string DrugReferenceQualifierSource = "DrugReferenceQualifierSource";
        public const string RXNORMCodeSource = "RXNORMCodeSource";
        public const string RXNORMQualifierSource = "RXNORMQualifierSource";
        public const string ProductServiceIDAlternative = "ProductServiceIDAlternative";
        public const string ProductServiceIDQualifierAlternative = "ProductServiceIDQualifierAlternative";
        public const string DrugReferenceNumberAlternative = "DrugReferenceNumberAlternative";
        public const string DrugReferenceQualifierAlternative = "DrugReferenceQualifierAlternative";
        /// <summary>
        /// The alternative RXNORM pair has two sets of names, DrugAlternative and Alternative; see
        /// the ADT positions below.
        /// </summary>
        public const string RXNORMCodeDrugAlternative="RXNORMCodeDrugAlternative";
        public const string RXNORMQualifierDrugAlternative="RXNORMQualifierDrugAlternative";
        public const string RXNORMCodeAlternative= "RXNORMCodeAlternative";
        public const string RXNORMQualifierAlternative= "RXNORMQualifierAlternative";

        public const string PreferenceLevel = "PreferenceLevel";

        /// <summary>
        /// ADT positions 2 through 7 hold the source identifiers and 8 through 13 the alternative
        /// identifiers, each as value then qualifier.
        /// </summary>
        public const int ADT_ProductServiceIDSource_IDX = 2;
        public const int ADT_ProductServiceIDQualifierSource_IDX = 3;
        public const int ADT_DrugReferenceNumberSource_IDX = 4;
        public const int ADT_DrugReferenceQualifierSource_IDX = 5;
        public const int ADT_RXNORMCodeSource_IDX = 6;
        public const int ADT_RXNORMQualifierSource_IDX = 7;
        public const int ADT_ProductServiceIDAlternative_IDX = 8;
        public const int ADT_ProductServiceIDQualifierAlternative_IDX = 9;
        public const int ADT_DrugReferenceNumberAlternative_IDX = 10;
        public const int ADT_DrugReferenceQualifierAlternative_IDX = 11;
        public const int ADT_RXNORMCodeDrugAlternative_IDX = 12;
        public const int ADT_RXNORMQualifierDrugAlternative_IDX = 13;
        /// <summary>
        /// These share 12 and 13 with the DrugAlternative pair just above, so either set of names
        /// reads the same two fields; PreferenceLevel follows at 14.
        /// </summary>
        public const int ADT_RXNORMCodeAlternative_IDX = 12;
        public const int ADT_RXNORMQualifierAlternative_IDX = 13;
        public const int ADT_PreferenceLevel_IDX = 14;

        // Coverage classification list detail variable definition
        public const string ClassID = "ClassID";
        /// <summary>
        /// These are classification name keys; no index constants go with them in this class.
        /// </summary>
        public const string SubclassID = "SubclassID";
        public const string ClassName = "ClassName";
        public const string SubclassName = "SubclassName";

        /*
         * Coverage Header record variable definition
         */
        public const string CoverageListType = "CoverageListType";

        /// <summary>
        /// MessageShort, MessageLong and TextMessageType are read from the TDT_ positions 9 to 11.
        /// </summary>
        public const string CoverageID = "CoverageID";
        public const string MessageShort = "MessageShort";
        public const string MessageLong = "MessageLong";
        public const string TextMessageType = "TextMessageType";

        /*
         * GHD CoverageInformationHeader
         * index array value
         */
        public const int GHD_CoverageListID_IDX = 1;
        /// <summary>
        /// The list type at 2 pushes ListAction and ListEffectiveDate to 3 and 4, one later than in
        /// AHD rows.
        /// </summary>
        public const int GHD_CoverageListType_IDX = 2;
        public const int GHD_ListAction_IDX = 3;
        public const int GHD_ListEffectiveDate_IDX = 4;
       
        /// <summary>
        /// Positions 2 through 8 form a prefix shared by coverage details: the coverage ID, then
        /// three value and qualifier pairs. The TDT_, MDT_, QDT_, GDA_, GDT_ and RRT_ fields all
        /// begin at 9.
        /// </summary>
        public const int CoverageID_IDX = 2;
        public const int Coverage_ProductServiceID_IDX = 3;
        public const int Coverage_ProductServiceIDQualifier_IDX = 4;
        public const int Coverage_DrugReferenceNumber_IDX = 5;
        public const int Coverage_DrugReferenceQualifier_IDX = 6;
        public const int Coverage_RXNORMCode_IDX = 7;
        public const int Coverage_RXNORMQualifier_IDX = 8;

        /// <summary>
        /// TDT rows need at least 12 entries after splitting to reach index 11.
        /// </summary>
        public const int TDT_MessageShort_IDX = 9;
        public const int TDT_MessageLong_IDX = 10;
        public const int TDT_TextMessageType_IDX = 11;

        /// <summary>
        /// Step-drug keys repeat the identifier pairs with a StepDrug suffix, then add class,
        /// subclass, count, order and diagnosis fields.
        /// </summary>
        public const string ProductServiceIDStepDrug = "ProductServiceIDStepDrug";
        public const string ProductServiceIDQualifierStepDrug = "ProductServiceIDQualifierStepDrug";
        public const string DrugReferenceNumberStepDrug = "DrugReferenceNumberStepDrug";
        public const string DrugReferenceQualifierStepDrug = "DrugReferenceQualifierStepDrug";
        public const string RXNORMCodeStepDrug = "RXNORMCodeStepDrug";
        public const string RXNORMQualifierStepDrug = "RXNORMQualifierStepDrug";
        public const string DrugQualifierStepDrug = "DrugQualifierStepDrug";
        public const string ClassIDStepDrug = "ClassIDStepDrug";
        public const string SubclassIDStepDrug = "SubclassIDStepDrug";
        public const string NumberOfDrugsToTry = "NumberOfDrugsToTry";
        public const string StepOrder = "StepOrder";
        public const string DiagnosisCode = "DiagnosisCode";
        public const string DiagnosisCodeQualifier = "DiagnosisCodeQualifier";

        /// <summary>
        /// MDT positions 9 through 21 run without gaps in the order of the keys above, so a split
        /// MDT row needs at least 22 entries before index 21 can be read.
        /// </summary>
        public const int MDT_ProductServiceIDStepDrug_IDX = 9;
        public const int MDT_ProductServiceIDQualifierStepDrug_IDX = 10;
        public const int MDT_DrugReferenceNumberStepDrug_IDX = 11;
        public const int MDT_DrugReferenceQualifierStepDrug_IDX = 12;
        public const int MDT_RXNORMCodeStepDrug_IDX = 13;
        public const int MDT_RXNORMQualifierStepDrug_IDX = 14;
        public const int MDT_DrugQualifierStepDrug_IDX = 15;
        public const int MDT_ClassIDStepDrug_IDX = 16;
        public const int MDT_SubclassIDStepDrug_IDX = 17;
        public const int MDT_NumberOfDrugsToTry_IDX = 18;
        public const int MDT_StepOrder_IDX = 19;
        public const int MDT_DiagnosisCode_IDX = 20;
        public const int MDT_DiagnosisCodeQualifier_IDX = 21;

        /// <summary>
        /// These keys pair with the QDT_ positions below.
        /// </summary>
        public const string MaximumAmount = "MaximumAmount";
        public const string MaximumAmountQualifier = "MaximumAmountQualifier";
        public const string MaximumAmountTimePeriod = "MaximumAmountTimePeriod";
        public const string MaximumAmountTimePeriodStartDate = "MaximumAmountTimePeriodStartDate";
        public const string MaximumAmountTimePeriodEndDate = "MaximumAmountTimePeriodEndDate";
        public const string MaximumAmountTimePeriodUnits = "MaximumAmountTimePeriodUnits";

        /// <summary>
        /// QDT positions 9 to 14 hold an amount and its qualifier, then a period with start, end
        /// and units; a row must split into at least 15 entries to reach index 14.
        /// </summary>
        public const int QDT_MaximumAmount_IDX = 9;
        public const int QDT_MaximumAmountQualifier_IDX = 10;
        public const int QDT_MaximumAmountTimePeriod_IDX = 11;
        public const int QDT_MaximumAmountTimePeriodStartDate_IDX = 12;
        public const int QDT_MaximumAmountTimePeriodEndDate_IDX = 13;
        public const int QDT_MaximumAmountTimePeriodUnits_IDX = 14;

        /// <summary>
        /// These keys pair with the GDA_ positions below.
        /// </summary>
        public const string MinimumAge = "MinimumAge";
        public const string MinimumAgeQualifier = "MinimumAgeQualifier";
        public const string MaximumAge = "MaximumAge";
        public const string MaximumAgeQualifier = "MaximumAgeQualifier";

        /// <summary>
        /// Each age bound is a value followed by its qualifier, at 9-10 and 11-12.
        /// </summary>
        public const int GDA_MinimumAge_IDX = 9;
        public const int GDA_MinimumAgeQualifier_IDX = 10;
        public const int GDA_MaximumAge_IDX = 11;
        public const int GDA_MaximumAgeQualifier_IDX = 12;

        public const string GenderCode = "GenderCode";

        /// <summary>
        /// GenderCode is the only GDT-specific field, right after the shared prefix.
        /// </summary>
        public const int GDT_GenderCode_IDX = 9;

        public const string ResourceLinkType = "ResourceLinkType";
        public const string URL = "URL";

        /// <summary>
        /// RRT rows add a link type at 9 and the URL at 10.
        /// </summary>
        public const int RRT_ResourceLinkType_IDX = 9;
        public const int RRT_URL_IDX = 10;

        /// <summary>
        /// CopayListType is read at CHD_CopayListType_IDX = 2.
        /// </summary>
        public const string CopayListType = "CopayListType";

        /// <summary>
        /// The CHD layout mirrors GHD: list ID at 1, list type at 2, action at 3, effective date at
        /// 4.
        /// </summary>
        public const int CHD_CopayListID_IDX = 1;
        public const int CHD_CopayListType_IDX = 2;
        public const int CHD_ListAction_IDX = 3;
        public const int CHD_ListEffectiveDate_IDX = 4;

        /// <summary>
        /// The copay prefix mirrors the coverage prefix: copay ID at 2, then three value and
        /// qualifier pairs from 3 to 8.
        /// </summary>
        public const int CopayID_IDX = 2;
        public const int Copay_ProductServiceID_IDX = 3;
        public const int Copay_ProductServiceIDQualifier_IDX = 4;
        public const int Copay_DrugReferenceNumber_IDX = 5;
        public const int Copay_DrugReferenceQualifier_IDX = 6;
        public const int Copay_RXNORMCode_IDX = 7;
        public const int Copay_RXNORMQualifier_IDX = 8;

        public const string CopayID = "CopayID";
        public const string ProductType = "ProductType";
        public const string PharmacyType = "PharmacyType";
        public const string OutOfPocketRangeStart = "OutOfPocketRangeStart";
        public const string OutOfPocketRangeEnd = "OutOfPocketRangeEnd";
        public const string FlatCopayAmount = "FlatCopayAmount";
        public const string PercentCopayRate = "PercentCopayRate";
        public const string FirstCopayTerm = "FirstCopayTerm";
        public const string MinimumCopay = "MinimumCopay";
        public const string MaximumCopay = "MaximumCopay";
        public const string DaysSupplyPerCopay = "DaysSupplyPerCopay";
        public const string CopayTier = "CopayTier";
        public const string MaximumCopayTier = "MaximumCopayTier";

        /// <summary>
        /// CDT rows start their fields at 3, the same position Copay_ProductServiceID_IDX uses, so
        /// summary-level and drug-specific rows give position 3 different meanings. CDT runs from 3
        /// to 15 without gaps.
        /// </summary>
        public const int CDT_FormularyStatus_IDX = 3;
        public const int CDT_ProductType_IDX = 4;
        public const int CDT_PharmacyType_IDX = 5;
        public const int CDT_OutOfPocketRangeStart_IDX = 6;
        public const int CDT_OutOfPocketRangeEnd_IDX = 7;
        public const int CDT_FlatCopayAmount_IDX = 8;
        public const int CDT_PercentCopayRate_IDX = 9;
        public const int CDT_FirstCopayTerm_IDX = 10;
        public const int CDT_MinimumCopay_IDX = 11;
        public const int CDT_MaximumCopay_IDX = 12;
        public const int CDT_DaysSupplyPerCopay_IDX = 13;
        public const int CDT_CopayTier_IDX = 14;
        public const int CDT_MaximumCopayTier_IDX = 15;

        /// <summary>
        /// CRT rows keep the product prefix and then hold copay fields from 9, with no product type
        /// or out-of-pocket range. For example, PharmacyType moves from 5 in CDT to 9 here and
        /// FlatCopayAmount from 8 to 10.
        /// </summary>
        public const int CRT_PharmacyType_IDX = 9;
        public const int CRT_FlatCopayAmount_IDX = 10;
        public const int CRT_PercentCopayRate_IDX = 11;
        public const int CRT_FirstCopayTerm_IDX = 12;
        public const int CRT_MinimumCopay_IDX = 13;
        public const int CRT_MaximumCopay_IDX = 14;
        public const int CRT_DaysSupplyPerCopay_IDX = 15;
        public const int CRT_CopayTier_IDX = 16;
        public const int CRT_MaximumCopayTier_IDX = 17;
        #endregion
        #region List Action Constants

        /// <summary>
        /// These are single-letter values for the list action field, whose position differs by
        /// header type: 9 in FHD, 2 in AHD, 3 in GHD and CHD.
        /// </summary>
        public const string _ListAction_Delete = "D";
        public const string _ListAction_FullListReplacement = "F";
        public const string _ListAction_Update = "U";

        #endregion
    }
    #endregion
}
