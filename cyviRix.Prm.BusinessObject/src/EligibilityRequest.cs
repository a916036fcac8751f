using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using System;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a eligibilityrequest
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the eligibilityrequest.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class EligibilityRequest : EligibilityRequestBase, IEligibility
	{
		/// <summary>
		/// Wraps an existing row; creation is limited to this assembly and its subclasses.
		/// </summary>
		protected internal EligibilityRequest(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

		#region Implementation of IGeneralObject

		/// <summary>
		/// Gives name-based access to the computed properties below; any other name falls through
		/// to the base lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
                case "Name":
                    return this.Name;
                case "ElectronicRequest":
                    return this.ElectronicRequest;
                case "InsurancePlanName":
                    return this.InsurancePlanName;
                case "TransmissionStatus":
                    return this.TransmissionStatus;
			}
			return base.GetProperty (propName);
		}
		#endregion

        public string Name
        {
            // Shows the request time as a short date and short time, both in the current culture.
            get { return this.RequestDateTime.ToShortDateString() + " " + this.RequestDateTime.ToShortTimeString(); }
        }

        public string InsurancePlanName
        {
            get 
            {
                // An empty plan id gives an empty string instead of following the link to the
                // plan.
                if (this.PersonInsurancePlanUid != Guid.Empty)
                    return this.PersonInsurancePlan.InsurancePlanName;
                else
                    return string.Empty;
            }
        }

        public bool ElectronicRequest
        {
            // Only the exact value "Electronic" counts as electronic, and setting false always
            // stores "Manual".
            get { return this.RequestType == "Electronic"; }
            set { this.RequestType = value ? "Electronic" : "Manual"; }
        }

        public string TransmissionStatus
        {
            get { return this.TransmitStatus; }
            set { this.TransmitStatus = value; }
        }
	}
}
