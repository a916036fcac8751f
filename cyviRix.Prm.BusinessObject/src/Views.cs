using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
  #region ViewSuperbillPayerCurrentCarrier
  public partial class ViewSuperbillPayerCurrentCarrier : ViewSuperbillPayerCurrentCarrierBase, Interfaces.IProcessClaim
  {
    //This keeps the selected flag for use by the process claims screen.   It is fairly ugly to hard-code it into the object, 
    // but otherwise it wouldn't be saved between tabs, or when you "page" through the
    // results.   
    private Boolean _selected;
    // Keep the error msg around too
    private string _errormsg="";

    #region Constructor
    protected internal ViewSuperbillPayerCurrentCarrier(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    public override object GetProperty(string propName)
    {
      // The name-based lookup exposes Selected and ErrorMsg, which exist only in memory, alongside
      // the columns. Every other name falls through to the base row.
      switch (propName)
      {
        case "Selected":
          return Selected;
        case "ErrorMsg":
          return ErrorMsg;
      }
      return base.GetProperty(propName);
    }
    public override void SetProperty(string propName, object propValue)
    {
      switch (propName)
      {
        // Convert.ToBoolean accepts a boxed bool or a string like "True". The ErrorMsg branch
        // calls ToString, so propValue must not be null there.
        case "Selected":
          Selected = Convert.ToBoolean(propValue);
          break;
        case "ErrorMsg":
          ErrorMsg = propValue.ToString();
          break;
        default:
          base.SetProperty(propName, propValue);
          break;
      }
    }


    public Boolean Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }
    public String ErrorMsg
    {
      get { return _errormsg; }
      set { _errormsg = value; }
    }

    /// <summary>
    /// This retrieves the ExternalID property but modifies it
    /// so that it returns "<empty>" if you pass a null or empty
    /// string.
    /// </summary>
    /// <returns></returns>
    public string ExternalIdOrEmpty
    {
      get 
      {
        // Both null and empty ids come back as "<empty>", so the column never shows a blank cell.
        // A real id passes through unchanged.
        string locVal = base.ExternalID;
        if (locVal == null)
        {
          return "<empty>";
        }
        if (locVal == string.Empty)
        {
          return "<empty>";
        }
        return locVal;
      }
    }

  }
  #endregion

  #region ViewSuperbillPayerCurrentCarrierExtended
  public partial class ViewSuperbillPayerCurrentCarrierExtended : ViewSuperbillPayerCurrentCarrierExtendedBase, Interfaces.IProcessClaim
  {
    //This keeps the selected flag for use by the process claims screen.   It is fairly ugly to hard-code it into the object, 
    // but otherwise it wouldn't be saved between tabs, or when you "page" through the
    // results.   
    private Boolean _selected;
    // Keep the error msg around too
    private string _errormsg = "";

    #region Constructor
    protected internal ViewSuperbillPayerCurrentCarrierExtended(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "Selected":
          return Selected;
        case "ErrorMsg":
          return ErrorMsg;
      }
      return base.GetProperty(propName);
    }
    public override void SetProperty(string propName, object propValue)
    {
      switch (propName)
      {
        case "Selected":
          Selected = Convert.ToBoolean(propValue);
          break;
        case "ErrorMsg":
          ErrorMsg = propValue.ToString();
          break;
        default:
          base.SetProperty(propName, propValue);
          break;
      }
    }


    public Boolean Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }
    public String ErrorMsg
    {
      get { return _errormsg; }
      set { _errormsg = value; }
    }

    /// <summary>
    /// This retrieves the ExternalID property but modifies it
    /// so that it returns "<empty>" if you pass a null or empty
    /// string.
    /// </summary>
    /// <returns></returns>
    public string ExternalIdOrEmpty
    {
      get
      {
        // This uses the same rule as ViewSuperbillPayerCurrentCarrier. A null or empty ExternalID
        // shows "<empty>".
        string locVal = base.ExternalID;
        if (locVal == null)
        {
          return "<empty>";
        }
        if (locVal == string.Empty)
        {
          return "<empty>";
        }
        return locVal;
      }
    }

  }
  #endregion

  #region ViewSuperbillPersonAccountInsurance
  public partial class ViewSuperbillPersonAccountInsurance : ViewSuperbillPersonAccountInsuranceBase
  {
    #region Constructor
    protected internal ViewSuperbillPersonAccountInsurance(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSuperbillProcDiags_Interface
  public partial class ViewSuperbillProcDiags_Interface : ViewSuperbillProcDiags_InterfaceBase
  {
    #region Constructor
    protected internal ViewSuperbillProcDiags_Interface(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSuperbillProcedure
  public partial class ViewSuperbillProcedure : ViewSuperbillProcedureBase
  {
    #region Constructor
    protected internal ViewSuperbillProcedure(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSuperbillProcedureDiagnosis
  public partial class ViewSuperbillProcedureDiagnosis : ViewSuperbillProcedureDiagnosisBase
  {
    #region Constructor
    protected internal ViewSuperbillProcedureDiagnosis(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSuperbillProcedureScrub
  public partial class ViewSuperbillProcedureScrub : ViewSuperbillProcedureScrubBase, Interfaces.IViewSuperbillProcedure
  {
    //This keeps the selected flag for use by the procedure scrub tab.   It is fairly ugly to hard-code it into the superbill object, 
    // but otherwise it wouldn't be saved between tabs, or when you "page" through the
    // results.   
    private Boolean _selected;

    #region Constructor
    protected internal ViewSuperbillProcedureScrub(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  
    public Boolean Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }

		//Code for "DontClaimTrueFalse"
		public string DontClaimTrueFalse
		{
			get
			{
				// DontClaim is turned into the literal text "True" or "False" for display or
				// message use.
				if (!DontClaim)
				{
					return "False";
				}
				else
				{
					return "True";
				}
			}
		}

    //When an encounter is sent
    //and then modified, we can include whether or not it is completed
    //in the message
		public string VisitCompleted
		{
			get
			{
				// Only an explicit true shows "C". Both null and false show an empty string.
				if (VisitIsCompletedNull != null && VisitIsCompletedNull.Value == true)
				{
					return "C";
				}
				else
				{
					return "";
				}
			}
		}

    // External id is sometimes null
    /// <summary>
    /// This retrieves the ExternalID property but modifies it
    /// so that it returns "<empty>" if you pass a null or empty
    /// string.
    /// </summary>
    /// <returns></returns>
    public string ExternalIdOrEmpty
    {
      get
      {
        // A null or empty id gives "<empty>". Any other value is returned as it is.
        string locVal = base.ExternalID;
        if (locVal == null)
        {
          return "<empty>";
        }
        if (locVal == string.Empty)
        {
          return "<empty>";
        }
        return locVal;
      }
    }

    #region Posting Date
      /// <summary>
      /// Returns the date range for the form as a 
      /// single, overloaded field
      /// </summary>
    public string PostingDate
    {
      get
      {
        // Only MinPostingDate is checked for a database null. When it is present, MaxPostingDate
        // is cast directly, so both must be set together. Equal dates show a single date, such as
        // "3/1/2024". Different dates show "Min-Max", such as "3/1/2024-3/5/2024". The date format
        // follows the current culture's short date pattern.
        string returnstring =
        ((IsDBNullValue("MinPostingDate")
        ? "<Unposted>"
        : ((((DateTime)this.MinPostingDate).CompareTo((DateTime)this.MaxPostingDate) == 0
            ? ((DateTime)this.MinPostingDate).ToShortDateString()
            : ((DateTime)this.MinPostingDate).ToShortDateString()
              + "-" + ((DateTime)this.MaxPostingDate).ToShortDateString()))));
        return returnstring;
      }
    }
    #endregion

  }
  #endregion

  #region ViewSuperbillProcedureScrubFullInsurance
  public partial class ViewSuperbillProcedureScrubFullInsurance : ViewSuperbillProcedureScrubFullInsuranceBase, Interfaces.IViewSuperbillProcedure
	{
    //This keeps the selected flag for use by the procedure scrub tab.   It is fairly ugly to hard-code it into the superbill object, 
    // but otherwise it wouldn't be saved between tabs, or when you "page" through the
    // results.   
    private Boolean _selected;

    #region Constructor
		protected internal ViewSuperbillProcedureScrubFullInsurance(DataRow aRow, Neo.Core.ObjectContext aContext) 
      : base(aRow, aContext)
		{
		}
    #endregion

    //When an encounter is sent
    //and then modified, we can include whether or not it is completed
    //in the message
    public string VisitCompleted
    {
      get
      {
        if (VisitIsCompletedNull != null && VisitIsCompletedNull.Value == true)
        {
          return "C";
        }
        else
        {
          return "";
        }
      }
    }

    // External id is sometimes null
    /// <summary>
    /// This retrieves the ExternalID property but modifies it
    /// so that it returns "<empty>" if you pass a null or empty
    /// string.
    /// </summary>
    /// <returns></returns>
    public string ExternalIdOrEmpty
    {
      get
      {
        string locVal = base.ExternalID;
        if (locVal == null)
        {
          return "<empty>";
        }
        if (locVal == string.Empty)
        {
          return "<empty>";
        }
        return locVal;
      }
    }

    // Posting Date
    /// <summary>
    /// Returns the date range for the form as a 
    /// single, overloaded field
    /// </summary>
    public string PostingDate
    {
      get
      {
        // This uses the same rule as the procedure scrub view. A null MinPostingDate shows
        // "<Unposted>", one posting day shows one date, and several days show a hyphenated range.
        string returnstring =
        ((IsDBNullValue("MinPostingDate")
        ? "<Unposted>"
        : ((((DateTime)this.MinPostingDate).CompareTo((DateTime)this.MaxPostingDate) == 0
            ? ((DateTime)this.MinPostingDate).ToShortDateString()
            : ((DateTime)this.MinPostingDate).ToShortDateString()
              + "-" + ((DateTime)this.MaxPostingDate).ToShortDateString()))));
        return returnstring;
      }
    }

		//Code for "DontClaimTrueFalse"
		public string DontClaimTrueFalse
		{
			get
			{
				if (!DontClaim)
				{
					return "False";
				}
				else
				{
					return "True";
				}
			}
		}
    public Boolean Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }

	}
  #endregion

  #region ViewSuperbillProcedureWithBalanceWrittenOff
  public partial class ViewSuperbillProcedureWithBalanceWrittenOff : ViewSuperbillProcedureWithBalanceWrittenOffBase
  {
    #region Constructor
    protected internal ViewSuperbillProcedureWithBalanceWrittenOff(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSuperbillPromise
  public partial class ViewSuperbillPromise : ViewSuperbillPromiseBase, Interfaces.IViewSuperbill
  {
    //This keeps the selected flag for use by the process claims screen.   It is fairly ugly to hard-code it into the object, 
    // but otherwise it wouldn't be saved between tabs, or when you "page" through the
    // results.   
    private Boolean _selected;

    // Keep the error msg around too
    private string _errormsg="";

    #region Constructor
    protected internal ViewSuperbillPromise(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // This view also keeps Selected and ErrorMsg only in memory. They are reachable through
        // the name lookup, and all other names go to the base.
        case "Selected":
          return Selected;
        case "ErrorMsg":
          return ErrorMsg;
      }
      return base.GetProperty(propName);
    }
    public override void SetProperty(string propName, object propValue)
    {
      switch (propName)
      {
        // Convert.ToBoolean accepts a bool or its string form. ErrorMsg calls ToString, so the
        // value must not be null.
        case "Selected":
          Selected = Convert.ToBoolean(propValue);
          break;
        case "ErrorMsg":
          ErrorMsg = propValue.ToString();
          break;
        default:
          base.SetProperty(propName, propValue);
          break;
      }
    }
    public Boolean Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }
    public String ErrorMsg
    {
      get { return _errormsg; }
      set { _errormsg = value; }
    }

  }
  #endregion

  #region ViewSuperbillPromisePayment
  public partial class ViewSuperbillPromisePayment : ViewSuperbillPromisePaymentBase
  {
    #region Constructor
    protected internal ViewSuperbillPromisePayment(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSuperbillScrub
  public partial class ViewSuperbillScrub : ViewSuperbillScrubBase, Interfaces.IViewSuperbillScrub
	{
    //This keeps the selected flag for use by the process claims screen.   It is fairly ugly to hard-code it into the superbill object, 
    // but otherwise it wouldn't be saved between tabs, or when you "page" through the
    // results.   
    private Boolean _selected;

    // Keep the error msg around too
    private string _errormsg="";

    #region Constructor
		protected internal ViewSuperbillScrub(DataRow aRow, Neo.Core.ObjectContext aContext) 
      : base(aRow, aContext)
		{
		}
    #endregion

    #region Get / Set Property
    //Override getter and setter for the properties we added to this class
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "Selected":
          return Selected;
        case "ErrorMsg":
          return ErrorMsg;
      }
      return base.GetProperty(propName);

    }
    public override void SetProperty(string propName, object propValue)
    {
      switch (propName)
      {
        case "Selected":
          Selected = Convert.ToBoolean(propValue);
          break;
        case "ErrorMsg":
          ErrorMsg = propValue.ToString();
          break;
        default:
          base.SetProperty(propName, propValue);
          break;
      }
    }
    #endregion

    #region Define "VisitCompleted" field
    public string VisitCompleted
    {
      get
      {
        // Only a stored true gives "C". A null completion flag is treated like false.
        return ((VisitIsCompletedNull != null && VisitIsCompletedNull.Value == true) ? "C" : "");
      }
    }
    #endregion

		// Define "Locked" field
		public string Locked
		{
			get
			{
        // Guid.Empty means no lock. Any other lock id shows "L", and an unlocked row shows blank.
        return this.LockUid != Guid.Empty ? "L" : "";				
			}
		}

    // External id is sometimes null
    /// <summary>
    /// This retrieves the ExternalID property but modifies it
    /// so that it returns "<empty>" if you pass a null or empty
    /// string.
    /// </summary>
    /// <returns></returns>
    public string ExternalIdOrEmpty
    {
      get
      {
        // This reads the inherited ExternalID. A null or empty value gives "<empty>".
        string locVal = ExternalID;
        if (locVal == null)
        {
          return "<empty>";
        }
        if (locVal == string.Empty)
        {
          return "<empty>";
        }
        return locVal;
      }
    }

    // Posting Date
    /// <summary>
    /// Returns the date range for the form as a 
    /// single, overloaded field
    /// </summary>
    public string PostingDate
    {
      get
      {
        // This uses the same posting-date rule as the other scrub views. Max is only read when Min
        // is not a database null.
        string returnstring =
        ((IsDBNullValue("MinPostingDate")
        ? "<Unposted>"
        : ((((DateTime)this.MinPostingDate).CompareTo((DateTime)this.MaxPostingDate) == 0
            ? ((DateTime)this.MinPostingDate).ToShortDateString()
            : ((DateTime)this.MinPostingDate).ToShortDateString()
              + "-" + ((DateTime)this.MaxPostingDate).ToShortDateString()))));
        return returnstring;
      }
    }

    //Code for properties
		public Boolean Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}
    public String ErrorMsg
		{
			get { return _errormsg; }
			set { _errormsg = value; }
		}

    /// <summary>
    /// This is a lookup value which concatenates the three per-row values
    /// to show the total spread.
    /// </summary>
    /// <returns></returns>
    public string ArpAuthSpreadString
    {
      get
      {
        // This shares one implementation with ViewSuperbillScrubFullInsurance through the
        // extension method, so both screens show the same string for the same values.
        return IViewSuperbillScrubExtensions.GetArpAuthSpreadString(this);
      }
    }
  }
  #endregion

  public static class IViewSuperbillScrubExtensions
  {
    /// <summary>
    /// Presents the ARP authorization total followed by two codes:
    /// 
    /// One I(nsurance), P(atient), N(one) - N if LiabilityBalance==0,
    /// otherwise I if AssignedLiabilityBalance > 0, else P.
    /// 
    /// One F(ull), P(artial), N(one) - N if the ARP total or LiabilityBalance is 0,
    /// F if the ARP total covers LiabilityBalance, else P.
    /// 
    /// Returns an empty string if the ARP total is 0.
    /// </summary>
    /// <returns></returns>
    public static string GetArpAuthSpreadString (this Interfaces.IViewSuperbillScrub viewSuperbillScrub)
    {
      const string FULL = "F";
      const string PARTIAL = "P";
      const string INSURANCE = "I";
      const string PATIENT = "P";
      const string NONE = "N";

      //Set this to the arp total
      var arpTotal = viewSuperbillScrub.ArpTotalAuthorizationAmountNull.GetValueOrDefault();
      var assignedLiabilityBalance = viewSuperbillScrub.AssignedLiabilityBalanceNull.GetValueOrDefault();
      var liabilityBalance = viewSuperbillScrub.LiabilityBalanceNull.GetValueOrDefault();

      // Computes who carries the balance. A zero balance always gives N, whatever the assigned
      // amount is. Otherwise any positive assigned liability gives I, and zero or a negative value
      // gives P. PATIENT and PARTIAL are both "P", so only the letter's position tells them apart.
      var balanceForCode = liabilityBalance == 0
        ? NONE
        : assignedLiabilityBalance > 0
          ? INSURANCE
          : PATIENT;

      // Computes the coverage part of the code. It is N when there is no authorization or no
      // balance. Otherwise it is F when the authorization covers the whole balance and P when it
      // covers only part. For example, an authorization of 150 against a balance of 100 gives F,
      // and 50 against 100 gives P. Both tests use the defaulted values, so a null amount counts
      // as zero here.
      var spreadCode = arpTotal == 0 || liabilityBalance == 0 ? NONE : arpTotal >= liabilityBalance ? FULL : PARTIAL;
      var dollarAmount = arpTotal.ToString("C");
      // This check comes after both codes are built, so those codes are discarded whenever the
      // authorization total is zero. A row with a balance but no authorization shows blank rather
      // than "$0.00 (IN)".
      if (arpTotal == 0)
      {
        return string.Empty;
      }
      // The result is the amount in currency format followed by the two letters. For example, a
      // total of 150 with an insured balance of 100 gives "$150.00 (IF)" under a US culture. The
      // currency symbol and separators follow the current culture.
      return $"{dollarAmount} ({balanceForCode}{spreadCode})";
    }
  }


  #region ViewSuperbillScrubFullInsurance
  public partial class ViewSuperbillScrubFullInsurance : ViewSuperbillScrubFullInsuranceBase, Interfaces.IViewSuperbillScrub
  {
    //This keeps the selected flag for use by the process claims screen.   It is fairly ugly to hard-code it into the superbill object, 
    // but otherwise it wouldn't be saved between tabs, or when you "page" through the
    // results.   
    private Boolean _selected;

    // Keep the error msg around too
    private string _errormsg="";

    #region Constructor
    protected internal ViewSuperbillScrubFullInsurance(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    #region Get / Set Property
    //Override getter and setter for the properties we added to this class
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "Selected":
          return Selected;
        case "ErrorMsg":
          return ErrorMsg;
      }
      return base.GetProperty(propName);

    }
    public override void SetProperty(string propName, object propValue)
    {
      switch (propName)
      {
        case "Selected":
          Selected = Convert.ToBoolean(propValue);
          break;
        case "ErrorMsg":
          ErrorMsg = propValue.ToString();
          break;
        default:
          base.SetProperty(propName, propValue);
          break;
      }
    }
    #endregion

    #region Define "VisitCompleted" field
    public string VisitCompleted
    {
      get
      {
        // Only a stored true gives "C". A null completion flag is treated like false.
        return ((VisitIsCompletedNull != null && VisitIsCompletedNull.Value == true) ? "C" : "");
      }
    }
    #endregion

    // Define "Locked" field
    public string Locked
    {
      get
      {
        // This uses the same rule as ViewSuperbillScrub. A non-empty lock id shows "L".
        return this.LockUid != Guid.Empty ? "L" : "";
      }
    }

    // External id is sometimes null
    /// <summary>
    /// This retrieves the ExternalID property but modifies it
    /// so that it returns "<empty>" if you pass a null or empty
    /// string.
    /// </summary>
    /// <returns></returns>
    public string ExternalIdOrEmpty
    {
      get
      {
        string locVal = base.ExternalID;
        if (locVal == null)
        {
          return "<empty>";
        }
        if (locVal == string.Empty)
        {
          return "<empty>";
        }
        return locVal;
      }
    }

    // Posting Date
    /// <summary>
    /// Returns the date range for the form as a 
    /// single, overloaded field
    /// </summary>
    public string PostingDate
    {
      get
      {
        // This uses the same posting-date rule as ViewSuperbillScrub. It shows "<Unposted>", one
        // date, or a "Min-Max" range.
        string returnstring =
        ((IsDBNullValue("MinPostingDate")
        ? "<Unposted>"
        : ((((DateTime)this.MinPostingDate).CompareTo((DateTime)this.MaxPostingDate) == 0
            ? ((DateTime)this.MinPostingDate).ToShortDateString()
            : ((DateTime)this.MinPostingDate).ToShortDateString()
              + "-" + ((DateTime)this.MaxPostingDate).ToShortDateString()))));
        return returnstring;
      }
    }

    //Code for properties
    public Boolean Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }
    public String ErrorMsg
    {
      get { return _errormsg; }
      set { _errormsg = value; }
    }

    /// <summary>
    /// This is a lookup value which concatenates the three per-row values
    /// to show the total spread.
    /// </summary>
    /// <returns></returns>
    public string ArpAuthSpreadString {
      get
      {
        return IViewSuperbillScrubExtensions.GetArpAuthSpreadString(this);
      }
    }
  }
  #endregion

  #region ViewSuperbillWithBalanceWrittenOff
  public partial class ViewSuperbillWithBalanceWrittenOff : ViewSuperbillWithBalanceWrittenOffBase
  {
    #region Constructor
    protected internal ViewSuperbillWithBalanceWrittenOff(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSurvey
  public partial class ViewSurvey : ViewSurveyBase
  {
    #region Constructor
    protected internal ViewSurvey(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSurveyAnswer
  public partial class ViewSurveyAnswer : ViewSurveyAnswerBase
  {
    #region Constructor
    protected internal ViewSurveyAnswer(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSurveyQuestion
  public partial class ViewSurveyQuestion : ViewSurveyQuestionBase
  {
    #region Constructor
    protected internal ViewSurveyQuestion(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewSurveySection
  public partial class ViewSurveySection : ViewSurveySectionBase
  {
    #region Constructor
    protected internal ViewSurveySection(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTimeSpanFuture
  public partial class ViewTimeSpanFuture : ViewTimeSpanFutureBase
  {
    #region Constructor
    protected internal ViewTimeSpanFuture(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTimeSpanPast
  public partial class ViewTimeSpanPast : ViewTimeSpanPastBase
  {
    #region Constructor
    protected internal ViewTimeSpanPast(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTransmissionConfiguration
  public partial class ViewTransmissionConfiguration : ViewTransmissionConfigurationBase
  {
    #region Constructor
    protected internal ViewTransmissionConfiguration(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTransmissionData_ToProcess
  public partial class ViewTransmissionData_ToProcess : ViewTransmissionData_ToProcessBase
  {
    #region Constructor
    protected internal ViewTransmissionData_ToProcess(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTransmissionOutbound
  public partial class ViewTransmissionOutbound : ViewTransmissionOutboundBase
  {
    #region Constructor
    protected internal ViewTransmissionOutbound(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTransmissionOutbound_ReadyToSend
  public partial class ViewTransmissionOutbound_ReadyToSend : ViewTransmissionOutbound_ReadyToSendBase
  {
    #region Constructor
    protected internal ViewTransmissionOutbound_ReadyToSend(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTransmission_AutoDownload
  public partial class ViewTransmission_AutoDownload : ViewTransmission_AutoDownloadBase
  {
    #region Constructor
    protected internal ViewTransmission_AutoDownload(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewTransmission_AutoQueue
  public partial class ViewTransmission_AutoQueue : ViewTransmission_AutoQueueBase
  {
    #region Constructor
    protected internal ViewTransmission_AutoQueue(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewUnsolicitedPatientResults
  public partial class ViewUnsolicitedPatientResults : ViewUnsolicitedPatientResultsBase
  {
    #region Constructor
    protected internal ViewUnsolicitedPatientResults(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewUpdateARCloseThroughDateError
  public partial class ViewUpdateARCloseThroughDateError : ViewUpdateARCloseThroughDateErrorBase
  {
    #region Constructor
    protected internal ViewUpdateARCloseThroughDateError(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewUserDefinedControlGroup
  public partial class ViewUserDefinedControlGroup : ViewUserDefinedControlGroupBase
  {
    #region Constructor
    protected internal ViewUserDefinedControlGroup(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

  }
  #endregion

  #region ViewUserDefinedTemplate
  public partial class ViewUserDefinedTemplate : ViewUserDefinedTemplateBase
  {
    #region Data Declarations
    protected string cptCodes;
    #endregion

    #region Constructor
    protected internal ViewUserDefinedTemplate(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    #region GetProperty
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // This makes the computed CPTCodes reachable through the name-based lookup. Calling it
        // triggers the database fetch on first use.
        case "CPTCodes":
          return this.CPTCodes;
      }

      return base.GetProperty(propName);
    }
    #endregion

    #region CPTCodes
    public string CPTCodes
    {
      get
      {
        // The codes are fetched once and cached in cptCodes. An empty result is also stored as an
        // empty string, and IsNullOrEmpty then treats it as not cached. A template with no
        // procedures therefore queries again on every read.
        if (string.IsNullOrEmpty(cptCodes))
        {
          FetchSpecification fSpec = new FetchSpecification(typeof(ListProcedure));

          // The inner join through the template-procedure relation limits the list to procedures
          // linked to this template.
          fSpec.Joins = new FetchSpecification.FetchSpecificationJoin[] {
            new FetchSpecification.FetchSpecificationJoin(
              "RelUserDefinedTemplateProcedure",
              Qualifier.Format(
                "RelUserDefinedTemplateProcedure.ProcedureUid = ListProcedure.ProcedureUid"
                ),
              false
              )
          };

          fSpec.Qualifier = Qualifier.Format(
            "RelUserDefinedTemplateProcedure.UserDefinedTemplateUid = {0}",
            UserDefinedTemplateUid
            );

          // The codes are sorted by Code so the joined list keeps a stable order, such as "99213,
          // 99214".
          fSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("Code") };

          IEntityObjectList<ListProcedure> lProcedures = this.Context.GetObjects<ListProcedure>(fSpec);

          System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

          foreach (ListProcedure lProcedure in lProcedures)
          {
            // A separator is added only before the second and later codes, so there is no leading
            // or trailing comma.
            if (strBuilder.Length > 0)
            {
              strBuilder.Append(", ");
            }

            strBuilder.Append(lProcedure.Code);
          }

          cptCodes = strBuilder.ToString();
        }

        return cptCodes;
      }
    }
    #endregion
  }
  #endregion

  #region ViewUserFilter
  public partial class ViewUserFilter : ViewUserFilterBase
  {
    #region Constructor
    protected internal ViewUserFilter(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    public enum MedicationHistoryFilterSubtype
    {
      /// <summary>
      /// The numeric values are fixed at 0 and 1, so any stored values keep their meaning only if
      /// these numbers stay the same.
      /// </summary>
      Default = 0, Rx = 1
    }
  }
  #endregion

  #region ViewUserFilters
  public partial class ViewUserFilters : ViewUserFiltersBase
  {
    #region Constructor
    protected internal ViewUserFilters(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewUserGroupUser
  public partial class ViewUserGroupUser : ViewUserGroupUserBase
  {
    #region Constructor
    protected internal ViewUserGroupUser(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    public static void ClearTableFromObjectContext(Neo.Core.ObjectContext objectContext)
    {
      // A null context is ignored, so callers can clear the table without checking the context
      // first.
      if (objectContext != null)
      {
        objectContext.RemoveTable("ViewUserGroupUser", false);
      }
    }
  }
  #endregion

  #region ViewVisitAssessmentForm
  public partial class ViewVisitAssessmentForm : ViewVisitAssessmentFormBase, Interfaces.IVisitAssessmentForm
  {
    #region Constructor
    protected internal ViewVisitAssessmentForm(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    #region XmlData
    /// <summary>
    /// A new document is built and parsed on every read, so callers that read it several times
    /// should keep the result.
    /// </summary>
    public System.Xml.XmlDocument XmlData
    {
      get
      {
        // A missing or empty Data value gives a new empty document instead of a parse error. A
        // non-empty value must be well-formed XML, or LoadXml throws.
        if (string.IsNullOrEmpty(this.Data))
        {
          return new System.Xml.XmlDocument();
        }

        else
        {
          System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
          xmlDocument.LoadXml(this.Data);

          return xmlDocument;
        }
      }
    }
    #endregion

    #region Number of addenda
    public int NumberOfAddenda
    {
      get
      {
        // The DBNull check runs before Data is read, so a null column returns zero instead of
        // going through the XML parse.
        if (this.IsDBNullValue("Data") || string.IsNullOrEmpty(this.Data))
        {
          return 0;
        }

        // The ".//addendum" path matches addendum elements at any depth, not only direct children
        // of the root.
        System.Xml.XmlNodeList addenda = this.XmlData.SelectNodes(".//addendum");

        if (addenda == null)
        {
          return 0;
        }

        return addenda.Count;
      }
    }
    #endregion

    #region Addenda
    public List<VisitAssessmentFormAddendum> Addenda
    {
      get
      {
        List<VisitAssessmentFormAddendum> addenda = new List<VisitAssessmentFormAddendum>();

        // The count check parses the XML once before the loop parses it again. If it is zero, an
        // empty list is returned without building any items.
        if (!this.IsDBNullValue("Data") && !string.IsNullOrEmpty(this.Data) && this.NumberOfAddenda > 0)
        {
          System.Xml.XmlNodeList addendaElements = this.XmlData.SelectNodes(".//addendum");

          // Each matched node is cast to XmlElement. The ".//addendum" path selects only elements,
          // so the cast holds.
          foreach (System.Xml.XmlElement addendaElement in addendaElements)
          {
            VisitAssessmentFormAddendum visitAssessmentFormAddendum = new VisitAssessmentFormAddendum(addendaElement);
            addenda.Add(visitAssessmentFormAddendum);
          }

          // The addenda are sorted newest first by Date. For entries with equal dates,
          // OrderByDescending keeps their document order.
          addenda = addenda.OrderByDescending(addendum => addendum.Date).ToList();
        }

        return addenda;
      }
    }
    #endregion
  }
  #endregion

  #region ViewVisit
  public partial class ViewVisit : ViewVisitBase
  {
    #region Constructor
    protected internal ViewVisit(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    #endregion
  }
  #endregion

  #region ViewVisitComment
  public partial class ViewVisitComment : ViewVisitCommentBase
  {
    #region Constructor
    protected internal ViewVisitComment(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewVisitEducationForms
  public partial class ViewVisitEducationForms : ViewVisitEducationFormsBase
  {
    #region Constructor
    protected internal ViewVisitEducationForms(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewVisitFilter
  public partial class ViewVisitFilter : ViewVisitFilterBase, Interfaces.IViewVisitLocked
  {
    #region Constructor
    protected internal ViewVisitFilter(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    #endregion

    #region GetProperty
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // This exposes HTMLColor through the name-based property lookup. Every other name goes to
        // the base class.
        case "HTMLColor":
          return this.HTMLColor;
      }

      return base.GetProperty(propName);
    }
    #endregion

    #region HTMLColor
    public string HTMLColor
    {
      get
      {
        // With no stored colour, a default Color is used, and its channels are all zero. The
        // result is then "000000".
        System.Drawing.Color color = this.TranscriptionStatusColorNull.HasValue ?
          System.Drawing.Color.FromArgb(this.TranscriptionStatusColor) : new System.Drawing.Color();

        byte red = color.R;
        byte green = color.G;
        byte blue = color.B;

        // Each channel is padded to two hex digits, because ToString("X") alone drops the leading
        // zero. For example, R=10, G=255, B=0 gives "0AFF00". No leading '#' is added, and alpha
        // is ignored.
        return
          (red > 15 ? "" : "0") + red.ToString("X") +
          (green > 15 ? "" : "0") + green.ToString("X") +
          (blue > 15 ? "" : "0") + blue.ToString("X");
      }
    }
    #endregion
  }
  #endregion

  #region ViewVisitMedication
  public partial class ViewVisitMedication : ViewVisitMedicationBase
  {
    #region Constructor
    protected internal ViewVisitMedication(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    /// <summary>
    /// Provides an explanation of status
    /// </summary>
    /// <returns></returns>
    public string ePrescribed
    {
      get
      {
        // The sent time is appended in the culture's general short date and time format, as in "
        // (3/1/2024 2:30 PM)". It is left out when no send time is stored.
        string datePart = eRxSentDateTimeNull == null ? "" : " (" + eRxSentDateTime.ToString("g") + ")";
        // The order of these checks matters. A null Successful value means "No" even when the
        // status is queued, and the queued status wins over a stored success or failure value.
        if (this.IsDBNullValue("Successful")) return "No" + datePart;
        if (eRxStatusUid == SystemGuid.eRxQueueForTransmissionStatusUid) return "Queued" + datePart;
        // This is reached only when Successful has a value and the status is not queued.
        return (Successful ? "Yes" : "Failed") + datePart;
      }
    }

    /// <summary>
    /// Provides an explanation of status
    /// </summary>
    /// <returns></returns>
    public string Faxed
    {
      get
      {
        // An empty string means no fax time is recorded. Otherwise the text shows "Yes" followed
        // by the time in "g" format.
        if (faxDateTimeNull == null) return "";
        return "Yes (" + faxDateTime.ToString("g") + ")";
      }
    }

    /// <summary>
    /// Provides an explanation of status
    /// </summary>
    /// <returns></returns>
    public string Printed
    {
      get
      {
        // An empty string means no print time is recorded. Otherwise the text shows "Yes" followed
        // by the time in "g" format.
        if (printDateTimeNull == null) return "";
        return "Yes (" + printDateTime.ToString("g") + ")";
      }
    }

  }
  #endregion

  #region ViewVisitMedicationName
  public partial class ViewVisitMedicationName : ViewVisitMedicationNameBase
  {
    #region Constructor
    protected internal ViewVisitMedicationName(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
		{
		}
		#endregion
	}
  #endregion

  #region ViewVisitNote
  public partial class ViewVisitNote : ViewVisitNoteBase
	{
    #region Constructor
		protected internal ViewVisitNote(DataRow aRow, Neo.Core.ObjectContext aContext) 
      : base(aRow, aContext)
		{
		}
		#endregion
	}
  #endregion

  #region ViewVisitObservationItem
  public partial class ViewVisitObservationItem : ViewVisitObservationItemBase
  {
    #region Constructor
    protected internal ViewVisitObservationItem(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewVisitProcedure
  public partial class ViewVisitProcedure : ViewVisitProcedureBase
  {
    #region Constructor
    protected internal ViewVisitProcedure(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewVisitProcedureDpn
  public partial class ViewVisitProcedureDpn : ViewVisitProcedureDpnBase
  {
    #region Constructor
    protected internal ViewVisitProcedureDpn(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewVisits
  public partial class ViewVisits : ViewVisitsBase
  {
    #region Constructor
    protected internal ViewVisits(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewVisitsCosign
  public partial class ViewVisitsCosign : ViewVisitsCosignBase
  {
    #region Constructor
    protected internal ViewVisitsCosign(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

  #region ViewVisitsWithoutSuperbill
  public partial class ViewVisitsWithoutSuperbill : ViewVisitsWithoutSuperbillBase, Interfaces.IViewVisitsWithoutSuperbill
  {
    //This exists as an instance var because we have to retain
    //it across paging.   There's no simple way to store it differently.
    private Boolean _selected;

    #region Constructor
    protected internal ViewVisitsWithoutSuperbill(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion

    #region Get/Set properties for VisitStatus
    public override object GetProperty(string propName)
    {
      if (propName == "Selected")
      {
        return Selected;
      }
      // VisitStatus and ReadyForSuperbill are readable by name but not writable. The setter sends
      // them on to the base class.
      if (propName == "VisitStatus")
      {
        return VisitStatus;
      }
      if (propName == "ReadyForSuperbill")
      {
        return ReadyForSuperbill;
      }
      return base.GetProperty(propName);
    }
    public override void SetProperty(string propName, object propValue)
    {
      if (propName == "Selected")
      {
        // Unlike the other views, this uses a direct cast. The value must therefore be a boxed
        // Boolean, and a string or a null throws.
        Selected = (Boolean)propValue;
      }
      else
      {
        base.SetProperty(propName, propValue);
      }
    }
    #endregion

    public Boolean Selected
    {
      get { return _selected; }
      set { _selected = value; }
    }

    public Boolean ReadyForSuperbill
    {
      get
      {
        // A visit is ready only when the rendering provider, the account and the service site are
        // all set. Any one database null makes it false.
        return !IsDBNullValue("RenderProviderUid") &&
        !IsDBNullValue("AccountUid") &&
        !IsDBNullValue("ServiceSiteUid")
        ;
      }
    }

  }
  #endregion

  #region ViewVoiceAttachmentReport
  public partial class ViewVoiceAttachmentReport : ViewVoiceAttachmentReportBase
  {
    #region Constructor
    protected internal ViewVoiceAttachmentReport(DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }
    #endregion
  }
  #endregion

}

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	/// <summary>A superbill row of one of the superbill views.</summary>
	public interface IViewSuperbill
	{
		System.Guid SuperbillUid { get; }
		string ExternalID { get; }
		System.Guid SuperbillStatusUid { get; }
		bool Reload();
	}

	/// <summary>A superbill row of the scrub views, with its liability and authorization amounts.</summary>
	public interface IViewSuperbillScrub
	{
		decimal? ArpTotalAuthorizationAmountNull { get; }
		decimal? AssignedLiabilityBalanceNull { get; }
		decimal? LiabilityBalanceNull { get; }
	}

	/// <summary>A superbill procedure row of the scrub views.</summary>
	public interface IViewSuperbillProcedure
	{
		System.Guid SuperbillProcedureUid { get; }
	}

	/// <summary>A visit row that shows whether the visit is locked.</summary>
	public interface IViewVisitLocked
	{
	}

	/// <summary>A visit row of the visits that have no superbill.</summary>
	public interface IViewVisitsWithoutSuperbill
	{
	}
}
