/*
 * Breaks an HL7 v2 message into a flat list of ParsedData entries, one per field, component or
 * subcomponent, each with an ID such as "PID.5.1", a description from a per-segment table and a
 * character offset, and rebuilds message text from such a list. ParseHL7Message hands the text to
 * ProcessHL7Message, which finds each segment and its offset. ParseMessage then picks the
 * segment's table, SplitSegment and ValidateAndDefineFields cut the segment into fields, and
 * ParseComponents splits typed fields further. The separators are static and read from the MSH
 * segment, so MSH must be parsed before the segments that use them, and all instances share them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using cyviRix.Prm.Client.UI.EDI;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// class HL7MessageParser
    /// </summary>
    public class HL7MessageParser
    {
        /// <summary>
        /// Field separator shared by every instance because it is static. It holds the char default
        /// '\0' until an MSH segment is parsed, and each later MSH overwrites it, so segments are
        /// split with the separator of the latest MSH seen by any parser.
        /// </summary>
        private static char _delimiter;
        /// <summary>
        /// Encoding characters read from the MSH header. Index 0 splits fields into components and
        /// index 1 splits components into subcomponents; these are the only two indexes read in
        /// this file. SplitSegment writes into this array in place, so it needs four elements.
        /// </summary>
        private static char[] _subDelimiter = new char[4];

        /// <summary>
        /// Description table for the segment being parsed, with one {description, type code} row
        /// per field index. ParseMessage replaces it for each segment, and ValidateAndDefineFields
        /// reads its row count, so it must be set before SplitSegment runs.
        /// </summary>
        private string[,] desc;

        /// <summary>
        /// Fallback table for headers that have no case in ParseMessage: 73 rows of a blank
        /// description and type "NA", so every field of such a segment is stored whole. No Segment
        /// ID row is prepended to it, so row 0 stands for the segment ID field as it is.
        /// </summary>
        private static string[,] XXXDesc = 
        {
            {" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},
            {" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},
            {" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},
            {" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},
            {" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},
            {" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},
            {" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"},{" ", "NA"}
        };

        /// <summary>
        /// Each table lists one row per field in segment order, as {description, type code}, and
        /// the type code decides in ParseMessage how the field is split. A table whose first
        /// description is not "Segment ID" gets that row prepended by AddSegmentIdRow, so that row
        /// i describes field i. This table already starts with it and is used as written.
        /// </summary>
        private static string[,] ADDdesc = { { "Segment ID", "NA" }, { "Seg Type ID", "NA" }, { "Continuation of Prior Record", "NA" } };

        /// <summary>
        /// Example of a prepended table: its six rows become seven, so "Accident Date/Time"
        /// describes field ACC.1, and "Accident Code", type "CE", is split into entries ACC.2.1,
        /// ACC.2.2 and so on.
        /// </summary>
        private static string[,] ACCdesc = 
        { 
            { "Accident Date/Time", "NA"}, 
            { "Accident Code", "CE"}, 
            { "Accident Location", "NA"}, 
            { "Auto Accident State", "CE"}, 
            { "Accident Job Related Indicator", "NA"}, 
            { "Accident Death Indicator", "NA"} 
        };

        private static string[,] AIGdesc = 
        { 
            { "Set ID - AIG", "NA"}, 
            { "Segment Action Code", "NA"}, 
            { "Resource ID", "CE"}, 
            { "Resource Type", "CE"}, 
            { "Resource Group", "CE"}, 
            { "Resource Quantity", "NA"}, 
            { "Resource Quantity Units", "CE"}, 
            { "Start Date/Time", "NA"}, 
            { "Start Date/Time Offset", "NA"}, 
            { "Start Date/Time Offset Units", "CE"}, 
            { "Duration", "NA"}, 
            { "Duration Units", "CE"}, 
            { "Allow Substitution Code", "NA"}, 
            { "Filler Status Code", "CE"} 
        };

        private static string[,] AILdesc = 
        { 
            { "Set ID - AIL", "NA" }, 
            { "Segment Action Code", "NA"}, 
            { "Location Type", "CE"}, 
            { "Location Group", "CE"}, 
            { "Start Date/Time", "NA"}, 
            { "Start Date/Time Offset", "NA"}, 
            { "Start Date/Time Offset Units", "CE"}, 
            { "Duration", "NA"}, 
            { "Duration Units", "CE"}, 
            { "Allow Substitution Code", "NA"}, 
            { "Filler Status Code", "CE"} 
        };

        private static string[,] AIPdesc = 
        { 
            { "Set ID - AIP", "NA"}, 
            { "Segment Action code", "NA"}, 
            { "Personnel Resource ID", "XCN-HD"}, 
            { "Resource Role", "CE"}, 
            { "Resource Group", "CE"}, 
            { "Start Date/Time", "NA"}, 
            { "Start Date/Time Offset", "NA"}, 
            { "Start Date/Time Offset Units", "CE"}, 
            { "Duration", "NA"}, 
            { "Duration Units", "CE"}, 
            { "Allow Substitution Code", "NA"}, 
            { "Filler Status Code", "CE"} 
        };

        private static string[,] AISdesc = 
        { 
            { "Set ID - AIS", "NA"}, 
            { "Segment Action Code", "NA"}, 
            { "Universal Service Identifier", "CE"}, 
            { "Start Date/Time", "NA"}, 
            { "Start Date/Time Offset", "NA"}, 
            { "Start Date/Time Offset Units", "CE" }, 
            { "Duration", "NA"}, 
            { "Duration Units", "CE"}, 
            { "Allow Substitution Code", "NA"}, 
            { "Filler Status Code", "CE"} 
        };

        private static string[,] AL1desc = 
        { 
            { "Set ID - AL1", "NA"}, 
            { "Allergy Type", "NA"}, 
            { "Allergy Code/Mnemonic/Description", "CE"}, 
            { "Allergy Severity", "NA"}, 
            { "Allergy Reaction", "NA"}, 
            { "Identification Date", "NA"} 
        };

        /// <summary>
        /// Starts with "Segment ID", so no row is prepended. The trailing numbers count rows from
        /// one, so "Set ID - DG1" is row 2 by that count and field DG1.1 in the parsed IDs.
        /// </summary>
        private static string[,] DG1desc = 
        { 
            { "Segment ID", "NA"}, 
            { "Set ID - DG1", "NA" }, //2
            { "Diagnosis Coding Method ", "NA"}, //3
            { "Diagnosis Code ", "CE"}, //4
            { "Diagnosis Description", "NA"}, //5
            { "Diagnosis Date/Time ", "NA"}, //6 
            { "Diagnosis Type", "NA" }, //7
            { "Major Diagnostic Category", "CE"}, //8
            { "Diagnostic Related Group ", "NA" }, //9
            { "DRG Approval Indicator ", "NA" }, //10
            { "DRG Grouper Review Code", "NA"}, //11
            { "Outlier Type ", "CE" }, //12
            { "Outlier Days ", "NA"}, //13
            { "Outlier Cost", "NA"}, //14
            { "Grouper Version And Type", "NA"}, //15
            { "Diagnosis Priority", "NA"}, //16
            { "Diagnosing Clinician", "XCN-HD"}, //17
            { "Diagnosis Classification", "NA"}, //18
            { "Confidential Indicator", "NA"}, //19
            { "Attestation Date/Time", "NA"} //20
        };

        /// <summary>
        /// Gets a Segment ID row prepended. "Outlier Cost", typed "CP", then becomes DRG.7 and
        /// falls in the plain component group of ParseMessage, so it is split on the component
        /// separator with no subcomponent split.
        /// </summary>
        private static string[,] DRGdesc = 
        { 
            { "Diagnostic Related Group ", "CE"}, //1 
            { "DRG Assigned Date/Time ", "NA"}, //2
            { "DRG Approval Indicator ", "NA" }, //3
            { "DRG Grouper Review Code", "NA"}, //4 
            { "Outlier Type ", "CE" }, //5
            { "Outlier Days ", "NA"}, //6
            { "Outlier Cost", "CP"}, //7 
            { "DRG Payor", "NA"}, //8
            { "Outlier Reimbursement", "CP"}, //9
            { "Confidential Indicator", "NA"} //10
        };

        /// <summary>
        /// After the prepend, "Operator ID" is EVN.5, and its "XCN-HD" type splits components 9 and
        /// 14 further into subcomponents.
        /// </summary>
        private static string[,] EVNdesc = 
        { 
            { "Event Type Code", "NA"}, 
            { "Recorded Date/Time ", "NA"}, 
            { "Date/Time Planned Event", "NA" }, 
            { "Event Reason Code", "NA"}, 
            { "Operator ID", "XCN-HD"}, 
            { "Event Occurred", "NA" }
        };

        /// <summary>
        /// "Assigned Patient Location" here is typed "PL", which splits components only. Rows typed
        /// "PL-HD", as in PV1desc, also split component 4 into subcomponents.
        /// </summary>
        private static string[,] FT1desc = 
        { 
            {"Set ID -FT1", "NA"},
            {"Transaction ID ", "NA" },
            { "Transaction Batch ID ", "NA" },
            { "Transaction Date ", "NA" },
            { "Transaction Posting Date ", "NA" },
            { "Transaction Type ", "NA" },
            {"Transaction Code ", "CE" },
            { "Transaction Description ", "NA" },
            { "Transaction Description - Alt ", "NA" },
            { "Transaction Quantity ", "NA" },
            { "Transaction Amount - Extended ", "CP" },
            { "Transaction Amount - Unit ", "CP" },
            { "Department Code ", "CE" },
            { "Insurance Plan ID ", "NA" },
            { "Insurance Amount ", "CP" },
            { "Assigned Patient Location ", "PL" },
            { "Fee Schedule ", "NA" },
            { "Patient Type ", "NA" },
            { "Diagnosis Code ", "CE" },
            { "Performed By Code ", "XCN-HD" },
            { "Ordered By Code ", "XCN-HD" },
            { "Unit Cost ", "CP" },
            { "Filler Order Number", "EI" },
            { "Entered By Code", "XCN-HD" },
            { "Procedure Code","CE" }
        };

        /// <summary>
        /// Row 1, "Field Separator", matches the field that SplitSegment inserts for MSH. Splitting
        /// the header on its own separator leaves that character out of the field list, so the
        /// inserted field puts it back.
        /// </summary>
        private static string[,] MSHdesc = 
        { 
            { "Segment ID", "NA"}, 
            { "Field Separator", "NA"}, 
            { "Encoding Chars", "NA"}, 
            { "Sending Application", "HD"}, 
            { "Sending Facility", "HD"}, 
            { "Receiving Application", "HD"}, 
            { "Receiving Facility", "HD"},  
            { "Message DateTime", "NA"}, 
            { "Security", "NA"}, 
            { "Message Type", "CM"}, 
            { "Message Control ID", "NA"}, 
            { "Processing ID", "PT"}, 
            { "Version ID", "NA"}, 
            { "Sequence Number", "NA"}, 
            { "Continuation Pointer", "NA"}, 
            { "Accept Ack Type", "NA"}, 
            { "Application Ack Type", "NA"}, 
            { "County Code", "NA"}, 
            { "Char Set", "NA"}, 
            { "Principal Language", "CE"} 
        };

        /// <summary>
        /// Starts with "Segment ID" and "Seg Type ID", so field GT1.1 is described as "Seg Type ID"
        /// and "Guarantor Number", typed "CX-HD", is GT1.2.
        /// </summary>
        private static string[,] GT1desc = 
        {
            {"Segment ID", "NA"},
            {"Seg Type ID", "NA"},
            {"Guarantor Number", "CX-HD"},
            {"Guarantor Name", "XPN"},
            {"Guarantor Spouse Name", "XPN"},
            {"Guarantor Address", "XAD"},
            {"Guarantor Ph Num-Home", "XTN"},
            {"Guarantor Ph Num-Business","XTN" },
            {"Guarantor Date/Time Of Birth", "NA" },
            {"Guarantor Sex", "NA" },
            {"Guarantor Type", "NA" },
            {"Guarantor Relationship", "NA" },
            { "Guarantor SSN", "NA" },
            { "Guarantor Date - Begin", "NA"},
            { "Guarantor Date - End", "NA"},
            { "Guarantor Priority", "NA" },
            { "Guarantor Employer Name", "XPN" },
            { "Guarantor Employer Address", "XAD" },
            { "Guarantor Employer Phone Number", "XTN" },
            { "Guarantor Employee ID Number", "CX-HD" },
            { "Guarantor Employment Status", "NA" },
            { "Guarantor Organization Name", "XON-HD" },
            { "Guarantor Billing Hold Flag", "NA" },
            { "Guarantor Credit Rating Code", "CE"},
            { "Guarantor Death Date And Time", "NA"},
            { "Guarantor Death Flag", "NA"},
            { "Guarantor Charge Adjustment Code", "CE"},
            { "Guarantor Household Annual Income", "CP"},
            { "Guarantor Household Size", "NA"},
            { "Guarantor Employer ID Number", "CX-HD"},
            { "Guarantor Marital Status Code", "NA"},
            { "Guarantor Hire Effective Date", "NA"},
            { "Employment Stop Date", "NA"},
            { "Living Dependency", "NA"},
            { "Ambulatory Status", "NA"},
            { "Citizenship", "NA"},
            { "Primary Language", "CE"},
            { "Living Arrangement", "NA"},
            { "Publicity Indicator", "CE"},
            { "Protection Indicator", "NA"},
            { "Student Indicator", "NA"},
            { "Religion", "NA"},
            { "Mother’s Maiden Name", "XPN"},
            { "Nationality", "CE"},
            { "Ethnic Group", "NA"},
            { "Contact Person Name", "XPN"},
            { "Contact Person’s Telephone Number", "XTN"},
            { "Contact Reason", "CE"},
            { "Contact Relationship", "NA"},
            { "Job Title", "NA"},
            { "Job Code/Class", "JCC"},
            { "Guarantor Employer's Organization Name", "XON-HD"},
            { "Handicap ", "NA"},
            {"Job Status", "NA"},
            {"Guarantor Financial Class","FC"},
            {"Guarantor Race", "NA"}
        };

        /// <summary>
        /// The type codes "XON" and "XCN" here, and "QC" in QRDdesc, have no case in ParseMessage's
        /// switch. Those fields therefore fall to the default branch and are stored whole rather
        /// than split into components.
        /// </summary>
        private static string[,] IN1desc = 
        { 
            {"Segment ID", "NA"},
            { "Seg Type ID", "NA"},
            { "Insurance Plan ID", "CE"},
            { "Insurance Company ID", "CX"},
            { "Insurance Company Name", "XON"},
            { "Insurance Company Address", "XAD"},
            { "Insurance Co. Contact Person", "XPN"},
            { "Insurance Co Phone Number", "XTN"},
            { "Group Number", "NA"},
            { "Group Name", "XON"},
            { "Insured’s Group Emp ID", "CX"},
            { "Insured’s Group Emp Name", "XON"},
            { "Plan Effective Date", "NA"},
            { "Plan Expiration Date", "NA"},
            { "Authorization Information", "CM"},
            { "Plan Type", "NA"},
            { "Name Of Insured", "XPN"},
            { "Insured’s Relationship To Patient", "NA"},
            { "Insured’s Date Of Birth", "NA"},
            { "Insured’s Address", "XAD"},
            { "Assignment Of Benefits", "NA"},
            { "Coordination Of Benefits", "NA"},
            { "Coord Of Ben. Priority", "NA"},
            { "Notice Of Admission Flag", "NA"},
            { "Notice Of Admission Date", "NA"},
            { "Report Of Eligibility Flag", "NA"},
            { "Report Of Eligibility Date", "NA"},
            { "Release Information Code", "NA"},
            { "Pre-Admit Cert (PAC)", "NA"},
            { "Verification Date/Time", "NA"},
            { "Verification By", "XCN"},
            { "Type Of Agreement Code", "NA"},
            { "Billing Status", "NA"},
            { "Lifetime Reserve Days", "NA"},
            { "Delay Before L.R. Day", "NA"},
            { "Company Plan Code", "NA"},
            { "Policy Number", "NA"},
            { "Policy Deductible", "CP"},
            { "Policy Limit - Amount", "CP"},
            { "Policy Limit - Days", "NA"},
            { "Room Rate - Semi-Private", "CP"},
            { "Room Rate - Private", "CP"},
            { "Insured’s Employment Status", "CE"},
            { "Insured’s Sex", "NA"},
            {"Insured’s Employer Address", "XAD"},
            {"Verification Status", "NA"},
            { "Prior Insurance Plan ID", "NA"},
            { "Coverage Type", "NA"},
            {"Handicap ", "NA"},
            {"Insured’s ID Number", "CX-HD"}
        };

        /// <summary>
        /// Gets a Segment ID row prepended. One row has an empty description, so the entry for that
        /// field carries an empty description.
        /// </summary>
        private static string[,] IN2desc = 
        {
            {"Insured’s Employee ID", "CX-HD"},
            {"Insured’s Social Security Number", "NA"},
            {"Insured’s Employer Name", "XCN-HD"},
            {"Employer Information Data", "NA"},
            {"Mail Claim Party", "NA"},
            {"Medicare Health Ins Card Number", "NA"},
            {"Medicaid Case Name", "XPN"},
            {"Medicaid Case Number", "NA"},
            {"Champus Sponsor Name", "XPN"},
            {"Champus ID Number", "NA"},
            {"Dependent Of Champus Recipient", "CE"},
            {"Champus Organization", "NA"},
            {"Champus Station", "NA"},
            {"Champus Service", "NA"},
            {"Champus Rank/Grade", "NA"},
            {"Champus Status", "NA"},
            {"Champus Retire Date", "NA"},
            {"Champus Non-Avail Cert On File", "NA"},
            {"Baby Coverage", "NA"},
            {"Combine Baby Bill", "NA"},
            {"Blood Deductible", "NA"},
            {"Special Coverage Approval Name", "XPN"},
            {"Special Coverage Approval Title", "NA"},
            {"Non-Covered Insurance Code", "NA"},
            {"Payor ID", "CX-HD"},
            {"Payor Subscriber ID", "CX-HD"},
            {"Eligibility Source", "NA"},
            {"Room Coverage Type/Amount", "CM"},
            {"Policy Type/Amount", "CM"},
            {"Daily Deductible", "CM"},
            {"Living Dependency", "NA"},
            {"Ambulatory Status", "NA"},
            {"Citizenship ", "NA"},
            {"Primary Language", "CE"},
            {"Living Arrangement ", "NA"},
            {"Publicity Indicator", "NA"},
            {"Protection Indicator", "NA"},
            {"Student Indicator ", "NA"},
            {"Religion ", "NA"},
            {"Mother’s Maiden Name", "XPN"},
            {"Nationality ", "CE"},
            {"Ethnic Group ", "NA"},
            {"Marital Status ", "NA"},
            {"Insured’s Employment Start Date", "NA"},
            {"Insured’s Employment Stop Date", "NA"},
            {"Job Title", "NA"},
            {"Job Code/Class", "JCC"},
            {"", "NA"},
            {"Job Status ", "NA"},
            {"Employer Contact Person Name", "XPN"},
            {"Employer Contact Person Phone Number", "XTN"},
            {"Employer Contact Reason ", "NA"},
            {"Insured’s Contact Person’s Name", "XPN"},
            {"Insured’s Contact Person Telephone Number", "XTN"},
            {"Insured’s Contact Person Reason ", "NA"},
            {"Relationship To The Patient Start Date", "NA"},
            {"Relationship To The Patient Stop Date", "NA"},
            {"Insurance Co. Contact Reason ", "NA"},
            {"Insurance Co Contact Phone Number", "XTN"},
            {"Policy Scope ", "NA"},
            {"Policy Source ", "NA"},
            {"Patient Member Number", "CX-HD"},
            {"Guarantor’s Relationship To Insured", "NA"},
            {"Insured’s Telephone Number - Home", "XTN"},
            {"Insured’s Employer Telephone Number", "XTN"},
            {"Military Handicapped Program ", "CE"},
            {"Suspend Flag", "NA"},
            {"Copay Limit Flag", "NA"},
            {"Stoploss Limit Flag", "NA"},
            {"Insured Organization Name And ID", "XON-HD"},
            {"Insured Employer Organization Name And ID", "XON-HD"},
            {"Race", "NA"},
            {"HCFA Patient Relationship to Insured", "CE"}
        };

        /// <summary>
        /// Rows typed "CM" are split into components only, while "CX-HD" and "XCN-HD" rows also
        /// split chosen components into subcomponents.
        /// </summary>
        private static string[,] IN3desc = 
        { 
            { "Set ID - IN3", "NA"}, 
            { "Certification Number", "CX-HD"}, 
            { "Certified By", "XCN-HD"}, 
            { "Certification Required", "NA"}, 
            { "Penalty", "CM"}, 
            { "Certification Date/Time", "NA"}, 
            { "Certification Modify Date/Time", "NA"}, 
            { "Operator", "XCN-HD"}, 
            { "Certification Begin Date", "NA"}, 
            { "Certification End Date", "NA"}, 
            { "Days", "CM"}, 
            { "Non-Concur Code/Description", "CE"}, 
            { "Non-Concur Effective Date/Time", "NA"}, 
            { "Physician Reviewer", "XCN-HD"}, 
            { "Certification Contact", "NA"}, 
            { "Certification Contact Phone Number", "XTN"}, 
            { "Appeal Reason", "CE"}, 
            { "Certification Agency", "CE"}, 
            { "Certification Agency Phone Number","XTN"}, 
            { "Pre-Certification Req/Window", "CM"}, 
            { "Case Manager", "NA"}, 
            { "Second Opinion Date", "NA"}, 
            { "Second Opinion Status ", "NA"}, 
            { "Second Opinion Documentation Received", "NA"}, 
            { "Second Opinion Physician", "XCN-HD"}
        };

        /// <summary>
        /// MFEdesc and MFIdesc lack the Segment ID row and get it prepended, so "Record-Level Event
        /// Code" describes MFE.1 and "Master File Identifier" describes MFI.1.
        /// </summary>
        private static string[,] MFEdesc = 
        { 
            { "Record-Level Event Code", "NA" }, 
            { "MFN Control ID", "NA"}, 
            { "Effective Date/Time","NA"}, 
            { "Primary Key Value", "CE"} 
        };

        private static string[,] MFIdesc = 
        {
            {"Master File Identifier", "CE"},
            {"Master File Application Identifier", "HD"},
            {"File-Level Event Code", "NA"},
            {"Entered Date/Time", "NA"},
            {"Effective Date/Time", "NA"},
            {"Response Level Code", "NA"}
        };

        /// <summary>
        /// Starts with "Segment ID", so "Prior Patient ID - Internal" is MRG.1, and its "CX-HD"
        /// type splits components 4 and 6 into subcomponents.
        /// </summary>
        private static string[,] MRGdesc = 
        { 
            { "Segment ID", "NA"}, 
            { "Prior Patient ID - Internal", "CX-HD"}, 
            { "Prior Alternate Patient ID", "CX-HD"}, 
            { "Prior Patient Account Number","CX-HD"}, 
            { "Prior Patient ID - External", "CX-HD"}, 
            { "Prior Visit Number", "CX-HD"}, 
            { "Prior Alternate Visit ID", "CX-HD"}, 
            { "Prior Patient Name", "XPN"}, 
            { "Notes", "NA"} 
        };

        /// <summary>
        /// Starts with "Segment ID". A segment with more than four fields has its extra fields
        /// joined into "Comment", the last row, by ValidateAndDefineFields.
        /// </summary>
        private static string[,] NTEdesc = 
        {
            {"Segment ID", "NA"},
            {"Set ID - NTE", "NA"},
            {"Source of Comment", "NA"},
            {"Comment", "NA"}
        };

        /// <summary>
        /// Row 29, "Parent ", is typed "CM-EI", so OBR.29 has its first two components split into
        /// subcomponents. Characters such as '+' and '*' are only part of the description text.
        /// </summary>
        private static string[,] OBRdesc = 
        { 
            {"Segment ID","NA"},
            {"Seg Type ID", "NA" }, 
            { "Placer Order Number", "EI"}, 
            { "Filler Order Number +", "EI" }, 
            { "Universal Service ID", "CE"}, 
            { "Priority","NA"}, 
            { "Requested Date/time", "NA"}, 
            { "Observation Date/Time #", "NA"}, 
            { "Observation End Date/Time #", "NA"}, 
            { "Collection Volume *", "CQ" }, 
            { "Collector Identifier *", "XCN-HD"}, 
            { "Specimen Action Code *", "NA" }, 
            { "Danger Code", "CE"}, 
            { "Relevant Clinical Info.", "NA"}, 
            { "Specimen Received Date/Time *", "NA"}, 
            { "Specimen Source *", "CM"}, 
            { "Ordering Provider", "XCN-HD"}, 
            { "Order Callback Phone Number", "XTN"}, 
            { "Placer field 1", "NA"}, 
            { "Placer field 2", "NA" }, 
            { "Filler Field 1 +","NA"}, 
            { "Filler Field 2 +", "NA" }, 
            { "Results Rpt/Status Chng - Date/Time +", "NA"}, 
            { "Charge to Practice +", "CM"}, 
            { "Diagnostic Serv Sect ID","NA"}, 
            { "Result Status +", "NA"}, 
            { "Parent Result +", "CM"}, 
            { "Quantity/Timing", "TQ"}, 
            { "Result Copies To", "XCN-HD"}, 
            { "Parent ", "CM-EI" }, 
            { "Transportation Mode","NA"}, 
            { "Reason for Study", "CE"}, 
            { "Principal Result Interpreter +", "CM"}, 
            { "Assistant Result Interpreter + ", "CM"}, 
            { "Technician +", "CM"}, 
            { "Transcriptionist +", "CM"}, 
            { "Scheduled Date/Time +", "NA"}, 
            { "Number of Sample Containers *", "NA"}, 
            { "Transport Logistics of Collected Sample *", "CE"}, 
            { "Collector's Comment *", "CE" }, 
            { "Transport Arrangement Responsibility", "CE"}, 
            { "Transport Arranged", "NA"}, 
            { "Escort Required", "NA"}, 
            { "Planned Patient Transport Comment", "CE"} 
        };
        
        /// <summary>
        /// "Observation Value" is typed "NA", so OBX.5 stays a single entry even when it contains
        /// component separators.
        /// </summary>
        private static string[,] OBXdesc = 
        { 
            { "Segment ID","NA"}, 
            { "Seg Type ID", "NA" }, 
            { "Value Type", "NA" }, 
            { "Observation Identifier", "CE"}, 
            { "Observation Sub-ID", "NA" }, 
            { "Observation Value", "NA"}, 
            { "Units", "CE"}, 
            { "References Range", "NA"}, 
            { "Abnormal Flags", "NA"}, 
            { "Probability", "NA"}, 
            { "Nature of Abnormal Test", "NA"}, 
            { "Observ Result Status", "NA"}, 
            { "Date Last Obs Normal Values", "NA"}, 
            { "User Defined Access Checks", "NA" }, 
            { "Date/Time of the Observation", "NA"}, 
            { "Producer's ID", "CE"}, 
            { "Responsible Observer", "XCN-HD"}, 
            { "Observation Method", "CE"} 
        };

        /// <summary>
        /// "Entered By", "Verified By" and "Action By" are typed "XCN" without a suffix, so they go
        /// to the default branch and are kept whole.
        /// </summary>
        private static string[,] ORCdesc = 
        { 
            { "Segment ID", "NA"}, 
            { "Order Control", "NA" }, 
            { "Placer Order No", "EI"}, 
            { "Filler Order No", "EI"}, 
            { "Placer Group No", "EI" }, 
            { "Order Status", "NA"}, 
            { "Response Flag", "NA"}, 
            { "Quantity / Timing", "TQ" }, 
            { "Parent", "CM"}, 
            { "Transaction DateTime", "NA"}, 
            { "Entered By","XCN"}, 
            { "Verified By", "XCN"}, 
            { "Ordering Provider", "XCN-HD"}, 
            { "Enterer's Location", "PL"}, 
            { "Call Back Phone No", "XTN"}, 
            { "Order Effective DateTime", "NA"}, 
            { "Order Control Code Reason", "CE"}, 
            { "Entering Organization", "CE"}, 
            { "Entering Device", "CE"}, 
            { "Action By", "XCN"} 
        };

        /// <summary>
        /// After the prepend, "Patient Primary Facility" is PD1.3, and its "XON-HD" type splits
        /// components 6 and 8 into subcomponents.
        /// </summary>
        private static string[,] PD1desc = 
        { 
            { "Living Dependency", "NA"}, 
            { "Living Arrangement", "NA"}, 
            { "Patient Primary Facility", "XON-HD"}, 
            { "Patient Primary Care Provider Name & ID No.", "XCN-HD"}, 
            { "Student Indicator", "NA"}, 
            { "Handicap", "NA"}, 
            { "Living Will", "NA"}, 
            { "Organ Donor", "NA"}, 
            { "Separate Bill", "NA"}, 
            { "Duplicate Patient", "CX-HD"}, 
            { "Publicity Indicator", "NA" }, 
            { "Protection Indicator", "NA" } 
        };

        /// <summary>
        /// Row 18, "Patient Account No", is typed "CX-HD". PID.18 therefore becomes entries
        /// PID.18.1, PID.18.2 and so on, and components 4 and 6 are split again on the subcomponent
        /// separator; ParseComponents traces such a value.
        /// </summary>
        private static string[,] PIDdesc = 
        { 
            {"Segment ID", "NA"},
            {"Seg Type ID", "NA" }, 
            { "Patient ID External", "CX"}, 
            { "Patient ID Internal", "CX"}, 
            { "Alternate Patient ID", "CX"}, 
            { "Patient Name", "XPN"}, 
            { "Mother's Maiden Name", "XPN"}, 
            { "Date/Time of Birth", "NA"}, 
            { "Sex", "NA"}, 
            { "Patient Alias", "XPN"}, 
            { "Race", "NA"}, 
            { "Patient Address", "XAD"}, 
            { "County Code", "NA"}, 
            { "Phone No - Home", "XTN"}, 
            { "Phone No - Business","XTN"}, 
            { "Primary Language", "CE"}, 
            { "Marital Status", "NA"}, 
            { "Religion", "NA"}, 
            { "Patient Account No", "CX-HD"}, 
            { "SSN No - Patient", "NA"}, 
            { "Driver's License No - Patient", "DLN"}, 
            { "Mother's ID", "CX-HD"}, 
            { "Ethnic Group", "NA"}, 
            { "Birth Place", "NA"}, 
            { "Multiple Birth Indicator", "NA"}, 
            { "Birth Order", "NA"}, 
            { "Citizenship", "NA"}, 
            { "Veterans Military Status", "CE"}, 
            { "Nationality", "CE"}, 
            { "Patient Death DateTime", "NA"}, 
            { "Patient Death Indicator", "NA"} 
        };

        private static string[,] PR1desc = 
        { 
            { "Set ID - PR1", "NA"}, 
            { "Procedure Coding Method", "NA"}, 
            { "Procedure Code", "CE"}, 
            { "Procedure Description", "NA" }, 
            { "Procedure Date/Time", "NA"}, 
            { "Procedure Functional Type", "NA"}, 
            { "Procedure Minutes", "NA" }, 
            { "Anesthesiologist", "XCN-HD"}, 
            { "Anesthesia Code", "NA"}, 
            { "Anesthesia Minutes", "NA"}, 
            { "Surgeon", "XCN-HD"}, 
            { "Procedure Practitioner ", "XCN-HD" }, 
            { "Consent Code", "CE"}, 
            { "Procedure Priority", "NA"}, 
            { "Associated Diagnosis Code","CE"} 
        };

        /// <summary>
        /// After the prepend, "Privileges" is PRA.7, typed "CM-CE", so its first two components are
        /// split into subcomponents.
        /// </summary>
        private static string[,] PRAdesc = 
        { 
            { "Primary Key Value - PRA", "NA"}, 
            { "Practitioner Group", "CE"}, 
            { "Practitioner Category", "NA"}, 
            { "Provider Billing", "NA"}, 
            { "Specialty", "CM"}, 
            { "Practitioner ID Numbers", "CM"}, 
            { "Privileges", "CM-CE"}, 
            { "Date Entered Practice", "NA"} 
        };

        /// <summary>
        /// Rows typed "PL-HD", such as "Assigned Patient Location" (PV1.3), split only component 4
        /// into subcomponents.
        /// </summary>
        private static string[,] PV1desc = 
        { 
            { "Segment ID","NA"}, 
            { "Seg Type ID", "NA" }, 
            { "Patient Class", "NA"}, 
            { "Assigned Patient Location", "PL-HD"}, 
            { "Admission Type", "NA"}, 
            { "Preadmit Number", "NA"}, 
            { "Prior Patient Location", "PL-HD"}, 
            { "Attending Doctor", "XCN-HD"}, 
            { "Referring Doctor", "XCN-HD"}, 
            { "Consulting Doctor", "XCN-HD"}, 
            { "Hospital Service", "NA"}, 
            { "Temporary Location", "PL-HD"}, 
            { "Preadmit Test Indicator", "NA"}, 
            { "Readmission Indicator", "NA"}, 
            { "Admit Source", "NA"}, 
            { "Ambulatory Status", "NA"}, 
            { "VIP Indicator", "NA"}, 
            { "Admitting Doctor", "XCN-HD"}, 
            { "Patient Type", "NA"}, 
            { "Visit Number", "CX-HD"}, 
            { "Financial Class", "CM"}, 
            { "Charge Price Indicator", "NA"}, 
            { "Courtesy Code", "NA"}, 
            { "Credit Rating", "NA"}, 
            { "Contract Code", "NA"}, 
            { "Contract Effective Date", "NA"}, 
            { "Contract Amount", "NA"}, 
            { "Contract Period", "NA"}, 
            { "Interest Code", "NA"}, 
            { "Transfer to Bad Debt Code", "NA"}, 
            { "Transfer to Bad Debt Date", "NA"}, 
            { "Bad Debt Agency Code", "NA"}, 
            { "Bad Debt Transfer Amount", "NA"}, 
            { "Bad Debt Recovery Amount", "NA"}, 
            { "Delete Account Indicator", "NA"}, 
            { "Delete Account Date", "NA"}, 
            { "Discharge Disposition", "NA"}, 
            { "Discharged to Location", "CM"}, 
            { "Diet Type", "NA"}, 
            { "Servicing Facility", "NA"}, 
            { "Bed Status", "NA"}, 
            { "Account Status", "NA"}, 
            { "Pending Location", "PL-HD"}, 
            { "Prior Temporary Location", "PL-HD"}, 
            { "Admit Date/Time", "NA"}, 
            { "Discharge Date/Time", "NA"}, 
            { "Current Patient Balance", "NA"}, 
            { "Total Charges", "NA"}, 
            { "Total Adjustments", "NA"}, 
            { "Total Payments", "NA"}, 
            { "Alternate Visit ID", "CX-HD"}, 
            { "Visit Indicator", "NA"}, 
            { "Other Healthcare Provider","XCN-HD"} 
        };

        /// <summary>
        /// Starts with "Segment ID" and "Seg Type ID", so "Prior Pending Location" is PV2.2.
        /// </summary>
        private static string[,] PV2desc = 
        { 
            { "Segment ID", "NA"}, 
            { "Seg Type ID", "NA"}, 
            { "Prior Pending Location", "PL-HD"}, 
            { "Accommodation Code", "CE"}, 
            { "Admit Reason", "CE"}, 
            { "Transfer Reason", "CE"}, 
            { "Patient Valuables", "NA"}, 
            { "Patient Valuables Location", "NA"}, 
            { "Visit User Code", "NA"}, 
            { "Expected Admit Date", "NA"}, 
            { "Expected Discharge Date", "NA" }, 
            { "Estimated Length of Inpatient Stay", "NA"}, 
            { "Actual Length of Inpatient Stay", "NA"}, 
            { "Visit Description", "NA"}, 
            { "Referral Source Code", "XCN-HD" }, 
            { "Previous Service Date", "NA"}, 
            { "Employment Illness Related Indicator", "NA"}, 
            { "Purge Status Code", "NA"}, 
            { "Purge Status Date", "NA"}, 
            { "Special Program Code", "NA"}, 
            { "Retention Indicator", "NA"}, 
            { "Expected Number of Insurance Plans", "NA" }, 
            { "Visit Publicity Code", "NA"}, 
            { "Visit Protection Indicator", "NA"}, 
            { "Clinic Organization Name", "XON-HD" }, 
            { "Patient Status Code", "NA"}, 
            { "Visit Priority Code", "NA"}, 
            { "Previous Treatment Date", "NA"}, 
            { "Expected Discharge Disposition", "NA" }, 
            { "Signature on File Date", "NA"}, 
            { "First Similar Illness Date", "NA"}, 
            { "Patient Charge Adjustment Code", "NA"}, 
            { "Recurring Service Code", "NA"}, 
            { "Billing Media Code", "NA" }, 
            { "Expected Surgery Date & Time", "NA"}, 
            { "Military Partnership Code", "NA" }, 
            { "Military Non-Availability Code", "NA"}, 
            { "Newborn Baby Indicator", "NA" }, 
            { "Baby Detained Indicator", "NA"} 
        };

        private static string[,] QRDdesc = 
        { 
            { "Query Date/Time", "NA"}, 
            { "Query Format Code", "NA"}, 
            { "Query Priority", "NA"}, 
            { "Query ID", "NA"}, 
            { "Deferred Response Type", "NA" }, 
            { "Deferred Response Date/Time", "NA"}, 
            { "Quantity Limited Request", "QC"}, 
            { "Who Subject Filter", "XCN-HD"}, 
            { "What Subject Filter", "CE"}, 
            { "What Department Data Code", "CE"}, 
            { "What Data Code Value Qual.", "CM"}, 
            { "Query Results Level", "NA"} 
        };

        /// <summary>
        /// Gets a Segment ID row prepended, so "Placer Appointment ID" is SCH.1, and its "EI" type
        /// splits it into components.
        /// </summary>
        private static string[,] SCHdesc = 
        { 
            { "Placer Appointment ID", "EI"}, 
            { "Filler Appointment ID", "EI"}, 
            { "Occurrence Number", "NA"}, 
            { "Placer Group Number", "EI"}, 
            { "Schedule ID", "CE"}, 
            { "Event Reason", "CE"}, 
            { "Appointment Reason", "CE"}, 
            { "Appointment Type", "CE"}, 
            { "Appointment Duration", "NA" }, 
            { "Appointment Duration Units", "CE"}, 
            { "Appointment Timing Quantity", "TQ" }, 
            { "Placer Contact Person", "XCN-HD"}, 
            { "Placer Contact Phone Number", "XTN"}, 
            { "Placer Contact Address", "XAD"}, 
            { "Placer Contact Location", "PL-HD"}, 
            { "Filler Contact Person", "XCN-HD"}, 
            { "Filler Contact Phone Number", "XTN"}, 
            { "Filler Contact Address", "XAD"}, 
            { "Filler Contact Location", "PL-HD"}, 
            { "Entered by Person", "XCN-HD"}, 
            { "Entered by Phone Number", "XTN"}, 
            { "Entered by Location", "PL-HD"}, 
            { "Parent Placer Appointment ID", "EI"}, 
            { "Parent Filler Appointment ID", "EI"}, 
            {"Filler Status Code","CE"} 
        };

        private static string[,] STFdesc = 
        { 
            { "Primary Key Value - STF", "CE"}, 
            { "Staff ID Code", "CX-HD"}, 
            { "Staff Name", "XPN" }, 
            { "Staff Type", "NA"}, 
            { "Sex", "NA" }, 
            { "Date/Time Of Birth", "NA"}, 
            { "Active/Inactive", "NA"}, 
            { "Department", "CE"}, 
            { "Service", "CE" }, 
            { "Phone", "XTN" }, 
            { "Office/Home Address", "XAD" }, 
            { "Activation Date", "CM"}, 
            { "Inactivation Date - STF", "CM"}, 
            { "Backup Person ID", "CE"}, 
            { "E-Mail Address", "NA"}, 
            { "Preferred Method Of Contact", "NA"}, 
            { "Marital Status", "NA"}, 
            { "Job Title", "NA"}, 
            { "Job Code/Class", "JCC"}, 
            { "Employment Status", "NA"}, 
            { "Additional Insured on Auto", "NA"}, 
            { "Driver's License Number - Staff", "DLN"}, 
            { "Copy Auto Ins", "NA"}, 
            { "Auto Ins. Expires", "NA"}, 
            { "Date Last DMV Review","NA"}, 
            { "Date Next DMV Review", "NA"} 
        };

        /// <summary>
        /// The numbers in parentheses are part of the description text only; the parser copies them
        /// into entries unchanged.
        /// </summary>
        private static string[,] UB1desc = 
        { 
            { "Set ID - UB1 ", "NA"}, 
            { "Blood Deductible (43)", "NA"}, 
            { "Blood Furnished-Pints Of (40) ", "NA"}, 
            { "Blood Replaced-Pints (41) ", "NA"},
            {"Blood Not Replaced-Pints(42) ","NA"}, 
            { "Co-Insurance Days (25) ", "NA"}, 
            { "Condition Code (35-39)", "NA" }, 
            { "Covered Days - (23) ", "NA"}, 
            { "Non Covered Days - (24) ", "NA"}, 
            { "Value Amount & Code (46-49)", "CM" }, 
            { "Number Of Grace Days (90) ", "NA" }, 
            { "Spec Program Indicator (44) ", "CE"}, 
            { "PSRO/UR Approval Indicator (87) ", "CE"}, 
            { "PSRO/UR Approved Stay-Fm (88) ", "NA"}, 
            { "PSRO/UR Approved Stay-To (89) ", "NA"}, 
            { "Occurrence (28-32) ", "CM" }, 
            { "Occurrence Span (33) ", "CE"}, 
            { "Occur Span Start Date(33) ", "NA" }, 
            { "Occur Span End Date (33) ", "NA"}, 
            { "UB-82 Locator 2 ", "NA"}, 
            { "UB-82 Locator 9 ", "NA"}, 
            { "UB-82 Locator 27 ", "NA"},
            {"UB-82 Locator 45 ","NA"} 
        };

        /// <summary>
        /// Rows typed "CM-NN" split only the first component into subcomponents.
        /// </summary>
        private static string[,] UB2desc = 
        { 
            { "Set ID - UB2", "NA"}, 
            { "Co-Insurance Days (9)", "NA"}, 
            { "Condition Code (24-30)", "NA"}, 
            { "Covered Days (7)", "NA"}, 
            { "Non-Covered Days (8)", "NA" }, 
            { "Value Amount & Code", "CM"}, 
            { "Occurrence Code & Date (32-35)", "CM-NN"}, 
            { "Occurrence Span Code/Dates (36)", "CM-NN"}, 
            { "UB92 Locator 2 (State)", "NA"}, 
            { "UB92 Locator 11 (State)", "NA"}, 
            { "UB92 Locator 31 (National)", "NA"}, 
            { "Document Control Number", "NA"}, 
            { "UB92 Locator 49 (National)", "NA"}, 
            { "UB92 Locator 56 (State)", "NA"}, 
            { "UB92 Locator 57 (National)", "NA"}, 
            { "UB92 Locator 78 (State)", "NA"}, 
            { "Special Visit Count", "NA"} 
        };

        /// <summary>
        /// Position of the field separator in an MSH segment: for a header beginning
        /// "MSH|^~\&amp;", index 3 is '|'.
        /// </summary>
        private static int DELIMITER_LOCATION = 3;
        /// <summary>
        /// Index 4, which is '^' in that example, becomes SubDelimiter[0], the component separator.
        /// </summary>
        private static int SUB_DELIMITER1_LOCATION = 4;
        /// <summary>
        /// Index 7, which is '&amp;' in the example, becomes SubDelimiter[1], the subcomponent
        /// separator. The positions are not in ascending order because the array slots are filled
        /// in a different order than the characters appear in the header.
        /// </summary>
        private static int SUB_DELIMITER2_LOCATION = 7;
        /// <summary>
        /// Indexes 6 and 5 fill SubDelimiter[2] and SubDelimiter[3].
        /// </summary>
        private static int SUB_DELIMITER3_LOCATION = 6;
        private static int SUB_DELIMITER4_LOCATION = 5;
        /// <summary>
        /// Length of a segment ID. Lines shorter than this are skipped, and the first three
        /// characters, uppercased, select the table.
        /// </summary>
        private static int HEADER_SIZE = 3;
        /// <summary>
        /// Column count of every description table. The Length of a 2D array counts all cells, so
        /// dividing by this gives the row count: ACCdesc's 12 cells give 6 rows.
        /// </summary>
        private static int ARRAY_IS_2D = 2;

        /// <summary>
        /// Null marks a type whose components are not split further; ParseComponents compares
        /// against this reference to choose its plain path.
        /// </summary>
        private static int[] noSubComponentLocations = null;
        /// <summary>
        /// Zero-based component indexes whose text is split again on the subcomponent separator;
        /// {0, 1} means the first and second components.
        /// </summary>
        private static int[] cm_ceSubComponentLocations = { 0, 1 };
        private static int[] cm_eiSubComponentLocations = { 0, 1 };
        /// <summary>
        /// Only the first component, which is ID suffix ".1".
        /// </summary>
        private static int[] cm_nnSubComponentLocations = new int[1] { 0 };
        /// <summary>
        /// Components 4 and 6 in the one-based IDs, for example PID.18.4.1.
        /// </summary>
        private static int[] cxSubComponentLocations = { 3, 5 };
        /// <summary>
        /// Component 4 only.
        /// </summary>
        private static int[] plSubComponentLocations = { 3 };
        /// <summary>
        /// Components 9 and 14 in the one-based IDs.
        /// </summary>
        private static int[] xcnSubComponentLocations = { 8, 13 };
        /// <summary>
        /// Components 6 and 8 in the one-based IDs.
        /// </summary>
        private static int[] xonSubComponentLocations = { 5, 7 };

        /// <summary>
        /// Fields of the most recent segment. It starts as one empty field and is replaced on every
        /// SplitSegment call.
        /// </summary>
        private string[] _fields = new string[]{string.Empty};
        private string _header = string.Empty;
        /// <summary>
        /// Result list. ParseHL7Message replaces it on each call, so lists returned by earlier
        /// calls receive no further entries.
        /// </summary>
        private List<ParsedData> _parsedValues;
        /// <summary>
        /// True while the current segment has no table of its own; ValidateAndDefineFields then
        /// keeps every field.
        /// </summary>
        private bool _undefinedHeader;

        /// <summary>
        /// ParsedValues
        /// </summary>
        public List<ParsedData> ParsedValues
        {
            // Holds the same list that ParseHL7Message returns. ParseMessage and ParseComponents
            // append to whichever list is held here.
            set { _parsedValues = value; }
            get { return _parsedValues; }
        }
        /// <summary>
        /// Fields
        /// </summary>
        public string[] Fields
        {
            // A value set from outside is overwritten by SplitSegment before ParseMessage reads
            // it, so it does not steer parsing.
            set { _fields = value; }
            get { return _fields; }
        }
        /// <summary>
        /// Header
        /// </summary>
        public string Header
        {
            // ProcessHL7Message sets this before calling ParseMessage for each segment.
            // ParseMessage and SplitSegment both read it, so it must hold the current segment's
            // ID.
            set { _header = value; }
            get { return _header; }
        }
        /// <summary>
        /// Delimiter
        /// </summary>
        public static char Delimiter
        {
            // Static: a value set here applies to every instance and lasts until the next MSH
            // segment is parsed.
            set { _delimiter = value; }
            get { return _delimiter; }
        }
        /// <summary>
        /// SubDelimiter
        /// </summary>
        public static char[] SubDelimiter
        {
            // The setter replaces the array, but MSH parsing writes into whatever array is held.
            // An assigned array must therefore have at least four elements, and it is changed in
            // place.
            set { _subDelimiter = value; }
            get { return _subDelimiter; }
        }

        /// <summary>
        /// HL7MessageParser
        /// </summary>
        public HL7MessageParser()
        {
        }
        
        /// <summary>
        /// ParseHL7Message
        /// </summary>
        /// <param name="CompleteHL7Message"></param>
        /// <returns></returns>
        public List<ParsedData> ParseHL7Message(string CompleteHL7Message)
        {
            // A fresh list per call. Entries are appended in document order, segment by segment
            // and field by field, which EditHL7Message later relies on.
            _parsedValues = new List<ParsedData>();
            ProcessHL7Message(CompleteHL7Message);
            return _parsedValues;
        }
                
        /// <summary>
        /// UpdateHL7Message
        /// </summary>
        /// <param name="userModifiedHL7ParsedData"></param>
        /// <param name="originalHL7Message"></param>
        /// <returns></returns>
        public string UpdateHL7Message(List<ParsedData> userModifiedHL7ParsedData, string originalHL7Message)
        {
            string returnedHL7Message = string.Empty;
            // Delegates to EditHL7Message, which expects the list in the order ParseHL7Message
            // produced it, together with the same original text.
            returnedHL7Message = EditHL7Message(userModifiedHL7ParsedData, originalHL7Message);
            return returnedHL7Message;
        }

        /// <summary>
        /// Walks the message segment by segment and works out each segment's absolute offset for
        /// ParseMessage. Offsets come from searching the text after currentStartLocation, which
        /// advances by each segment's length plus any line-break character the checks below count.
        /// </summary>
        private void ProcessHL7Message(string CompleteHL7Message)
        {
            int tempSegmentStart = 0;
            int currentStartLocation = 0;
            int segLength = 0;
            // Number of characters not yet passed. Together with currentStartLocation it bounds
            // the Substring below.
            int remainingLength = CompleteHL7Message.Length;
            string trimmedHL7 = CompleteHL7Message;
            string[] Segments = new string[] { String.Empty };
            // Splitting on both '\r' and '\n' leaves an empty string between the two characters of
            // a "\r\n" break; the check below skips it.
            Segments = CompleteHL7Message.Split(new char[] { '\r', '\n' });

            foreach (string Seg in Segments)
            {
                // Empty strings and lines of fewer than three characters produce no entries and do
                // not advance currentStartLocation.
                if (Seg != string.Empty && Seg.Length >= HEADER_SIZE)
                {
                    // identify the header
                    Header = Seg.Substring(0, HEADER_SIZE).ToUpper();

                    // Searching only from currentStartLocation onward keeps an earlier segment
                    // with the same text from being matched again.
                    trimmedHL7 = CompleteHL7Message.Substring(currentStartLocation, remainingLength);
                    // find the location of the segment being parsed
                    tempSegmentStart = trimmedHL7.IndexOf(Seg);
                    // The search result is relative to trimmedHL7, so currentStartLocation is
                    // added to get the offset within the full message.
                    ParseMessage(Seg, tempSegmentStart + currentStartLocation);
                    // Starts with the segment text length; the checks below may add one for a
                    // following line-break character.
                    segLength = Seg.Length;
                    // for \r or \n
                    if (CompleteHL7Message.Length != Seg.Length)
                    {
                        // for \r\n
                        if (CompleteHL7Message.Length >= Seg.Length + 2)
                        {
                            // These tests read the full message at indexes Seg.Length and
                            // Seg.Length + 1, counted from its start rather than from
                            // currentStartLocation; for the first segment these are the two
                            // characters just after it. Each test sets segLength to one more than
                            // the text length, so a "\r\n" break adds one, not two.
                            if (CompleteHL7Message[Seg.Length + 1] == '\n' || CompleteHL7Message[Seg.Length] == '\r')
                            {
                                segLength = Seg.Length + 1;
                            }
                        }
                        // for \r
                        if (CompleteHL7Message.Length >= Seg.Length + 1)
                            if (CompleteHL7Message[Seg.Length] == '\r')
                            {
                                // A lone '\r' at that index also adds one, which gives the same
                                // result as the check above.
                                segLength = Seg.Length + 1;
                            }
                    }
                    // Worked example: a 20-character MSH followed by "\r\n" gives segLength 21, so
                    // currentStartLocation becomes 21 and points at the '\n'. The next IndexOf
                    // finds the following segment at 1 in the remaining text, so its offset is 22.
                    // A lone '\n' adds nothing and is stepped over by the search in the same way.
                    remainingLength = remainingLength - segLength;
                    currentStartLocation = currentStartLocation + segLength;
                }
            }
        }
        
        /// <summary>
        /// Describes one segment: chooses its table, splits it into fields and adds an entry for
        /// each field, component or subcomponent to ParsedValues. Each entry gets an ID of the form
        /// segment.field, optionally followed by component and subcomponent numbers, and an
        /// absolute offset built from SegLocation.
        /// </summary>
        private void ParseMessage(string Seg, int SegLocation)
        {
            // Reset for each segment; the default case sets it again for headers that have no
            // table.
            _undefinedHeader = false;
            #region [ Header assignment ]
            string headerType = Header;
            // Header is uppercased, so "pid" and "PID" pick the same table, while the IDs built
            // below use the segment text as written.
            switch (headerType)
            {
                case "ACC":
                    // Clone gives desc its own array, so nothing done to desc reaches the shared
                    // static table.
                    desc = (string[,])ACCdesc.Clone();
                    break;
                case "ADD":
                    desc = (string[,])ADDdesc.Clone();
                    break;
                case "AIL":
                    desc = (string[,])AILdesc.Clone();
                    break;
                case "AIP":
                    desc = (string[,])AIPdesc.Clone();
                    break;
                case "AIS":
                    desc = (string[,])AISdesc.Clone();
                    break;
                case "AL1":
                    desc = (string[,])AL1desc.Clone();
                    break;
                case "DG1":
                    desc = (string[,])DG1desc.Clone();
                    break;
                case "DRG":
                    desc = (string[,])DRGdesc.Clone();
                    break;
                case "EVN":
                    desc = (string[,])EVNdesc.Clone();
                    break;
                case "FT1":
                    desc = (string[,])FT1desc.Clone();
                    break;
                case "GT1":
                    desc = (string[,])GT1desc.Clone();
                    break;
                case "IN1":
                    desc = (string[,])IN1desc.Clone();
                    break;
                case "IN2":
                    desc = (string[,])IN2desc.Clone();
                    break;
                case "IN3":
                    desc = (string[,])IN3desc.Clone();
                    break;
                case "MFE":
                    desc = (string[,])MFEdesc.Clone();
                    break;
                case "MFI":
                    desc = (string[,])MFIdesc.Clone();
                    break;
                case "MRG":
                    desc = (string[,])MRGdesc.Clone();
                    break;
                case "MSH":
                    desc = (string[,])MSHdesc.Clone();
                    break;
                case "NTE":
                    desc = (string[,])NTEdesc.Clone();
                    break;
                case "OBR":
                    desc = (string[,])OBRdesc.Clone();
                    break;
                case "OBX":
                    desc = (string[,])OBXdesc.Clone();
                    break;
                case "ORC":
                    desc = (string[,])ORCdesc.Clone();
                    break;
                case "PID":
                    desc = (string[,])PIDdesc.Clone();
                    break;
                case "PR1":
                    desc = (string[,])PR1desc.Clone();
                    break;
                case "PRA":
                    desc = (string[,])PRAdesc.Clone();
                    break;
                case "PV1":
                    desc = (string[,])PV1desc.Clone();
                    break;
                case "PV2":
                    desc = (string[,])PV2desc.Clone();
                    break;
                case "QRD":
                    desc = (string[,])QRDdesc.Clone();
                    break;
                case "SCH":
                    desc = (string[,])SCHdesc.Clone();
                    break;
                case "STF":
                    desc = (string[,])STFdesc.Clone();
                    break;
                case "UB1":
                    desc = (string[,])UB1desc.Clone();
                    break;
                case "UB2":
                    desc = (string[,])UB2desc.Clone();
                    break;
                default:
                    // Marks the segment so that ValidateAndDefineFields keeps all its fields and
                    // no Segment ID row is added.
                    _undefinedHeader = true;
                    desc = (string[,])XXXDesc.Clone();
                    break;
            }
            #endregion
            // Makes row i describe field i: tables that start at field 1 get a Segment ID row in
            // front.
            if (!_undefinedHeader && desc[0, 0] != "Segment ID")
            {
                desc = AddSegmentIdRow(desc);
            }
            // Needs desc in place, because ValidateAndDefineFields reads its row count. For MSH
            // this call also sets Delimiter and SubDelimiter before any field is split.
            SplitSegment(Seg);
            if (Fields != null)
            {
                int templocation = 0;
                int segmentlocation = 0;
                // For a known header, Fields never has more entries than desc has rows, because
                // ValidateAndDefineFields joins any overflow into the last field.
                for (int i = 0; i < Fields.Length; i++)
                {
                    // Worked example: segment "PID|1|123" at SegLocation 50. Field 0 is found at
                    // 0, giving 50, and segmentlocation becomes 3. Field "1" is then found at 4,
                    // giving 54 and 5, and "123" is found at 6, giving 56. Searching from the end
                    // of the previous field keeps a short value such as "1" from matching inside
                    // an earlier field.
                    templocation = Seg.IndexOf(Fields[i], segmentlocation) + SegLocation;
                    // Converts back to an index within Seg, namely the position just after field
                    // i.
                    segmentlocation = templocation + (Fields[i].Length) - SegLocation;
                    // Column 1 of the table row decides how field i is split.
                    switch (desc[i, 1])
                    {
                        #region>> Normal Component Type 
                        // These types are split on the component separator only, and each
                        // component becomes its own entry, such as "PID.5.1".
                        case "CE":
                        case "CM":
                        case "CP":
                        case "CQ":
                        case "TQ":
                        case "CX":
                        case "EI":
                        case "FC":
                        case "HD":
                        case "PL":
                        case "PT":
                        case "DLN":
                        case "JCC":
                        case "XAD":
                        case "XPN":
                        case "XTN":
                            // The field ID is the segment text as written plus the field index,
                            // for example "PID.5"; ParseComponents appends the component number.
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], noSubComponentLocations, templocation);
                            break;
                        #endregion

                        // complex Components.
                        #region>> Complex Component Type

                        case "CM-CE":
                            // The first two components are also split on the subcomponent
                            // separator.
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], cm_ceSubComponentLocations, templocation);
                            break;

                        case "CM-EI":
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], cm_eiSubComponentLocations, templocation);
                            break;
                        case "CM-NN":
                            // Only the first component is split into subcomponents.
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], cm_nnSubComponentLocations, templocation);
                            break;
                        case "CX-HD":
                            // Components 4 and 6 are split into subcomponents.
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], cxSubComponentLocations, templocation);
                            break;
                        case "PL-HD":
                            // Component 4 is split into subcomponents.
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], plSubComponentLocations, templocation);
                            break;
                        case "XCN-HD":
                            // Components 9 and 14 are split into subcomponents.
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], xcnSubComponentLocations, templocation);
                            break;
                        case "XON-HD":
                            // Components 6 and 8 are split into subcomponents.
                            ParseComponents(Fields[i], Fields[0].ToString() + "." + i.ToString(), desc[i, 0], xonSubComponentLocations, templocation);
                            break;
                        #endregion

                        // Component's no need to be split
                        #region>> Parse Normal Data
                        default:
                            // Types such as "NA", and any code not listed above, are kept whole:
                            // one entry per field holding the field's full text.
                            ParsedValues.Add(new ParsedData(Fields[0].ToString() + "." + i.ToString(), desc[i, 0], Fields[i], string.Empty,templocation));
                            break;
                            #endregion

                    }
                }
            }
        }

        // puts a leading segment-ID row before a table that starts at field 1
        private static string[,] AddSegmentIdRow(string[,] table)
        {
            // Example: ACCdesc has 12 cells, so rows is 6 and the result has 7 rows, with
            // "Accident Date/Time" moved to row 1.
            int rows = table.Length / ARRAY_IS_2D;
            string[,] result = new string[rows + 1, 2];
            result[0, 0] = "Segment ID";
            result[0, 1] = "NA";
            // Copies each row one place down into the new array; the input table is not changed.
            for (int r = 0; r < rows; r++)
            {
                result[r + 1, 0] = table[r, 0];
                result[r + 1, 1] = table[r, 1];
            }
            return result;
        }

        // split the segment into individual fields using the delimeters
        private void SplitSegment(string Value)
        {
            // Splits a segment on the current field separator and passes the pieces to
            // ValidateAndDefineFields. For MSH it first reads the separators from the header's own
            // characters, so an MSH segment must be at least eight characters long or the index
            // reads throw.
            string[] SplittedFields;
            if (Header != "MSH")
            {
                // Uses the separator from the most recent MSH. Before any MSH has been parsed this
                // is '\0', which leaves the segment as one field unless it contains that
                // character.
                SplittedFields = Value.Split(Delimiter);
                ValidateAndDefineFields(SplittedFields);
            }
            else
            {
                // Read from fixed positions: with "MSH|^~\&" the delimiter is '|', SubDelimiter[0]
                // is '^', [1] is '&', [2] is '\' and [3] is '~'.
                Delimiter = Value[DELIMITER_LOCATION];
                SubDelimiter[0] = Value[SUB_DELIMITER1_LOCATION];
                SubDelimiter[1] = Value[SUB_DELIMITER2_LOCATION];
                SubDelimiter[2] = Value[SUB_DELIMITER3_LOCATION];
                SubDelimiter[3] = Value[SUB_DELIMITER4_LOCATION];

                SplittedFields = Value.Split(Delimiter);
                // Splitting "MSH|^~\&|APP" on '|' gives "MSH", "^~\&" and "APP". One extra slot
                // lets the separator itself become field 1, giving "MSH", "|", "^~\&", "APP",
                // which lines up with MSHdesc's Field Separator and Encoding Chars rows.
                string[] MSH_SplittedFields = new string[SplittedFields.Length + 1];
                MSH_SplittedFields[0] = SplittedFields[0];
                MSH_SplittedFields[1] = Delimiter.ToString();
                for (int i = 1; i < SplittedFields.Length; i++)
                {
                    MSH_SplittedFields[i + 1] = SplittedFields[i];
                }

                ValidateAndDefineFields(MSH_SplittedFields);
            }
        }

        /// <summary>
        /// Makes the field count fit the table. A segment with no more fields than rows is kept as
        /// it is, while extra fields are folded into the last row so every field index has a row.
        /// </summary>
        private void ValidateAndDefineFields(string[] SegmentFields)
        {
            if (_undefinedHeader  == true)
            {
                // Fields of an unknown segment are all kept, with no limit from the fallback
                // table.
                Fields = SegmentFields;
            }
            else
            {
                // Number of rows in desc, that is, the field indexes the table describes, Segment
                // ID row included.
                int NoOfFieldsInSegment = (desc.Length / ARRAY_IS_2D);

                // This branch and the next one do the same thing: such segments are used
                // unchanged, and the trailing rows simply produce no entries.
                if (SegmentFields.Length == NoOfFieldsInSegment)
                {
                    Fields = SegmentFields;
                }
                else if (SegmentFields.Length < NoOfFieldsInSegment)
                {
                    Fields = SegmentFields;
                }
                else if (SegmentFields.Length > NoOfFieldsInSegment)
                {
                    // Worked example: NTE's table has 4 rows and "NTE|1|L|a|b|c" splits into 6
                    // pieces. Pieces 0 to 3 are copied, then "b" and "c" are appended to slot 3
                    // with the separator, so the Comment field becomes "a|b|c".
                    string[] SplittedFields = new string[NoOfFieldsInSegment];

                    for (int i = 0; i < NoOfFieldsInSegment; i++)
                    {
                        SplittedFields[i] = SegmentFields[i];
                    }
                    for (int i = NoOfFieldsInSegment; i < SegmentFields.Length; i++)
                    {
                        SplittedFields[NoOfFieldsInSegment - 1] = SplittedFields[NoOfFieldsInSegment - 1] + Delimiter.ToString() + SegmentFields[i];
                    }

                    Fields = SplittedFields;
                }
            }
        }

        // parse individual sub-components of segments and adds them to the data collection
        private void ParseComponents(string Value, string FieldID, string FieldDesc, int[] SubComponentLocations, int fieldLocation)
        {
            // Splits one field on the component separator and adds an entry per component, or per
            // subcomponent for the component indexes listed in SubComponentLocations. IDs extend
            // FieldID with one-based numbers, and offsets add the piece's position within the
            // field to fieldLocation.
            int tempFieldLocation = 0;
            bool IsResolved;
            // A field without a component separator yields one component, so it still becomes an
            // entry such as "PID.3.1".
            string[] Components = Value.Split(SubDelimiter[0]);

            // is to skip set of complex fields from parsing
            if (SubComponentLocations == noSubComponentLocations)
            {
                // This path is chosen by comparing the reference with null, so every non-null
                // index array takes the else branch, whatever its contents.
                for (int i = 0; i < Components.Length; i++)
                {
                    // Worked example: field "Doe^John" at offset 60 with FieldID "PID.5" gives
                    // "PID.5.1" = "Doe" at 60 and "PID.5.2" = "John" at 64. The position is the
                    // first match of the component text in the field, so an empty component gets
                    // the field's own offset.
                    tempFieldLocation = Value.IndexOf(Components[i]) + fieldLocation;
                    ParsedValues.Add(new ParsedData(FieldID + "." + Convert.ToString(i + 1), FieldDesc, Components[i], string.Empty,tempFieldLocation));
                }
            }
            else
            {
                // Worked example with CX-HD locations {3, 5}: "123^^^A&B^MR" at offset 100 as
                // PID.18 gives PID.18.1 "123" at 100 and two empty components at 100. Component
                // index 3, "A&B" at 106, splits into PID.18.4.1 "A" at 106 and PID.18.4.2 "B" at
                // 108, and "MR" becomes PID.18.5 at 110.
                for (int i = 0; i < Components.Length; i++)
                {
                    int tempSubstringLocation = 0;
                    tempFieldLocation = Value.IndexOf(Components[i]) + fieldLocation;
                    IsResolved = false;
                    // IsResolved is true when i is one of the indexes in SubComponentLocations.
                    foreach (int SubComponentindex in SubComponentLocations)
                    {
                        // Linear scan of the short index list; a match ends the scan with
                        // IsResolved true.
                        if (SubComponentindex == i)
                        {
                            IsResolved = true;
                            break;
                        }
                        else
                        {
                            IsResolved = false;
                        }
                    }
                    if (!IsResolved)
                    {
                        // Components not listed are stored whole, even if they contain the
                        // subcomponent separator.
                        ParsedValues.Add(new ParsedData(FieldID + "." + Convert.ToString(i + 1), FieldDesc, Components[i], string.Empty,tempFieldLocation));
                    }
                    else
                    {
                        // SubDelimiter[1] is the character read from position 7 of the MSH header.
                        string[] SubComponents = Components[i].Split(SubDelimiter[1]);
                        if (SubComponents != null)
                        {
                            for (int j = 0; j < SubComponents.Length; j++)
                            {
                                // The offset is the subcomponent's first match within the
                                // component, added to the component's own offset.
                                tempSubstringLocation = Components[i].IndexOf(SubComponents[j]) + tempFieldLocation;
                                // Each subcomponent entry records its own subcomponent as its
                                // value, with its own ID suffix and offset.
                                ParsedValues.Add(new ParsedData(FieldID + "." + Convert.ToString(i + 1) + "." + Convert.ToString(j + 1), FieldDesc, SubComponents[j], string.Empty,tempSubstringLocation));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds message text from the entries in the order ParseMessage produced them, reading
        /// only ChangedFieldValue and OriginalFieldValue. For each entry it copies
        /// OriginalFieldValue.Length characters of the original, or appends ChangedFieldValue
        /// instead, then copies the separator or line break that follows. Every step advances
        /// lastPos past text the entry is assumed to cover, so the list has to be complete and in
        /// document order.
        /// </summary>
        private string EditHL7Message(List<ParsedData> userModifiedHL7ParsedData, string CompleteHL7Message)
        {
            // Entries whose original text is "MSH" in any case, or "|", are not followed by a
            // separator copy; the check further down explains why.
            string MSHPattern = "MSH";
            string MSHPattern1 = "|";
            char cr = '\r';
            char nl = '\n';
            // Index in the original message of the next character not yet copied.
            int lastPos = 0;
            bool FieldValueFound = false;

            StringBuilder finalHL7Message = new StringBuilder();

            // An empty original message returns an empty string, whatever the list holds.
            if (CompleteHL7Message.Length > 0)
            {
                // Worked example: original "EVN|A01|X\r" with entries "EVN", "A01" and "X", and
                // ChangedFieldValue "A04" on the second. "EVN" copies 3 characters and then the
                // '|'. "A04" is appended, lastPos skips 3 to 7, and the '|' is copied. "X" is
                // copied along with the '\r' after it, giving "EVN|A04|X\r".
                foreach (ParsedData value in userModifiedHL7ParsedData)
                {
                    // A null or empty ChangedFieldValue counts as unchanged, so such an entry
                    // keeps its original text.
                    if (value.ChangedFieldValue != null && value.ChangedFieldValue != string.Empty)
                    {
                        finalHL7Message.Append(value.ChangedFieldValue.ToString());
                        // Skips the original text even when the new value has a different length,
                        // so later entries stay aligned with the original message.
                        lastPos = lastPos + value.OriginalFieldValue.Length;
                    }
                    else
                    {
                        // Clamps at the end of the message: the count reduces to
                        // CompleteHL7Message.Length - lastPos. For example, length 10, lastPos 8
                        // and a 5-character value copy 2 characters and leave lastPos at 10.
                        if (CompleteHL7Message.Length < (lastPos + value.OriginalFieldValue.Length))
                        {
                            finalHL7Message.Append(CompleteHL7Message, lastPos, value.OriginalFieldValue.Length - ((lastPos + value.OriginalFieldValue.Length) - CompleteHL7Message.Length));
                            lastPos = lastPos + value.OriginalFieldValue.Length - ((lastPos + value.OriginalFieldValue.Length) - CompleteHL7Message.Length);
                        }
                        else
                        {
                            finalHL7Message.Append(CompleteHL7Message, lastPos, value.OriginalFieldValue.Length);
                            lastPos = lastPos + value.OriginalFieldValue.Length;
                        }
                    }

                    // manage cr and new lines
                    if ((lastPos < CompleteHL7Message.Length) && value.OriginalFieldValue.ToUpper().ToString() != MSHPattern && value.OriginalFieldValue.ToString() != MSHPattern1)
                    {
                        // After each entry, one character of the original is the separator before
                        // the next entry. "MSH" and "|" entries skip this because the MSH field
                        // separator is stored as field 1: after "MSH" the "|" entry copies that
                        // character, and the encoding characters follow straight after it. The
                        // check compares with the literal '|', not Delimiter.
                        if (CompleteHL7Message[lastPos].CompareTo(cr) == 0 || CompleteHL7Message[lastPos].CompareTo(nl) == 0)
                        {
                            // A '\r' or '\n' ends the segment and is copied; FieldValueFound then
                            // stops the separator copy further down.
                            finalHL7Message.Append(CompleteHL7Message, lastPos, 1);
                            lastPos = lastPos + 1;
                            FieldValueFound = true;
                        }

                        // This second check picks up the "\n" of a "\r\n" pair. The first
                        // increment may reach the end of the message, so the length is checked
                        // again here.
                        if (lastPos < CompleteHL7Message.Length && (CompleteHL7Message[lastPos].CompareTo(cr) == 0 || CompleteHL7Message[lastPos].CompareTo(nl) == 0))
                        {
                            finalHL7Message.Append(CompleteHL7Message, lastPos, 1);
                            lastPos = lastPos + 1;
                            FieldValueFound = true;
                        }
                        // Neither line-break check matched, so the character is a field, component
                        // or subcomponent separator and is copied as it is.
                        if (FieldValueFound == false)
                        {
                            finalHL7Message.Append(CompleteHL7Message, lastPos, 1);
                            lastPos = lastPos + 1;
                        }

                        // Reset so that the next entry decides again.
                        FieldValueFound = false;
                    }
                }
            }
            return finalHL7Message.ToString();
        }
    }
}
