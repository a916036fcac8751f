/*
 * Renders an electronic-prescription transmission error message as an HTML table and copies the
 * message body into Message.Header. GetContentAsHtml builds markup only for the
 * MessageRxElectronicTransmissionErrorSubType subtype, reading provider, pharmacy and medication
 * details through eRxOutbound. Any other subtype gets an empty string. All data text passes
 * through EncodeHtml before it is appended.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Neo.Core;
using cyviRix.Framework.Util;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
  public class MessageRx : MessageRxBase, IMessageImpl
  {
    #region Constructors

    public MessageRx(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    #endregion

    #region static fields

    public static System.Guid MessageType = SystemGuid.RxMessageType;
    #endregion

    #region public method

    public string GetContentAsHtml()
    {
      string ret;
      StringBuilder sb;

      if (this.Message.MessageSubTypeUid == SystemGuid.MessageRxElectronicTransmissionErrorSubType)
      {
        // The ObjectContextUnloadType scope names RelVisitMedication, MedicationSIG and SIGDetail
        // and is disposed as soon as the HTML string is built.
        using (ObjectContextUnloadType uno = new ObjectContextUnloadType(this.Context, new Type[] { typeof(RelVisitMedication), typeof(MedicationSIG), typeof(SIGDetail) }))
        {
          sb = new StringBuilder();
          sb.Append("<table style='table-layout: fixed'><col width='110'/><col/>");
          sb.Append("<tr class='std'><td>Provider:</td><td>" + EncodeHtml(this.eRxOutbound.Provider.Person.FullName) + "</td></tr>");
          sb.Append("<tr valign='top' class='std'><td>Pharmacy:</td><td>");
          sb.Append(EncodeHtml(this.eRxOutbound.Pharmacy.Name));
          // The address and each of the three phones are written only when present and not empty.
          // Address2 is added after a comma only when it has text.
          if (this.eRxOutbound.Pharmacy.Address != null && !this.eRxOutbound.Pharmacy.Address.IsEmpty)
          {
            sb.Append("<br/>" + EncodeHtml(this.eRxOutbound.Pharmacy.Address.Address1));
            if (this.eRxOutbound.Pharmacy.Address.Address2 != null && this.eRxOutbound.Pharmacy.Address.Address2.Length > 0)
            {
              sb.Append(", " + EncodeHtml(this.eRxOutbound.Pharmacy.Address.Address2));
            }

            sb.Append("<br/>" + EncodeHtml(this.eRxOutbound.Pharmacy.Address.CityStateZipString));
          }

          if (this.eRxOutbound.Pharmacy.Phone1 != null && !this.eRxOutbound.Pharmacy.Phone1.IsEmpty)
            sb.Append("<br/>" + EncodeHtml(this.eRxOutbound.Pharmacy.Phone1.PhoneType) + ": " + EncodeHtml(this.eRxOutbound.Pharmacy.Phone1.PhoneNumber));

          if (this.eRxOutbound.Pharmacy.Phone2 != null && !this.eRxOutbound.Pharmacy.Phone2.IsEmpty)
            sb.Append("<br/>" + EncodeHtml(this.eRxOutbound.Pharmacy.Phone2.PhoneType) + ": " + EncodeHtml(this.eRxOutbound.Pharmacy.Phone2.PhoneNumber));

          if (this.eRxOutbound.Pharmacy.Phone3 != null && !this.eRxOutbound.Pharmacy.Phone3.IsEmpty)
            sb.Append("<br/>" + EncodeHtml(this.eRxOutbound.Pharmacy.Phone3.PhoneType) + ": " + EncodeHtml(this.eRxOutbound.Pharmacy.Phone3.PhoneNumber));

          sb.Append("</td></tr>");
          // The medication row needs the whole chain from RelVisitMedication down to at least one
          // SIG detail. Only the first detail's SIGString is shown.
          if (this.eRxOutbound.RelVisitMedicationUid != Guid.Empty && this.eRxOutbound.RelVisitMedication != null &&
            this.eRxOutbound.RelVisitMedication.MedicationSIGUid != Guid.Empty && this.eRxOutbound.RelVisitMedication.MedicationSIG != null &&
            this.eRxOutbound.RelVisitMedication.MedicationSIG.Name != null && this.eRxOutbound.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG != null &&
            this.eRxOutbound.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG.Count > 0)
          {
            sb.Append("<tr valign='top' class='std'><td>Medication:</td><td>" + EncodeHtml(this.eRxOutbound.RelVisitMedication.MedicationSIG.Name) + "<br/>" + EncodeHtml(this.eRxOutbound.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG[0].SIGString) + "</td></tr>");
          }

          // The success line appears only when both Processed and Successful are true.
          if (this.eRxOutbound.Processed == true && this.eRxOutbound.Successful == true)
          {
            sb.Append("<tr class='std'><td colspan='2'>Prescription was Transmitted Electronically to Pharmacy!</td></tr>");
          }

          sb.Append("</table>");

          ret = sb.ToString();
        }
      }
      else
      {
        ret = "";
      }

      return ret;
    }

    /// <summary>
    /// Convert.ToString turns null into an empty string, and HtmlEncode escapes markup characters
    /// such as &lt;, &gt; and &amp;.
    /// </summary>
    private static string EncodeHtml(object value)
    {
      return System.Net.WebUtility.HtmlEncode(System.Convert.ToString(value));
    }

    /// <summary>
    /// The full body is always stored. Unless it starts with "{\rtf", it is also copied to
    /// Message.Header, cut to that column's mapped maximum size.
    /// </summary>
    public override string Body
    {
      get
      {
        return base.Body;
      }
      set
      {
        base.Body = value;

        if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == "{\\rtf")
          return;

        EntityMap entityMap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
        int iMaxSize = entityMap.GetPropertyMaxSize("Header");

        if (value != null && value.Length > iMaxSize)
          this.Message.Header = value.Substring(0, iMaxSize);
        else
          this.Message.Header = value;
      }
    }



    #endregion
  }
}
