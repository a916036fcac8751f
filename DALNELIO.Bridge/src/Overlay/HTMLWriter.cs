/*
 * Fills an HTML program page by replacing comment placeholders of the form <!-- [[[$NAME]]] -->
 * with the request's prescriber location, patient and pharmacy lines, a card holder id and
 * per-program values from the response. RenderOverlay reads the whole input stream as text, passes
 * it to Render and writes the result to the output stream. Render does every substitution on one
 * StringBuilder, drawing its values from an OverlayValues built over request, response and
 * program. Any exception inside Render returns the input unchanged, and RenderOverlay swallows any
 * exception of its own.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Text;

namespace DALNELIO.Bridge.Overlay
{
	public class HTMLWriter : OverlayWriter 
	{
        /// <summary>
        /// Set only when the constructor's printPhone string equals "true" in any case, so "TRUE"
        /// turns it on and null or "yes" leave it off.
        /// </summary>
        private readonly bool _printPhone;
        /// <summary>
        /// The three hide flags drop lines from the combined $PATIENT block only; the separate
        /// $PATIENTNAME, $RXNUMBER and $PATIENTDATE placeholders are still filled.
        /// </summary>
        private readonly bool _hideName;
        private readonly bool _hideRxNumber;
        private readonly bool _hideDate;

        /// <summary>
        /// The phone is left off and no patient line is hidden.
        /// </summary>
        public HTMLWriter() : this("false") { }
        
        public HTMLWriter(string printPhone) : this(printPhone, false, false, false) { }

        /// <summary>
        /// The hide flags apply only to the combined $PATIENT block that Render builds.
        /// </summary>
        public HTMLWriter(string printPhone, bool hideName, bool hideRxNumber, bool hideDate)
        {
            _printPhone = (String.Compare(printPhone, "true", true) == 0);

            //Exclusively for Premium Fax Users: Suppress Name, RX#, or Date requested by customer
            _hideName = hideName;
            _hideRxNumber = hideRxNumber;
            _hideDate = hideDate;
        }

        /// <summary>
        /// The reader and writer are never disposed, so both streams stay open for the caller.
        /// </summary>
        public override void RenderOverlay(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, Stream input, Stream output)
		{
			try 
			{			
				StreamReader inputReader = new StreamReader(input);
				string data = inputReader.ReadToEnd();
		
				string result = Render(request, response, cache, program, data);
				
				// Render returns the input when it fails, so an empty result only comes from empty
				// input, and then nothing is written.
				if (result.Length > 0)
				{
					StreamWriter outputWriter = new StreamWriter(output);
					outputWriter.Write(result);
					outputWriter.Flush();
				}
			} 
			catch {}
		}

        /// <summary>
        /// Each Replace changes every occurrence of its placeholder, while the pharmacy block is
        /// found once with IndexOf. Placeholders whose value is missing stay in the page as HTML
        /// comments.
        /// </summary>
        public string Render(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, string input)
		{
			try
			{
				// A cache node without a type attribute throws here, and the catch returns the
				// input untouched.
				String type = cache.Attributes["type"].Value;     
				String cardHolderID = "";
				if (type.ToUpper() == "COU")
				{
					// Read before any replacement but used only at the end; XmlBinder.Eval gives
					// "" when the program has no cardHolderID, so the placeholder is then cleared.
					cardHolderID = XmlBinder.Eval(program, "cardHolderID");                    
				}

                // Location, Patient and Pharmacy are each null when the request lacks that
                // element, and each guards its own group of placeholders below.
                OverlayValues values = new OverlayValues(request, response, program);
                OverlayValues.LocationWrapper location = values.Location;
                OverlayValues.PatientWrapper patient = values.Patient;

                //wrap supplied input in a StringBuilder to facilitate string replacement
                StringBuilder output = new StringBuilder(input);

                //handle location placeholders                           
                if (location != null)
                {
                    // The combined location block puts the doctor line first when it isn't empty,
                    // then the location name, address and the joined city, state and zip.
                    StringBuilder sb = new StringBuilder();
                    if (location.Doctor != "")
                    {
                        sb.Append(WebUtility.HtmlEncode(location.Doctor));
                        sb.Append("<br/>");
                    }
                    sb.Append(WebUtility.HtmlEncode(location.Header));
                    sb.Append("<br/>");
                    sb.Append(WebUtility.HtmlEncode(location.Address));
                    sb.Append("<br/>");
                    sb.Append(WebUtility.HtmlEncode(location.CityStateZip));
                    // The phone line is added only when phone printing is on and the location has
                    // a phone number.
                    if (_printPhone && !String.IsNullOrEmpty(location.PhoneNumber))
                    {
                        sb.Append("<br/>");
                        sb.Append(WebUtility.HtmlEncode(location.PhoneNumber));
                    }

                    output.Replace("<!-- [[[$LOCATION]]] -->", sb.ToString());
                    output.Replace("<!-- [[[$DOCTORNAME]]] -->", WebUtility.HtmlEncode(location.Doctor));
                    output.Replace("<!-- [[[$LOCATIONDOCTOR]]] -->", WebUtility.HtmlEncode(location.Doctor));
                    output.Replace("<!-- [[[$LOCATIONNAME]]] -->", WebUtility.HtmlEncode(location.Name));
                    output.Replace("<!-- [[[$LOCATIONADDRESS]]] -->", WebUtility.HtmlEncode(location.Address));
                    output.Replace("<!-- [[[$LOCATIONCITY]]] -->", WebUtility.HtmlEncode(location.City));
                    output.Replace("<!-- [[[$LOCATIONSTATE]]] -->", WebUtility.HtmlEncode(location.State));
                    output.Replace("<!-- [[[$LOCATIONZIP]]] -->", WebUtility.HtmlEncode(location.Zip));
                }
                
                //handle patient placeholders                        
                if (patient != null)
                {
                    // A line is left out when its hide flag is set, and the Rx line is also left
                    // out when the request has no rxNumber. The Message ID line is always added,
                    // with no trailing break. For example, short id "A7" and program "12" give
                    // "Message ID: A7-12".
                    StringBuilder sb = new StringBuilder();
                    if (!_hideName)
                    {
                        sb.Append("Exclusively For: " + WebUtility.HtmlEncode(patient.Name));
                        sb.Append("<br/>");
                    }
                    if (!_hideRxNumber && !String.IsNullOrEmpty(patient.RxNumber))
                    {
                        sb.Append("Rx: " + WebUtility.HtmlEncode(patient.RxNumber));
                        sb.Append("<br/>");
                    }
                    if (!_hideDate)
                    {
                        sb.Append("Date: " + WebUtility.HtmlEncode(patient.Date));
                        sb.Append("<br/>");
                    }
                    sb.Append("Message ID: " + WebUtility.HtmlEncode(patient.ShortTransactionID) + "-" + WebUtility.HtmlEncode(patient.ProgramID));
                    output.Replace("<!-- [[[$PATIENT]]] -->", sb.ToString());

                    output.Replace("<!-- [[[$PATIENTNAME]]] -->", WebUtility.HtmlEncode(patient.Name));
                    output.Replace("<!-- [[[$FIRSTNAME]]] -->", WebUtility.HtmlEncode(patient.FirstName));
                    output.Replace("<!-- [[[$PATIENTFIRSTNAME]]] -->", WebUtility.HtmlEncode(patient.FirstName));
                    output.Replace("<!-- [[[$LASTNAME]]] -->", WebUtility.HtmlEncode(patient.LastName));
                    output.Replace("<!-- [[[$PATIENTLASTNAME]]] -->", WebUtility.HtmlEncode(patient.LastName));

                    //Premium Fax users may suppress RxNumber - test for non-null
                    if (patient.RxNumber != null)
                    {
                        output.Replace("<!-- [[[$RXNUMBER]]] -->", WebUtility.HtmlEncode(patient.RxNumber));
                        output.Replace("<!-- [[[$PATIENTRXNUMBER]]] -->", WebUtility.HtmlEncode(patient.RxNumber));
                    }
                    else
                    {
                        output.Replace("<!-- [[[$RXNUMBER]]] -->", "");
                        output.Replace("<!-- [[[$PATIENTRXNUMBER]]] -->", "");
                    }

                    output.Replace("<!-- [[[$TRANSACTIONDATE]]] -->", WebUtility.HtmlEncode(patient.Date));
                    output.Replace("<!-- [[[$PATIENTDATE]]] -->", WebUtility.HtmlEncode(patient.Date));

                    output.Replace("<!-- [[[$TRANSACTIONID]]] -->", WebUtility.HtmlEncode(patient.TransactionID));
                    output.Replace("<!-- [[[$PATIENTTRANSACTIONID]]] -->", WebUtility.HtmlEncode(patient.TransactionID));

                    output.Replace("<!-- [[[$SHORTTRANSACTIONID]]] -->", WebUtility.HtmlEncode(patient.ShortTransactionID));
                    output.Replace("<!-- [[[$PATIENTSHORTTRANSACTIONID]]] -->", WebUtility.HtmlEncode(patient.ShortTransactionID));

                    output.Replace("<!-- [[[$PROGRAMID]]] -->", WebUtility.HtmlEncode(patient.ProgramID));
                    output.Replace("<!-- [[[$PATIENTPROGRAMID]]] -->", WebUtility.HtmlEncode(patient.ProgramID));                    
                }

                //handle pharmacy replacement
                int pharmacyStartIndex = StringBuilderExtensions.IndexOf(output, "<!-- [[[$PHARMACY]]] -->");
                // Both markers must be present. The span from the start marker through the end of
                // the end marker, including any default content between them, is swapped for the
                // pharmacy lines.
                int pharmacyEndIndex = StringBuilderExtensions.IndexOf(output, "<!-- [[[$PHARMACY_END]]] -->");
                if (pharmacyStartIndex > -1 && pharmacyEndIndex > -1)
                {
                    OverlayValues.PharmacyWrapper pharmacy = values.Pharmacy;
                    // If the pharmacy has no name, address, city or city-state-zip, the markers
                    // and their default content are left in place.
                    if (pharmacy != null &&
                        !String.IsNullOrEmpty(pharmacy.Header) && !String.IsNullOrEmpty(pharmacy.Address) &&
                        !String.IsNullOrEmpty(pharmacy.City) && !String.IsNullOrEmpty(pharmacy.CityStateZip))
                    {
                        // The end index is moved past the 28-character end marker. For example,
                        // start 10 and end marker at 50 give end 78, and 68 characters are
                        // removed.
                        pharmacyEndIndex += "<!-- [[[$PHARMACY_END]]] -->".Length;
                        int pharmacyLength = pharmacyEndIndex - pharmacyStartIndex;
                        output.Remove(pharmacyStartIndex, pharmacyLength);

                        StringBuilder sb = new StringBuilder();
                        sb.Append(WebUtility.HtmlEncode(pharmacy.Header));
                        sb.Append("<br/>");
                        sb.Append(WebUtility.HtmlEncode(pharmacy.Address));
                        sb.Append("<br/>");
                        sb.Append(WebUtility.HtmlEncode(pharmacy.CityStateZip));
                        if (!String.IsNullOrEmpty(pharmacy.PhoneNumber))
                        {
                            sb.Append("<br/>");
                            sb.Append(WebUtility.HtmlEncode(pharmacy.PhoneNumber));
                        }
                        // The lines are inserted where the removed start marker began, so they
                        // take the block's place.
                        output.Insert(pharmacyStartIndex, sb.ToString());
                    }
                }

                //handle card holder replacement
                if (type.ToUpper() == "COU")
                {
                    output.Replace("<!-- [[[$CARDHOLDERID]]] -->", WebUtility.HtmlEncode(cardHolderID));
                }

                // Without a patient there is no program id to look up, so the email and injection
                // placeholders are left as they are.
                if (patient == null)
                {
                    return output.ToString();
                }

                XmlNode tmp = null;
                // These lookups use the program id from the program node, so they only match when
                // the response lists that same program.
                tmp = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/emailCode");
                if (tmp != null)
                {
                    // The email code is inserted as its raw text, without the HTML encoding used
                    // for the other values.
                    output.Replace("<!-- [[[$EMAILCODE]]] -->", tmp.InnerText);
                }

                tmp = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection1");
                if (tmp != null)
                {
                    // The injection text from the response goes through GetInjectionValue together
                    // with the request. Each of the five slots is filled only when its own element
                    // exists.
                    output.Replace("<!-- [[[$INJECTION1]]] -->",            
                        GetInjectionValue(tmp.InnerText, request));
                }

                tmp = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection2");
                if (tmp != null)
                {
                    output.Replace("<!-- [[[$INJECTION2]]] -->",
                        GetInjectionValue(tmp.InnerText, request));
                }                

                tmp = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection3");
                if (tmp != null)
                {
                    output.Replace("<!-- [[[$INJECTION3]]] -->",
                        GetInjectionValue(tmp.InnerText, request));
                }                

                tmp = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection4");
                if (tmp != null)
                {
                    output.Replace("<!-- [[[$INJECTION4]]] -->",
                        GetInjectionValue(tmp.InnerText, request));
                }                

                tmp = response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection5");
                if (tmp != null)
                {
                    output.Replace("<!-- [[[$INJECTION5]]] -->",
                        GetInjectionValue(tmp.InnerText, request));
                }                

                return output.ToString();
            }
            catch 
			{			
				// Any failure in the steps above, such as a null cache or response, hands back the
				// original page, so partial substitutions are never returned.
				return input;
			}
		}		
	}
}
