using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a edemographicsoutbound
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the edemographicsoutbound.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class eDemographicsOutbound : eDemographicsOutboundBase
	{
		protected internal eDemographicsOutbound(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

        
		/// <summary>
		/// Codes are stored as numbers, so existing values must not change. Cancelled is -1, the
		/// steps run 0 to 95, final results are 200 and 205, and 500 marks an unrecognised file.
		/// </summary>
		public enum enumTransmitStatus {
			Cancelled = -1,
			Submitted_By_PRM = 0,
			Error_Transmitting_To_DralanoVault = 10,
			Successfully_Transmitted_To_DralanoVault = 20,
			Error_Creating_Request_Format= 30,
			Successfully_Created_Request_Format= 40,
			Error_Receiving_Ack_File_From_ClearingHouse_FTP_Site = 50,
			Successfully_Received_Ack_File_From_ClearingHouse_FTP_Site = 60,
			Intermediate_Status_001_Rejected = 70, 
			Intermediate_Status_001_Accepted = 80, 
			Intermediate_Status_002_Rejected = 90, 
			Intermediate_Status_002_Accepted = 95, 
			Final_Status_Rejected = 200, 
			Final_Status_Accepted = 205, 
			Unknown_File_Received_From_Carrier = 500			
		};
		
	}
}
