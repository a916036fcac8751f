/*
 * Wraps one refill-request detail row for a message. GetContentAsHtml turns its phone, provider,
 * pharmacy and medication lines into an HTML fragment and hands each medication row to that line's
 * own renderer. GenerateResponseMessage builds a reply message with its own refill detail and one
 * MessageUser, taking values from this detail and its parent message. The Has properties scan the
 * medication lines, CanProcessElectronically walks the pharmacy and provider links, and the Body
 * setter keeps the parent message header in step with plain-text body text.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Refill-request message detail; it renders phone, provider, pharmacy and per-medication
  /// results, and can create a response message.
  /// </summary>
  public class MessageRxRefill : MessageRxRefillBase, IMessageImpl
  {
    #region static fields

    public static System.Guid MessageType = SystemGuid.RxRefillMessageType;
    #endregion

    #region Constructors

    protected internal MessageRxRefill(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {

    }

    #endregion

    #region public methods

    public string GetContentAsHtml()
    {
      // Rendering runs inside an ObjectContextUnloadType scope over the medication, SIG and SIG
      // detail types, and the using block disposes it when the fragment is returned.
      using (ObjectContextUnloadType uno = new ObjectContextUnloadType(this.Context, new Type[] { typeof(RelVisitMedication), typeof(MedicationSIG), typeof(SIGDetail) }))
      {
        StringBuilder sb = new StringBuilder();
        if (this.Phone != null)
        {
          sb.Append("<span>Phone: " + EncodeHtml(this.Phone.PhoneNumber));
          if (this.Phone.PhoneType != null)
            sb.Append(" (" + EncodeHtml(this.Phone.PhoneType) + ")");

          sb.Append("</span><br/>");
        }

        // The table is built only for request messages; other subtypes show at most the phone
        // line.
        if (this.Message.MessageSubTypeUid.Equals(SystemGuid.MessageRxRequestSubType))
        {
          sb.Append("<table style='table-layout: fixed'><col width='110'/><col/>");
          sb.Append("<tr class='std'><td>Provider:</td><td>" + EncodeHtml(this.Provider.Person.FullNameFormal) + "</td></tr>");
          if (this.Pharmacy != null)
          {
            sb.Append("<tr valign='top' class='std'><td>Pharmacy:</td><td>");
            sb.Append(EncodeHtml(this.Pharmacy.Name));
            // Only a null address is skipped here; an address object with empty fields still
            // writes its line breaks.
            if (this.Pharmacy.Address != null)
            {
              sb.Append("<br/>" + EncodeHtml(this.Pharmacy.Address.Address1));
              if (this.Pharmacy.Address.Address2 != null && this.Pharmacy.Address.Address2.Length > 0)
                sb.Append(", " + EncodeHtml(this.Pharmacy.Address.Address2));
              sb.Append("<br/>" + EncodeHtml(this.Pharmacy.Address.CityStateZipString));
            }
            if (this.Pharmacy.Phone1 != null)
              sb.Append("<br/>" + EncodeHtml(this.Pharmacy.Phone1.PhoneType) + ": " + EncodeHtml(this.Pharmacy.Phone1.PhoneNumber));
            if (this.Pharmacy.Phone2 != null)
              sb.Append("<br/>" + EncodeHtml(this.Pharmacy.Phone2.PhoneType) + ": " + EncodeHtml(this.Pharmacy.Phone2.PhoneNumber));
            if (this.Pharmacy.Phone3 != null)
              sb.Append("<br/>" + EncodeHtml(this.Pharmacy.Phone3.PhoneType) + ": " + EncodeHtml(this.Pharmacy.Phone3.PhoneNumber));

            sb.Append("</td></tr>");
          }

          // Medications are listed in ascending order of the requested medication text.
          foreach (MessageRxRefillMedication m in this.MessageRxRefillMedicationMessageRxRefill.GetSortedList("MedicationRequested", SortDirection.Ascending))
          {
            // Each medication line renders its own table rows, so they must go in before the table
            // is closed below.
            sb.Append(m.GetContentAsHtml());
          }

          sb.Append("</table>");
        }

        return sb.ToString();
      }
    }

    /// <summary>
    /// Converts the value to text first, so null gives an empty string, then HTML-encodes it; for
    /// example "A &amp; B" becomes "A &amp;amp; B".
    /// </summary>
    private static string EncodeHtml(object value)
    {
      return System.Net.WebUtility.HtmlEncode(System.Convert.ToString(value));
    }

    /// <summary>
    /// Creates a reply refill message with the response subtype, parented to this message and
    /// copying its urgency, person, provider, pharmacy, phone and visit. Recipient
    /// AssignToPersonUid is added as a MessageUser.
    /// </summary>
    public void GenerateResponseMessage(Guid CreateByUid, Guid AssignToPersonUid, string sMessage)
    {
      // The reply and its detail are created in this detail's context, and nothing is returned, so
      // callers reach the reply through that context.
      MessageFactory mf = new MessageFactory(this.context);
      Message m = (Message)mf.CreateObject();
      m.MessageTypeUid = SystemGuid.RxRefillMessageType;

      MessageRxRefillFactory mrf = new MessageRxRefillFactory(m.Context);
      // The detail is created with the new message's key, so it is reachable below through
      // m.MessageRxRefillMessage.
      mrf.CreateObject(m.MessageUid);
      
      m.MessageUrgencyUid = this.Message.MessageUrgencyUid;
      m.ParentMessageUid = this.MessageUid;
      m.PersonUid = this.Message.PersonUid;
      m.CreatedByUid = CreateByUid;

      m.MessageRxRefillMessage.ProviderUid = this.ProviderUid;

      
      // Pharmacy and visit keys are taken only when the related object loads, so a key that no
      // longer resolves is not carried to the reply.
      if (this.Pharmacy != null)
        m.MessageRxRefillMessage.PharmacyUid = this.PharmacyUid;
      
      if (this.Phone != null)
        m.MessageRxRefillMessage.Phone.CopyFrom(this.Phone);
      
      // Setting Body goes through the override at the end of this class, so the reply's message
      // header is also set unless the text is RTF.
      m.MessageRxRefillMessage.Body = sMessage;

      if (this.Visit != null)
        m.MessageRxRefillMessage.VisitUid = this.VisitUid;

      // With the response subtype, the reply's own GetContentAsHtml shows at most the phone line,
      // because the table is built only for request messages.
      m.MessageSubTypeUid = SystemGuid.MessageRxResponseSubType;

      MessageUserFactory muf = new MessageUserFactory(m.Context);
      MessageUser mu = muf.CreateObject();
      mu.MessageUid = m.MessageUid;
      mu.UserUid = AssignToPersonUid;
    }

    /// <summary>
    /// A medication line is matched only when its visit medication still loads.
    /// </summary>
    public bool HasVisitMedicationItem(Guid RelVisitMedicationUid)
    {
      foreach (MessageRxRefillMedication refillMedicationMessage in this.MessageRxRefillMedicationMessageRxRefill)
      {
        if (refillMedicationMessage.RelVisitMedication != null)
        {
          if (refillMedicationMessage.RelVisitMedicationUid.Equals(RelVisitMedicationUid))
            return true;
        }
      }
      return false;
    }

    public bool HasAcceptedPrescriptions
    {
      get
      {
        foreach (MessageRxRefillMedication refillMedicationMessage in this.MessageRxRefillMedicationMessageRxRefill)
        {
          // Returns at the first accepted line, and an empty medication list gives false; the two
          // properties below follow the same pattern for their own flags.
          if (refillMedicationMessage.Accepted == true)
            return true;
        }
        return false;
      }
    }

    public bool HasAcceptedPrescriptionsForEPrescribing
    {
      get
      {
        foreach (MessageRxRefillMedication refillMedicationMessage in this.MessageRxRefillMedicationMessageRxRefill)
        {
          if (refillMedicationMessage.AcceptedForEPrescribing == true)
            return true;
        }
        return false;
      }
    }

    public bool HasAcceptedPrescriptionsForPrinting
    {
      get
      {
        foreach (MessageRxRefillMedication refillMedicationMessage in this.MessageRxRefillMedicationMessageRxRefill)
        {
          if (refillMedicationMessage.AcceptedForPrinting == true)
            return true;
        }
        return false;
      }
    }

    /// <summary>
    /// True only when the pharmacy's master pharmacy has a clearinghouse that is active, or that is
    /// the fax clearinghouse even if inactive, and the provider is active with e-prescribing
    /// enabled.
    /// </summary>
    public bool CanProcessElectronically
    {
      get
      {
        if (this.Pharmacy != null)
        {
          if (this.Pharmacy.MasterPharmacy != null)
          {
            if (this.Pharmacy.MasterPharmacy.PharmacyClearinghouse != null)
            {
              if (this.Pharmacy.MasterPharmacy.PharmacyClearinghouse.Inactive == false || 
                this.Pharmacy.MasterPharmacy.PharmacyClearinghouseUid == SystemGuid.PharmacyClearinghouseFaxUid)
              {
                if (this.Provider != null)
                {
                  if (this.Provider.Inactive == false)
                  {
                    // Once the clearinghouse and active-provider checks pass, the answer is the
                    // provider's own e-prescribing flag; any missing link falls through to false.
                    return this.Provider.IsePrescribingEnabled;
                  }
                }
              }
            }     
          }
        }
        return false;
      }

    }

    #endregion

    #region override

    public override string Body
    {
      get
      {
        return base.Body;
      }
      set
      {
        // The body is stored before the RTF check, so RTF text is kept even though the header is
        // left unchanged.
        base.Body = value;

        // For example, "{\RTF1..." is kept out of the header, while a body of exactly "{\rtf" is
        // copied into it.
        if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == "{\\rtf")
          return;

        EntityMap entityMap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
        int iMaxSize = entityMap.GetPropertyMaxSize("Header");

        // With a Header limit of 80, a 200-character body gives an 80-character header; a null
        // body sets the header to null.
        if (value != null && value.Length > iMaxSize)
          this.Message.Header = value.Substring(0, iMaxSize);
        else
          this.Message.Header = value;
      }
    }

    #endregion

  }
}
