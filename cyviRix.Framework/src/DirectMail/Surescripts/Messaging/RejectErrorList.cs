/*
 * Maps reject codes, given as three-digit strings, to fixed readable texts, so a caller holding a
 * code from a rejected message can show what it means. All the data sits in one private dictionary
 * that the static constructor fills once, before any lookup can run. After that, no code in the
 * class writes to it again. The single public method does an exact key lookup and returns the
 * stored text, or null when the code has no entry. Callers need no setup step, because the runtime
 * runs the static constructor on first use of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    /// <summary>
    /// Static, so there is no instance state: every caller in the process sees the same table, and
    /// there is nothing to construct before calling the lookup.
    /// </summary>
    public static class RejectErrorList
    {
        /// <summary>
        /// Keys are the codes exactly as written, three characters with leading zeros, compared by
        /// the default string comparer, which compares ordinally, so "007" and "7" are different
        /// keys. The field initializer runs before the static constructor body, which is why the
        /// Add calls below can rely on the dictionary already existing. Readonly fixes only the
        /// reference, not the contents. The static constructor fills the table with 464 entries.
        /// </summary>
        private static readonly Dictionary<string, string> Descriptions = new Dictionary<string, string>();

        /// <summary>
        /// Returns the stored text for an exact code match, or null otherwise. For example, "052"
        /// gives "STS reject code is invalid.", while "52", " 052" and "0052" all give null because
        /// no key matches them character for character. Callers must pass the code trimmed and
        /// padded to three digits, and must treat null as an unknown code. A null argument is not
        /// caught here: Dictionary.TryGetValue throws ArgumentNullException for a null key, and
        /// that exception reaches the caller.
        /// </summary>
        public static string RejectErrorDescription(string code)
        {
            // Needs no initial value, because TryGetValue always assigns its out parameter,
            // whether or not the key is found.
            string description;
            // The boolean result is not checked. On a miss, TryGetValue sets the out value to
            // default(string), which is null, so a hit and a miss both reach the same return
            // without a branch.
            Descriptions.TryGetValue(code, out description);
            // Null here means the code is absent from the table, for example 440 through 449, 474,
            // or any code above 475. A listed code never yields null or an empty string, since
            // every stored text is non-empty.
            return description;
        }
        /// <summary>
        /// Runs once, before the first access to any member of the class, so any call to
        /// RejectErrorDescription sees the full table. Dictionary.Add throws ArgumentException when
        /// a key is already present. Thrown here, it surfaces as TypeInitializationException, and
        /// every later use of the class in that application domain throws as well. Each new entry
        /// must therefore use a key not already listed. The order of the Add calls has no effect on
        /// lookups.
        /// </summary>
        static RejectErrorList()
        {
            //reject code is taken from Surescripts REJECTION CODE LISTS
            Descriptions.Add("001", "Sender ID not on file.");
            // Codes 001 through 008 concern the sender, the receiver, their passwords and general
            // processing. They are not tied to any one segment or element of the message.
            Descriptions.Add("002", "Receiver ID not on file.");
            Descriptions.Add("003", "Invalid password for sender.");
            Descriptions.Add("004", "Invalid password for receiver");
            Descriptions.Add("005", "No password on file for sender.");
            Descriptions.Add("006", "No password on file for receiver.");
            Descriptions.Add("007", "Internal processing error has occurred.");
            Descriptions.Add("008", "Request timed out before response could be received.");
            // 009 to 012 report one of four envelope segments as absent, and 014 to 017 report the
            // same four segments appearing too many times. These sit apart from the per-segment
            // "missing required" codes that start at 200, which cover the body segments.
            Descriptions.Add("009", "Required segment UIB is missing.");
            Descriptions.Add("010", "Required segment UIH is missing.");
            Descriptions.Add("011", "Required segment UIT is missing.");
            Descriptions.Add("012", "Required segment UIZ is missing.");
            Descriptions.Add("013", "Unknown segment has been encountered.");
            Descriptions.Add("014", "Too many UIB segments.");
            Descriptions.Add("015", "Too many UIH segments.");
            Descriptions.Add("016", "Too many UIT segments.");
            Descriptions.Add("017", "Too many UIZ segments.");
            Descriptions.Add("018", "Password is blank.");
            Descriptions.Add("019", "Too many segments.");
            Descriptions.Add("020", "Unknown data element encountered.");
            Descriptions.Add("021", "Unsupported version in message.");
            Descriptions.Add("022", "Unsupported release in message.");
            Descriptions.Add("023", "Error found in an unused field.");
            Descriptions.Add("024", "Message ending problem.");
            // From 025 to 165 the codes go through the message segment by segment, and every text
            // begins with the segment tag before naming the element. The codes for one segment are
            // therefore contiguous: UIB runs from 025 to 033 and PVD from 054 to 078, for example.
            Descriptions.Add("025", "UIB trace number is invalid.");
            Descriptions.Add("026", "UIB initiator reference is invalid.");
            Descriptions.Add("027", "UIB control agency is invalid.");
            Descriptions.Add("028", "UIB sender identification is invalid.");
            Descriptions.Add("029", "UIB date is invalid.");
            Descriptions.Add("030", "UIB time is invalid.");
            Descriptions.Add("031", "UIB time offset is invalid.");
            Descriptions.Add("032", "UIB duplicate flag is invalid.");
            Descriptions.Add("033", "UIB test flag is invalid.");
            Descriptions.Add("034", "UIH message type is invalid.");
            Descriptions.Add("035", "UIH function is invalid.");
            Descriptions.Add("036", "UIH association code is invalid.");
            Descriptions.Add("037", "UIH prescription number is invalid.");
            Descriptions.Add("038", "UIH initiator reference is invalid.");
            Descriptions.Add("039", "UIH initiator reference identifier is invalid.");
            Descriptions.Add("040", "UIH control agency is invalid.");
            Descriptions.Add("041", "UIH responder control reference is invalid.");
            Descriptions.Add("042", "REQ message function is invalid.");
            Descriptions.Add("043", "REQ reason code is invalid.");
            Descriptions.Add("044", "REQ reference is invalid.");
            Descriptions.Add("045", "REQ old password is invalid.");
            Descriptions.Add("046", "REQ new password is invalid.");
            Descriptions.Add("047", "RES response type is invalid.");
            Descriptions.Add("048", "RES response code is invalid.");
            Descriptions.Add("049", "RES reference is invalid.");
            Descriptions.Add("050", "RES free text is invalid.");
            Descriptions.Add("051", "STS status code is invalid.");
            Descriptions.Add("052", "STS reject code is invalid.");
            Descriptions.Add("053", "STS free text is invalid.");
            Descriptions.Add("054", "PVD provider type is invalid.");
            Descriptions.Add("055", "PVD reference is invalid.");
            Descriptions.Add("056", "PVD reference qualifier is invalid.");
            Descriptions.Add("057", "PVD agency qualifier is invalid.");
            Descriptions.Add("058", "PVD specialty, coded is invalid.");
            Descriptions.Add("059", "PVD prescriber last name is invalid.");
            Descriptions.Add("060", "PVD prescriber first name is invalid.");
            Descriptions.Add("061", "PVD prescriber middle name is invalid.");
            Descriptions.Add("062", "PVD prescriber name suffix is invalid.");
            Descriptions.Add("063", "PVD prescriber name prefix is invalid.");
            Descriptions.Add("064", "PVD prescriber postal code is invalid.");
            Descriptions.Add("065", "PVD clinic name is invalid.");
            Descriptions.Add("066", "PVD clinic street is invalid.");
            Descriptions.Add("067", "PVD clinic city is invalid.");
            Descriptions.Add("068", "PVD clinic country is invalid.");
            Descriptions.Add("069", "PVD clinic postal code is invalid.");
            Descriptions.Add("070", "PVD clinic place qualifier is invalid.");
            Descriptions.Add("071", "PVD clinic place name is invalid.");
            Descriptions.Add("072", "PVD communication reference is invalid.");
            Descriptions.Add("073", "PVD communication qualifier is invalid.");
            Descriptions.Add("074", "PVD agent last name is invalid.");
            Descriptions.Add("075", "PVD agent first name is invalid.");
            Descriptions.Add("076", "PVD agent middle name is invalid.");
            Descriptions.Add("077", "PVD agent name suffix is invalid.");
            Descriptions.Add("078", "PVD agent name prefix is invalid.");
            Descriptions.Add("079", "PTT patient relationship is invalid.");
            Descriptions.Add("080", "PTT patient birth date is invalid.");
            Descriptions.Add("081", "PTT patient last name is invalid.");
            Descriptions.Add("082", "PTT patient first name is invalid.");
            Descriptions.Add("083", "PTT patient middle name is invalid.");
            Descriptions.Add("084", "PTT patient name suffix is invalid.");
            Descriptions.Add("085", "PTT patient name prefix is invalid.");
            Descriptions.Add("086", "PTT patient gender is invalid.");
            Descriptions.Add("087", "PTT patient reference is invalid.");
            Descriptions.Add("088", "PTT patient reference qualifier is invalid.");
            Descriptions.Add("089", "PTT patient street is invalid.");
            Descriptions.Add("090", "PTT patient city is invalid.");
            Descriptions.Add("091", "PTT patient country is invalid.");
            Descriptions.Add("092", "PTT patient postal code is invalid.");
            Descriptions.Add("093", "PTT patient place qualifier is invalid.");
            Descriptions.Add("094", "PTT patient place name is invalid.");
            Descriptions.Add("095", "PTT communication reference is invalid.");
            Descriptions.Add("096", "PTT communication reference qualifier is invalid.");
            Descriptions.Add("097", "COO payer reference is invalid.");
            Descriptions.Add("098", "COO payer reference qualifier is invalid.");
            Descriptions.Add("099", "COO payer name is invalid.");
            // From 100 upward the codes fill all three characters themselves, so no padding is
            // involved. Lookups still match the whole string, though: "100" matches, and "0100"
            // does not.
            Descriptions.Add("100", "COO service type is invalid.");
            Descriptions.Add("101", "COO cardholder reference is invalid.");
            Descriptions.Add("102", "COO cardholder reference qualifier is invalid.");
            Descriptions.Add("103", "COO cardholder name is invalid.");
            Descriptions.Add("104", "COO group reference is invalid.");
            Descriptions.Add("105", "COO group name is invalid.");
            Descriptions.Add("106", "COO group street is invalid.");
            Descriptions.Add("107", "COO group city is invalid.");
            Descriptions.Add("108", "COO group country is invalid.");
            Descriptions.Add("109", "COO group postal code is invalid.");
            Descriptions.Add("110", "COO group place qualifier is invalid.");
            Descriptions.Add("111", "COO group place name is invalid.");
            Descriptions.Add("112", "COO datetime qualifier is invalid.");
            Descriptions.Add("113", "COO datetime is invalid.");
            Descriptions.Add("114", "COO datetime format qualifier is invalid.");
            Descriptions.Add("115", "COO insurance type is invalid.");
            Descriptions.Add("116", "COO holder street is invalid.");
            Descriptions.Add("117", "COO holder city is invalid.");
            Descriptions.Add("118", "COO holder country is invalid.");
            Descriptions.Add("119", "COO holder postal code is invalid.");
            Descriptions.Add("120", "COO holder place qualifier is invalid.");
            Descriptions.Add("121", "COO holder place name is invalid.");
            Descriptions.Add("122", "COO holder reference is invalid.");
            Descriptions.Add("123", "COO holder reference qualifier is invalid.");
            Descriptions.Add("124", "COO response code is invalid.");
            Descriptions.Add("125", "DRU drug disposition code is invalid.");
            Descriptions.Add("126", "DRU drug name is invalid.");
            Descriptions.Add("127", "DRU drug item number is invalid.");
            Descriptions.Add("128", "DRU drug agency is invalid.");
            Descriptions.Add("129", "DRU drug agency qualifier is invalid.");
            Descriptions.Add("130", "DRU drug strength is invalid.");
            Descriptions.Add("131", "DRU drug strength qualifier is invalid.");
            Descriptions.Add("132", "DRU drug reference is invalid.");
            Descriptions.Add("133", "DRU drug reference qualifier is invalid.");
            Descriptions.Add("134", "DRU dosage quantity qualifier is invalid.");
            Descriptions.Add("135", "DRU dosage quantity is invalid.");
            Descriptions.Add("136", "DRU dosage info qualifier is invalid.");
            Descriptions.Add("137", "DRU dosage info is invalid.");
            Descriptions.Add("138", "DRU dosage free text is invalid.");
            Descriptions.Add("139", "DRU datetime qualifier is invalid.");
            Descriptions.Add("140", "DRU datetime is invalid.");
            Descriptions.Add("141", "DRU datetime format qualifier is invalid.");
            Descriptions.Add("142", "DRU substitution code is invalid.");
            Descriptions.Add("143", "DRU refill quantity qualifier is invalid.");
            Descriptions.Add("144", "DRU refill quantity is invalid.");
            Descriptions.Add("145", "DRU clinical info qualifier is invalid.");
            // Three parallel runs follow for structural limits. 166 to 177 cover too many elements
            // within one segment, 178 to 186 too many segments of one kind, and 187 to 198 too
            // many repetitions of an element. Each run lists its segment tags in alphabetical
            // order, so UIZ is last in the first and third runs.
            Descriptions.Add("146", "DRU clinical info level1 reference is invalid");
            Descriptions.Add("147", "DRU clinical info level1 qualifier is invalid.");
            Descriptions.Add("148", "DRU clinical info level2 reference is invalid.");
            Descriptions.Add("149", "DRU clinical info level2 qualifier is invalid.");
            Descriptions.Add("150", "DRU prior authorization reference is invalid.");
            Descriptions.Add("151", "DRU prior authorization qualifier is invalid.");
            Descriptions.Add("152", "DRU free text is invalid.");
            Descriptions.Add("153", "OBS measurement dimension is invalid.");
            Descriptions.Add("154", "OBS measurement value is invalid.");
            Descriptions.Add("155", "OBS measurement qualifier is invalid.");
            Descriptions.Add("156", "OBS datetime is invalid.");
            Descriptions.Add("157", "OBS datetime qualifier is invalid.");
            Descriptions.Add("158", "OBS free text is invalid.");
            Descriptions.Add("159", "UIT reference number is invalid.");
            Descriptions.Add("160", "UIT segment count is invalid.");
            Descriptions.Add("161", "UIZ dial reference is invalid.");
            Descriptions.Add("162", "UIZ dial identifier is invalid.");
            Descriptions.Add("163", "UIZ control agency is invalid.");
            Descriptions.Add("164", "UIZ responder control ref is invalid.");
            Descriptions.Add("165", "UIZ message count is invalid.");
            Descriptions.Add("166", "Too many elements in COO segment.");
            Descriptions.Add("167", "Too many elements in DRU segment.");
            Descriptions.Add("168", "Too many elements in OBS segment.");
            Descriptions.Add("169", "Too many elements in PTT segment.");
            Descriptions.Add("170", "Too many elements in PVD segment.");
            Descriptions.Add("171", "Too many elements in REQ segment.");
            Descriptions.Add("172", "Too many elements in RES segment.");
            Descriptions.Add("173", "Too many elements in STS segment.");
            Descriptions.Add("174", "Too many elements in UIB segment.");
            Descriptions.Add("175", "Too many elements in UIH segment.");
            Descriptions.Add("176", "Too many elements in UIT segment.");
            Descriptions.Add("177", "Too many elements in UIZ segment.");
            Descriptions.Add("178", "Too many COO segments.");
            // This is a separate code from 160, which reports the UIT segment count itself as
            // invalid. Callers therefore get different texts for an invalid count and a mismatched
            // one.
            Descriptions.Add("179", "Too many DRU segments.");
            // 200 to 207 report a required body segment as absent, one code per tag. The order
            // here differs from the alphabetical runs above, so a tag's code cannot be derived
            // from its position in those runs.
            Descriptions.Add("180", "Too many OBS segments.");
            Descriptions.Add("181", "Too many PTT segments.");
            Descriptions.Add("182", "Too many PVD segments.");
            Descriptions.Add("183", "Too many REQ segments.");
            Descriptions.Add("184", "Too many RES segments.");
            Descriptions.Add("185", "Too many STS segments.");
            Descriptions.Add("186", "Too many UNA segments.");
            Descriptions.Add("187", "Too many COO element repetitions.");
            Descriptions.Add("188", "Too many DRU element repetitions.");
            Descriptions.Add("189", "Too many OBS element repetitions.");
            // The text is returned verbatim, so this entry's wording, which asks for a
            // resubmission, reaches whoever displays it unchanged.
            Descriptions.Add("190", "Too many PTT element repetitions.");
            // 211 to 215 name DUE fields without a segment tag of their own. CPD repeats the same
            // five checks later at 420 to 424, with 397, 398, 425 and 426 adding clinical
            // significance and acknowledgement reason for DRU and CPD.
            Descriptions.Add("191", "Too many PVD element repetitions.");
            Descriptions.Add("192", "Too many REQ element repetitions.");
            Descriptions.Add("193", "Too many RES element repetitions.");
            Descriptions.Add("194", "Too many STS element repetitions.");
            Descriptions.Add("195", "Too many UIB element repetitions.");
            Descriptions.Add("196", "Too many UIH element repetitions.");
            // From here on many texts have no closing period. Since texts are returned exactly as
            // stored, anything that joins or formats several of them sees that difference.
            Descriptions.Add("197", "Too many UIT element repetitions.");
            Descriptions.Add("198", "Too many UIZ element repetitions.");
            Descriptions.Add("199", "Segment count mismatch in UIT.");
            Descriptions.Add("200", "Message missing required REQ segment.");
            Descriptions.Add("201", "Message missing required RES segment.");
            Descriptions.Add("202", "Message missing required STS segment.");
            Descriptions.Add("203", "Message missing required PVD segment.");
            Descriptions.Add("204", "Message missing required PTT segment.");
            Descriptions.Add("205", "Message missing required COO segment.");
            Descriptions.Add("206", "Message missing required DRU segment.");
            // 227 to 236 add the SRC segment: one missing-segment code, six element codes, then
            // the too-many-segments, too-many-repetitions and too-many-elements checks that
            // earlier segments received in the runs from 166 to 198.
            Descriptions.Add("207", "Message missing required OBS segment.");
            Descriptions.Add("208", "Sender no longer active.");
            Descriptions.Add("209", "Receiver no longer active.");
            Descriptions.Add("210", "Unable to process transaction. Please resubmit.");
            Descriptions.Add("211", "DUE Reason For Service Code is invalid.");
            Descriptions.Add("212", "DUE Professional Service Code is invalid.");
            Descriptions.Add("213", "DUE Result Of Service Code is invalid.");
            Descriptions.Add("214", "DUE Co-Agent ID is invalid.");
            Descriptions.Add("215", "DUE Co-Agent ID Qualifier is invalid.");
            Descriptions.Add("216", "Drug Coverage Status Code is invalid.");
            // 237 to 328 each name one SIG element. 329 to 332 then give that segment's missing,
            // too-many-segments, too-many-repetitions and too-many-elements codes, in the same
            // order SRC used.
            Descriptions.Add("217", "COO Date/Time/Period Expiration date - of needed history is less than Effective Date (Begin) of needed history");
            Descriptions.Add("218", "COO Patient Identifier is invalid");
            Descriptions.Add("219", "COO Cannot process Medication History due to value of Condition/Response, coded (Patient Consent Indicator)");
            Descriptions.Add("220", "Message is a duplicate");
            Descriptions.Add("221", "Needed No Later Than Reason Date/Time Period Qualifier is invalid");
            Descriptions.Add("222", "Needed No Later Than Reason Date/Time/Period is invalid");
            Descriptions.Add("223", "Needed No Later Than Reason Date/Time/Period Format Qualifier is invalid");
            Descriptions.Add("224", "DRU Time Zone Identifier is invalid");
            Descriptions.Add("225", "DRU Time Zone Difference Quantity is invalid");
            Descriptions.Add("226", "Needed No Later Than Reason is invalid");
            Descriptions.Add("227", "Message missing required SRC Segment");
            Descriptions.Add("228", "SRC Source Qualifier is invalid");
            Descriptions.Add("229", "SRC Source Description is invalid");
            Descriptions.Add("230", "SRC Source Reference Number is invalid");
            Descriptions.Add("231", "SRC Source Reference Qualifier is invalid");
            Descriptions.Add("232", "SRC Reference Number is invalid");
            Descriptions.Add("233", "SRC Fill Number is invalid");
            Descriptions.Add("234", "Too many SRC Segments");
            Descriptions.Add("235", "Too many SRC element repetitions");
            Descriptions.Add("236", "Too many elements in SRC Segment");
            Descriptions.Add("237", "SIG Sig Sequence Position Number is invalid");
            Descriptions.Add("238", "SIG Multiple Sig Modifier is invalid");
            Descriptions.Add("239", "SIG SNOMED Version is invalid");
            Descriptions.Add("240", "SIG FMT Version is invalid");
            Descriptions.Add("241", "SIG Sig Free Text String Indicator is invalid");
            Descriptions.Add("242", "SIG Sig Free Text is invalid");
            Descriptions.Add("243", "SIG Dose Composite Indicator is invalid");
            Descriptions.Add("244", "SIG Dose Delivery Method Text is invalid");
            Descriptions.Add("245", "SIG Dose Delivery Method Code Qualifier is invalid");
            Descriptions.Add("246", "SIG Dose Delivery Method Code is invalid");
            Descriptions.Add("247", "SIG Dose Delivery Method Modifier Text is invalid");
            Descriptions.Add("248", "SIG Dose Delivery Method Modifier Code Qualifier is invalid");
            Descriptions.Add("249", "SIG Dose Delivery Method Modifier Code is invalid");
            Descriptions.Add("250", "SIG Dose Quantity is invalid");
            Descriptions.Add("251", "SIG Dose Form Text is invalid");
            Descriptions.Add("252", "SIG Dose Form Code Qualifier is invalid");
            Descriptions.Add("253", "SIG Dose Form Code is invalid");
            Descriptions.Add("254", "SIG Dose Range Modifier is invalid");
            Descriptions.Add("255", "SIG Dosing Basis Numeric Value is invalid");
            Descriptions.Add("256", "SIG Dosing Basis Unit of Measure Text is invalid");
            Descriptions.Add("257", "SIG Dosing Basis Unit of Measure Code Qualifier is invalid");
            Descriptions.Add("258", "SIG Dosing Basis Unit of Measure Code is invalid");
            Descriptions.Add("259", "SIG Body Metric Qualifier is invalid");
            Descriptions.Add("260", "SIG Body Metric Value is invalid");
            Descriptions.Add("261", "SIG Calculated Dose Numeric is invalid");
            Descriptions.Add("262", "SIG Calculated Dose Unit of Measure Text is invalid");
            Descriptions.Add("263", "SIG Calculated Dose Unit of Measure Code Qualifier is invalid");
            Descriptions.Add("264", "SIG Calculated Dose Unit of Measure Code is invalid");
            Descriptions.Add("265", "SIG Dosing Basis Range Modifier is invalid");
            Descriptions.Add("266", "SIG Vehicle Name is invalid");
            Descriptions.Add("267", "SIG Vehicle Name Code Qualifier is invalid");
            Descriptions.Add("268", "SIG Vehicle Name Code is invalid");
            Descriptions.Add("269", "SIG Vehicle Quantity is invalid");
            Descriptions.Add("270", "SIG Vehicle Unit Of Measure Text is invalid");
            Descriptions.Add("271", "SIG Vehicle Unit Of Measure Code Qualifier is invalid");
            Descriptions.Add("272", "SIG Vehicle Unit Of Measure Code is invalid");
            Descriptions.Add("273", "SIG Multiple Vehicle Modifier is invalid");
            Descriptions.Add("274", "SIG Route of Administration Text is invalid");
            Descriptions.Add("275", "SIG Route of Administration Code Qualifier is invalid");
            Descriptions.Add("276", "SIG Route of Administration Code is invalid");
            Descriptions.Add("277", "SIG Multiple Route of Administration Modifier is invalid");
            Descriptions.Add("278", "SIG Site of Administration Text is invalid");
            Descriptions.Add("279", "SIG Site of Administration Code Qualifier is invalid");
            Descriptions.Add("280", "SIG Site of Administration Code is invalid");
            Descriptions.Add("281", "SIG Multiple Administration Timing Modifier is invalid");
            Descriptions.Add("282", "SIG Administration Timing Text is invalid");
            Descriptions.Add("283", "SIG Administration Timing Code Qualifier is invalid");
            Descriptions.Add("284", "SIG Administration Timing Code is invalid");
            Descriptions.Add("285", "SIG Multiple Administration Timing Modifier is invalid");
            Descriptions.Add("286", "SIG Rate of Administration is invalid");
            Descriptions.Add("287", "SIG Rate Unit of Measure Text is invalid");
            Descriptions.Add("288", "SIG Rate Unit of Measure Code Qualifier is invalid");
            Descriptions.Add("289", "SIG Rate Unit of Measure Code is invalid");
            Descriptions.Add("290", "SIG Time Period Basis Text is invalid");
            Descriptions.Add("291", "SIG Time Period Basis Code Qualifier is invalid");
            Descriptions.Add("292", "SIG Time Period Basis Code is invalid");
            Descriptions.Add("293", "SIG Frequency Numeric Value is invalid");
            Descriptions.Add("294", "SIG Frequency Units Text is invalid");
            Descriptions.Add("295", "SIG Frequency Units Code Qualifier is invalid");
            Descriptions.Add("296", "SIG Frequency Units Code is invalid");
            Descriptions.Add("297", "SIG Variable Frequency Modifier is invalid");
            Descriptions.Add("298", "SIG Interval Numeric Value is invalid");
            Descriptions.Add("299", "SIG Interval Units Text is invalid");
            Descriptions.Add("300", "SIG Interval Units Code Qualifier is invalid");
            Descriptions.Add("301", "SIG Interval Units Code is invalid");
            Descriptions.Add("302", "SIG Variable Interval Modifier is invalid");
            Descriptions.Add("303", "SIG Duration Numeric Value is invalid");
            Descriptions.Add("304", "SIG Duration Text is invalid");
            Descriptions.Add("305", "SIG Duration Text Code Qualifier is invalid");
            Descriptions.Add("306", "SIG Duration Text Code is invalid");
            Descriptions.Add("307", "SIG Maximum Dose Restriction Numeric Value is invalid");
            Descriptions.Add("308", "SIG Maximum Dose Restriction Units Text is invalid");
            Descriptions.Add("309", "SIG Maximum Dose Restriction Code Qualifier is invalid");
            Descriptions.Add("310", "SIG Maximum Dose Restriction Units Code is invalid");
            Descriptions.Add("311", "SIG Maximum Dose Restriction Variable Numeric Value is invalid");
            Descriptions.Add("312", "SIG Maximum Dose Restriction Variable Units Text is invalid");
            Descriptions.Add("313", "SIG Maximum Dose Restriction Variable Units Code Qualifier is invalid");
            // 334 to 337 reject the source code list that qualifies a code, while 339 to 342
            // reject the code value itself for the same four items. A caller can tell from the
            // text which of the two was refused.
            Descriptions.Add("314", "SIG Maximum Dose Restriction Variable Units Code is invalid");
            Descriptions.Add("315", "SIG Maximum Dose Restriction Variable Duration Modifier is invalid");
            Descriptions.Add("316", "SIG Indication Precursor Text is invalid");
            Descriptions.Add("317", "SIG Indication Precursor Code Qualifier is invalid");
            Descriptions.Add("318", "SIG Indication Precursor Code is invalid");
            Descriptions.Add("319", "SIG Indication Text is invalid");
            Descriptions.Add("320", "SIG Indication Text Code Qualifier is invalid");
            Descriptions.Add("321", "SIG Indication Text Code is invalid");
            Descriptions.Add("322", "SIG Indication Value Text is invalid");
            Descriptions.Add("323", "SIG Indication Value Unit is invalid");
            // Each of these three codes covers both an absent and a bad UIB sender software field,
            // so the text alone does not say which of the two applied.
            Descriptions.Add("324", "SIG Indication Value Unit of Measure Text is invalid");
            Descriptions.Add("325", "SIG Indication Value Unit of Measure Code Qualifier is invalid");
            Descriptions.Add("326", "SIG Indication Value Unit of Measure Code is invalid");
            // 347 to 349 relate a field in one segment to a field in another, here compound data
            // against DRU and SIG. Unlike most earlier codes, they do not describe a single
            // element.
            Descriptions.Add("327", "SIG Indication Variable Modifier is invalid");
            Descriptions.Add("328", "SIG Stop Indicator is invalid");
            Descriptions.Add("329", "Message missing required SIG Segment");
            // The escaped quotes put literal double quote characters around the 0 in the returned
            // text. "Compound Code = 2" is only part of the wording; this class checks no values.
            Descriptions.Add("330", "Too many SIG Segments");
            // 351 to 363 each name one DRU field that the stored text says must be left out when
            // the compound code is 2. They differ only in the field named in parentheses or after
            // "DRU".
            Descriptions.Add("331", "Too many SIG element repetitions");
            Descriptions.Add("332", "Too many elements in SIG Segment");
            Descriptions.Add("333", "Service Type, coded Current flag is not supported");
            Descriptions.Add("334", "Source code list for item form code is invalid");
            Descriptions.Add("335", "Source code list for item strength code is invalid");
            Descriptions.Add("336", "Source code list for potency unit code is invalid");
            Descriptions.Add("337", "Source code list for measurement unit code is invalid");
            Descriptions.Add("338", "DEA Schedule is invalid");
            Descriptions.Add("339", "DRU item form code is invalid.");
            Descriptions.Add("340", "DRU item strength code is invalid.");
            Descriptions.Add("341", "DRU potency unit code is invalid.");
            Descriptions.Add("342", "OBS measurement unit code is invalid.");
            Descriptions.Add("343", "PVD Provider Specialty code is invalid.");
            Descriptions.Add("344", "UIB Sender Software Developer is missing or invalid");
            Descriptions.Add("345", "UIB Sender Software Product is missing or invalid");
            // The escaped quotes become literal quote characters around the word Resume in the
            // returned string.
            Descriptions.Add("346", "UIB Sender Software Version Release is missing or invalid");
            // 367 to 373 and 375 add REQ elements. 369 has the same wording as 043 apart from
            // capitalisation, so only the code, not the text, tells the two apart.
            Descriptions.Add("347", "The Compound Segment Item Description Identifier does not match the Drug Segment Item Description Identifier.");
            Descriptions.Add("348", "The DRU Compounded Prescription Route of Administration does not match the Route of Administration in the Sig Segment.");
            Descriptions.Add("349", "Compound Code designates a compound prescription, but no Compound Segment was sent.");
            Descriptions.Add("350", "If Compound Code = 2 (Compound), Item Description field must contain \"0\" (zero means zero).");
            Descriptions.Add("351", "If Compound Code = 2 (Compound), DRU Item Number (drug number) field must not be sent.");
            Descriptions.Add("352", "If Compound Code = 2 (Compound), DRU Code List Responsibility Agency field must not be sent.");
            Descriptions.Add("353", "If Compound Code = 2 (Compound), DRU free text (drug strength) field must not be sent.");
            // This code refers to the CPD segment. Its element checks follow at 408 to 426, and
            // its segment and repetition limits at 473 and 475.
            Descriptions.Add("354", "If Compound Code = 2 (Compound), DRU reference number (alternate drug number) field must not be sent.");
            Descriptions.Add("355", "If Compound Code = 2 (Compound), DRU reference qualifier (alternate drug number qualifier) field must not be sent.");
            Descriptions.Add("356", "If Compound Code = 2 (Compound), DRU Item Description (drug name ext 1) field must not be sent.");
            // 377 to 379 report a PTT location detail as absent rather than invalid, so callers
            // see "Missing" wording here instead of "is invalid".
            Descriptions.Add("357", "If Compound Code = 2 (Compound), DRU Item Description (drug name ext 2) field must not be sent.");
            Descriptions.Add("358", "If Compound Code = 2 (Compound), DRU Item Description (drug name ext 3) field must not be sent.");
            Descriptions.Add("359", "If Compound Code = 2 (Compound), DRU Source Code List (drug dosage form qualifier) field must not be sent.");
            // 380 to 396 extend COO with the remaining cardholder name parts and the responsible
            // party's name, address and phone fields. 103 still covers the cardholder name as a
            // whole.
            Descriptions.Add("360", "If Compound Code = 2 (Compound), DRU Item Form Code field must not be sent.");
            Descriptions.Add("361", "If Compound Code = 2 (Compound), DRU Source Code List (units of presentation) field must not be sent.");
            Descriptions.Add("362", "If Compound Code = 2 (Compound), DRU Item Strength code field must not be sent.");
            Descriptions.Add("363", "If Compound Code = 2 (Compound), DRU DEA Schedule field must not be sent.");
            Descriptions.Add("364", "Drug Administration Notification message refers to non-existent drug order.");
            Descriptions.Add("365", "Overlapping suspension events.");
            Descriptions.Add("366", "\"Resume\" function with no active suspension.");
            Descriptions.Add("367", "REQ Time Zone Identifier is invalid");
            Descriptions.Add("368", "REQ Time Zone Difference Quantity is invalid");
            Descriptions.Add("369", "REQ Reason Code is invalid");
            Descriptions.Add("370", "REQ Reason Text is invalid");
            Descriptions.Add("371", "REQ Date/Time Period Qualifier invalid");
            Descriptions.Add("372", "REQ Date/Time Period invalid");
            Descriptions.Add("373", "REQ Date/Time Period Format Qualifier invalid");
            Descriptions.Add("374", "Too many elements in CPD Segment");
            Descriptions.Add("375", "REQ Change of Prescription Status Flag invalid");
            Descriptions.Add("376", "STS Prescription Delivery Method invalid");
            // 397 to 407 add DRU elements for DUE, prior authorization status, do-not-fill, and
            // compound form and route. 401 is the DRU compound code that the texts from 349 to 363
            // refer to.
            Descriptions.Add("377", "PTT Missing Patient Facility Unit");
            Descriptions.Add("378", "PTT Missing Patient Room");
            Descriptions.Add("379", "PTT Missing Patient Bed");
            Descriptions.Add("380", "COO Cardholder First Name is invalid");
            Descriptions.Add("381", "COO Cardholder Middle Name is invalid");
            Descriptions.Add("382", "COO Cardholder Name Suffix is invalid");
            Descriptions.Add("383", "COO Cardholder Name Prefix is invalid");
            Descriptions.Add("384", "COO Responsible Party Last Name is invalid");
            Descriptions.Add("385", "COO Responsible Party First Name is invalid");
            Descriptions.Add("386", "COO Responsible Party Middle Name is invalid");
            Descriptions.Add("387", "COO Responsible Party Name Suffix is invalid");
            // 408 to 426 name CPD ingredient elements and their DUE fields. Each text begins with
            // CPD, so these stay separate from the DRU codes that check the same kinds of field.
            Descriptions.Add("388", "COO Responsible Party Name Prefix is invalid");
            Descriptions.Add("389", "COO Responsible Party Street is invalid");
            Descriptions.Add("390", "COO Responsible Party City Name is invalid");
            Descriptions.Add("391", "COO Responsible Party State is invalid");
            Descriptions.Add("392", "COO Responsible Party Zip Code is invalid");
            Descriptions.Add("393", "COO Responsible Party Place/Location Qualifier is invalid");
            Descriptions.Add("394", "COO Responsible Party Place/Location is invalid");
            Descriptions.Add("395", "COO Responsible Party Telephone Number is invalid");
            Descriptions.Add("396", "COO Responsible Party Communication Number Code Qualifier is invalid.");
            Descriptions.Add("397", "DRU DUE Clinical Significance Code is invalid");
            Descriptions.Add("398", "DRU DUE Acknowledgement Reason is invalid");
            Descriptions.Add("399", "DRU Prior Authorization Status is invalid");
            Descriptions.Add("400", "DRU Do Not Fill/Profile flag is invalid");
            Descriptions.Add("401", "DRU Compound Code is invalid");
            Descriptions.Add("402", "DRU Final Compound Pharmaceutical Dosage Form Source Code List Qualifier is invalid");
            Descriptions.Add("403", "DRU Final Compound Pharmaceutical Dosage Form is invalid");
            Descriptions.Add("404", "DRU Compound Route of Administration Text is invalid");
            Descriptions.Add("405", "DRU Compound Route of Administration Code Qualifier is invalid");
            Descriptions.Add("406", "DRU Compound Route of Administration Code is invalid");
            Descriptions.Add("407", "DRU Multiple Route of Administration Modifier is invalid");
            // 428 to 439 and 450 to 454 name ALG elements. The run breaks after 439 and resumes at
            // 450.
            Descriptions.Add("408", "CPD Ingredient Item Description is invalid");
            Descriptions.Add("409", "CPD Ingredient Item Number is invalid");
            Descriptions.Add("410", "CPD Ingredient Agency is invalid");
            Descriptions.Add("411", "CPD Ingredient Item Form Source Code is invalid");
            Descriptions.Add("412", "CPD Ingredient Item Form Code is invalid");
            Descriptions.Add("413", "CPD Ingredient Item Strength Source Code is invalid");
            Descriptions.Add("414", "CPD Ingredient Item Strength Code is invalid");
            Descriptions.Add("415", "CPD Ingredient DEA Schedule is invalid");
            Descriptions.Add("416", "CPD Ingredient DEA Schedule is invalid");
            Descriptions.Add("417", "CPD Ingredient Item Quantity Qualifier is invalid");
            Descriptions.Add("418", "CPD Ingredient Item Potency Unit Source Code is invalid");
            // After this entry the next key is 450, so 440 through 449 have no entry and their
            // lookups return null.
            Descriptions.Add("419", "CPD Item Potency Unit Code is invalid");
            Descriptions.Add("420", "CPD DUE Reason For Service Code is invalid");
            Descriptions.Add("421", "CPD DUE Professional Service Code is invalid");
            Descriptions.Add("422", "CPD DUE Result of Service Code is invalid");
            Descriptions.Add("423", "CPD DUE Co-Agent ID is invalid");
            Descriptions.Add("424", "CPD DUE Co-Agent ID Qualifier is invalid");
            Descriptions.Add("425", "CPD DUE Clinical Significance Code is invalid");
            Descriptions.Add("426", "CPD DUE Acknowledgement Reason is invalid");
            Descriptions.Add("427", "OBS Measurement Data Qualifier is invalid");
            Descriptions.Add("428", "ALG No Known Allergies is invalid");
            Descriptions.Add("429", "ALG Source of Information is invalid");
            Descriptions.Add("430", "ALG Adverse Event Date/Time/Period Qualifier is invalid");
            Descriptions.Add("431", "ALG Adverse Event Date/Time/Period is invalid");
            Descriptions.Add("432", "ALG Adverse Event Date/Time/Period Format Qualifier is invalid");
            Descriptions.Add("433", "ALG Event Type Item Description is invalid");
            Descriptions.Add("434", "ALG Event Type Item Number is invalid");
            // 455 to 464 name DIA elements, following the same date, type and name pattern as the
            // ALG run above.
            Descriptions.Add("435", "ALG Event Type Item Number Agency is invalid");
            Descriptions.Add("436", "ALG Drug Item Long Description is invalid");
            Descriptions.Add("437", "ALG Drug Item Number is invalid");
            Descriptions.Add("438", "ALG Drug Item Number Agency is invalid");
            Descriptions.Add("439", "ALG Reaction Item Description is invalid");
            Descriptions.Add("450", "ALG Reaction Item Number is invalid");
            Descriptions.Add("451", "ALG Reaction Item Number Agency is invalid");
            Descriptions.Add("452", "ALG Severity Item Description is invalid");
            Descriptions.Add("453", "ALG Severity Item Number is invalid");
            Descriptions.Add("454", "ALG Severity Item Number Agency is invalid");
            // 465 to 472 give ALG and DIA the same four structural codes as SIG: missing segment,
            // too many segments, too many element repetitions and too many elements.
            Descriptions.Add("455", "DIA Source of Information is invalid");
            Descriptions.Add("456", "DIA Problem Date/Time/Period Qualifier is invalid");
            Descriptions.Add("457", "DIA Problem Date/Time/Period is invalid");
            Descriptions.Add("458", "DIA Problem Date/Time/Period Format Qualifier is invalid");
            Descriptions.Add("459", "DIA Problem Type Item Description is invalid");
            Descriptions.Add("460", "DIA Problem Type Item Number is invalid");
            Descriptions.Add("461", "DIA Problem Type Item Number Agency is invalid");
            Descriptions.Add("462", "DIA Problem Name Item Description is invalid");
            Descriptions.Add("463", "DIA Problem Name Item Number is invalid");
            Descriptions.Add("464", "DIA Problem Name Item Number Agency is invalid");
            Descriptions.Add("465", "Missing required ALG Segment");
            Descriptions.Add("466", "Too many ALG Segments");
            Descriptions.Add("467", "Too many ALG element repetitions");
            Descriptions.Add("468", "Too many elements in ALG Segment");
            Descriptions.Add("469", "Missing required DIA Segment");
            Descriptions.Add("470", "Too many DIA Segments");
            Descriptions.Add("471", "Too many DIA element repetitions");
            Descriptions.Add("472", "Too many elements in DIA Segment");
            Descriptions.Add("473", "Too many CPD Segments");
            // This is the last entry. There is no key for 474, so that code returns null, as does
            // any code above 475.
            Descriptions.Add("475", "Too many CPD element repetitions");

        }
    }
}
