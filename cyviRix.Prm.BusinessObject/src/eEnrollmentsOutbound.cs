using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a eenrollmentsoutbound
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the eenrollmentsoutbound.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class eEnrollmentsOutbound : eEnrollmentsOutboundBase
	{
		protected internal eEnrollmentsOutbound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

        
		/// <summary>
		/// Codes are stored as numbers, so existing values must not change. The Response997 codes
		/// 71 to 80 sit between the acknowledgement steps (50, 60) and the intermediate statuses
		/// (90, 95).
		/// </summary>
		public enum enumTransmitStatus {
			Cancelled                               = -1,
			Submitted_By_PRM                        = 0,
			Error_Transmitting_To_DralanoVault       = 10,
			Successfully_Transmitted_To_DralanoVault = 20,
			Error_Converting_To_X12_Format          = 30,
			Successfully_Converted_To_X12_Format    = 40,
			Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site = 50,
			Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site = 60,
			Response997_Accepted_But_Errors_Were_Noted = 71,
			Response997_Rejected_Message_Authentication_Code_Failed = 72,
			Response997_Rejected = 74,
			Response997_Rejected_Assurance_Failed_Validity_Tests = 75,
			Response997_Reject_Content_After_Decryption_Could_Not_Be_Analyzed = 76,
			Response997_Accepted = 80,
			Intermediate_Status_001_Rejected = 90, 
			Intermediate_Status_001_Accepted = 95, 
			Final_Status_Rejected = 200,
			Final_Status_Accepted = 205,
			Unknown_File_Received_From_Carrier = 500
		};
	}
}
