/*
 * Handles insurance authorization messages: it renders the linked case authorization as an HTML
 * table, builds response messages and fills authorization messages from OrderAction XML.
 * GetContentAsHtml walks the case authorization, its three code levels and its code set rows. It
 * uses GetInsurancePlan to find each payer by display order and passes every text value through
 * HtmlText. GenerateResponseMessage creates a new message, its authorization part and a user
 * assignment in this object's context. The Note setter copies non-rich-text notes into the parent
 * header, and OrderActionMessage sends the XML Header element through that setter.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;

using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Insurance authorization message, rendered as an HTML summary of the case authorization.
	/// </summary>
	public class MessageAuthorization : MessageAuthorizationBase, IMessageImpl
	{
		protected internal MessageAuthorization(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// Rows are added in a fixed order: patient case, authorization name, primary, secondary
		/// and tertiary codes, visit count, expiration, one block per code set link, then notes.
		/// </summary>
		public string GetContentAsHtml()
		{
			StringBuilder content = new StringBuilder();
			Visit am = GetVisit(this.VisitUid, this.Context);
			// With no saved message id or no case authorization the result is an empty string.
			if (this.MessageUid != Guid.Empty  && this.CaseAuthorization != null)
			{
				// The fixed layout gives the first column 710 pixels, and every row writes its
				// content into that first column only.
				content.Append("<table style='table-layout: fixed'><col width='710'/><col/>");
				// The three codes are read once. A null or empty code produces no row and no payer
				// lookup.
				string primCode = this.CaseAuthorization.PrimaryAuthorizationCode;
				string secCode = this.CaseAuthorization.SecondaryAuthorizationCode;
				string tertCode = this.CaseAuthorization.TertiaryAuthorizationCode;
				string serviceCode;
				AccountPeriod acc = this.CaseAuthorization.AccountPeriod;
                           
				if(this.CaseAuthorization.PatientCase != null)
				{
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;<b>Patient Case:</b> " +HtmlText(this.CaseAuthorization.PatientCase.Name));
					content.Append("</td></tr>");
				}
				if(this.CaseAuthorization.Name != null)
				{
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;<b>Authorization Name:</b> " +HtmlText(this.CaseAuthorization.Name));
					content.Append("</td></tr>");
				}
				// Each code level looks up the plan whose display order is its level (1 primary, 2
				// secondary, 3 tertiary), so
				// the payer is shown only when such a plan exists.
				if(primCode != null && primCode != "")
				{
					AccountInsurance plan = GetInsurancePlan(this.CaseAuthorization.AccountPeriod, 1);
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Primary Authorization Code:</b> " +HtmlText(primCode));
					if (plan != null)
					{
						// The payer text is the carrier corporation's name and the plan name
						// joined by a slash, both HTML-encoded.
						content.Append(" authorized by: " +HtmlText(plan.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name) 
						               + "/" + HtmlText(plan.PersonInsurancePlan.InsurancePlan.Name));
					}
					content.Append("</td></tr>");
				}
				if(secCode != null && secCode != "")
				{
					AccountInsurance plan = GetInsurancePlan(this.CaseAuthorization.AccountPeriod, 2);
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Secondary Authorization Code:</b> " +HtmlText(secCode));
					if (plan != null)
					{
						content.Append(" authorized by: " +HtmlText(plan.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name) 
						               + "/" + HtmlText(plan.PersonInsurancePlan.InsurancePlan.Name));
					}
					content.Append("</td></tr>");
				}
				if(tertCode != null && tertCode != "")
				{
					AccountInsurance plan = GetInsurancePlan(this.CaseAuthorization.AccountPeriod, 3);
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Tertiary Authorization Code:</b> " +HtmlText(tertCode));
					if (plan != null)
					{
						content.Append(" authorized by: " +HtmlText(plan.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name) 
						               + "/" + HtmlText(plan.PersonInsurancePlan.InsurancePlan.Name));
					}
					content.Append("</td></tr>");
				}
				
				// A visit count of zero or less is treated as unset and not shown.
				if(this.CaseAuthorization.InitialVisitNum > 0)
				{
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Number of visits authorized:</b> " +this.CaseAuthorization.InitialVisitNum.ToString());
					content.Append("</td></tr>");
				}
				// DateTime.MinValue marks an unset expiration date. A set date is formatted as a
				// short date in the current culture.
				if(this.CaseAuthorization.AuthorizationExpirationDate != DateTime.MinValue)
				{
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Expiration date:</b> " +this.CaseAuthorization.AuthorizationExpirationDate.ToShortDateString());
					content.Append("</td></tr>");
				}
				// The service code is reset for each code set row, and a procedure list is built
				// only when no named code set is linked.
				serviceCode = null;
				// Each code set link yields a service code row, one row per linked diagnosis, and
				// a row holding the authorization code, units and expiration date.
				foreach (RelCaseAuthorizationCodeSet relCase in this.CaseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization)
				{
					// When a named code set is linked, its name is used as the service code and no
					// procedures are read.
					if(relCase.CaseAuthorizationCodeSetUid != Guid.Empty)
					{
						serviceCode = relCase.CaseAuthorizationCodeSet.Name;
					}
					else
					{
						// With no matching procedures, serviceCode stays null, and HtmlText turns
						// null into an empty string, so the row shows a blank code.
						IEntityObjectList<RelProcedureCaseAuthorizationCodeSet> resultSet = relCase.RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet.Find("RelCaseAuthorizationCodeSetUid = {0}",new object[] {relCase.RelCaseAuthorizationCodeSetUid});
						int myCount =resultSet.Count;
						serviceCode = null;
						if(myCount > 0)
						{
							foreach (RelProcedureCaseAuthorizationCodeSet code in resultSet)
							{
								if(serviceCode == null)
								{
									// For example, procedures A1 "Visit" and B2 "Test" give
									// "(A1)Visit;(B2)Test".
									serviceCode = "(" +code.Procedure.Code + ")"+ code.Procedure.ShortDescription;
								}
								else
								{
									// Procedures are joined with ";" as "(code)description".
									serviceCode = serviceCode + ";(" +code.Procedure.Code + ")"+ code.Procedure.ShortDescription;
								}
							}
						}
					}
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Service Code/CodeSet:</b> " +HtmlText(serviceCode) + "</td>");
					if(relCase.RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet != null)
					{
						foreach(RelCaseAuthorizationDxCodeSet dxCodes in relCase.RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet)
						{
							// Each diagnosis shows its ICD-10 code in parentheses, followed by its
							// description.
							content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Associated ICD-10:</b> ("+HtmlText(dxCodes.RelCaseAuthorizationDx.Diagnosis.Code10) + ")"+HtmlText(dxCodes.RelCaseAuthorizationDx.Diagnosis.CodeDescription));
							content.Append("</td></tr>");
						}
					}
					// When the link has no authorization code, only the row and cell are opened,
					// so units and expiration still share one row.
					if(!relCase.IsDBNullValue("AuthorizationCode"))
					{
						content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Authorization Code:</b> " +HtmlText(relCase.AuthorizationCode));
					}
					else
					{
						content.Append("<tr valign='top' class='std'><td>");
					}
					if(!relCase.IsDBNullValue("Units"))
					{
						// Units are written unencoded because they come from the record's numeric
						// value via ToString.
						content.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Units:</b> "+relCase.Units.ToString());
					}
					if(relCase.ExpirationDate != DateTime.MinValue)
					{
						content.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Expiration Date:</b> " +relCase.ExpirationDate.ToShortDateString());
					}
					content.Append("</td></tr>");
				}
				// The notes row appears only when the Notes column holds a value rather than a
				// database null.
				if(!this.CaseAuthorization.IsDBNullValue("Notes"))
				{
					content.Append("<tr valign='top' class='std'><td>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<b>Notes:</b> "+HtmlText(this.CaseAuthorization.Notes));
					content.Append("</td></tr>");					
				}
				content.Append("</td></tr>");			
				content.Append("</table>");
			}
			
			
			return content.ToString();
		}	

		/// <summary>
		/// Convert.ToString turns null into an empty string, and HtmlEncode then escapes markup
		/// characters; for example, "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;".
		/// </summary>
		private static string HtmlText(object value)
		{
			return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
		}

		/// <summary>
		/// Returns null for an empty id or when no visit matches.
		/// </summary>
		public static Visit GetVisit(Guid visitUid, ObjectContext aContext)
		{
			if (visitUid == Guid.Empty)
				return null;
			
			VisitFactory visitFactory = new VisitFactory(aContext);

			// The id is passed as a query parameter, and the first matching visit is returned.
			Visit result = visitFactory.FindFirst("VisitUid = {0}", new Object[]{visitUid});
				
			if (result == null)
				return null;
			
			return result;
		}
		
		/// <summary>
		/// planType is compared with each account insurance's DisplayOrder in the period, and the
		/// first match is returned. For example, 2 finds the secondary plan. A null period or no
		/// match gives null.
		/// </summary>
		public AccountInsurance GetInsurancePlan(AccountPeriod period, int planType)
		{
			AccountInsurance resultSet = null;
			if(period != null)
			{
				resultSet = period.AccountInsuranceAccountPeriod.FindFirst("DisplayOrder = {0}",new object[] {planType});
			}
			return resultSet;
		}
		
		/// <summary>
		/// Creates a child response message that copies urgency, person and authorization details,
		/// and assigns it to one user.
		/// </summary>
		public void GenerateResponseMessage(Guid CreateByUid, Guid AssignToPersonUid)
		{
			// The new message and its parts are created in this object's context, so they are
			// saved with whatever saves that context.
			MessageFactory messageFactory = new MessageFactory(context);
            Message message = messageFactory.CreateObject();

            // The type is set to the authorization message type before the authorization part is
            // created under the new message's id.
            message.MessageTypeUid = SystemGuid.AuthorizationMessageType;
            MessageAuthorizationFactory messageAuthorizationFactory = new MessageAuthorizationFactory(message.Context);
            MessageAuthorization authMessage = messageAuthorizationFactory.CreateObject(message.MessageUid);
            message.MessageUrgencyUid = this.Message.MessageUrgencyUid;
            // The parent link ties the response to this message, and urgency and person are copied
            // from this message's header record.
            message.ParentMessageUid = this.MessageUid;
            message.PersonUid = this.Message.PersonUid;
            // The caller supplies the creator id; nothing here reads the client runtime context.
            message.CreatedByUid = CreateByUid;

			// The case authorization, visit, providers and service site are copied unchanged, so
			// the response renders the same authorization summary.
			message.MessageAuthorizationMessage.CaseAuthorizationUid = this.CaseAuthorizationUid;
			message.MessageAuthorizationMessage.VisitUid = this.VisitUid;
			message.MessageAuthorizationMessage.RenderingProviderUid = this.RenderingProviderUid;
			message.MessageAuthorizationMessage.ReferringProviderUid = this.ReferringProviderUid;
			message.MessageAuthorizationMessage.ServiceSiteUid = this.ServiceSiteUid;
			// A null service date is cleared through SetProperty rather than assigned.
			if(this.ServiceDate == null)
				message.MessageAuthorizationMessage.SetProperty("ServiceDate", null);
			else
				message.MessageAuthorizationMessage.ServiceDate = this.ServiceDate;
		 	// The response subtype marks this child message as a reply to the original
		 	// authorization message.
		 	message.MessageSubTypeUid = SystemGuid.AuthorizationResponseSubType;
		 	message.MessageAuthorizationMessage.Note = "Authorization Response";
		 	MessageUserFactory mf = new MessageUserFactory(message.Context);
			// A single MessageUser row assigns the response to AssignToPersonUid. The method makes
			// no save call.
			MessageUser mu = mf.CreateObject();
		 	mu.MessageUid = message.MessageUid;
		 	mu.UserUid = AssignToPersonUid;
		 }
		
		public override string Note
		{
			get { return base.Note; }
			set
			{
				base.Note = value;

				// Rich text is kept in the note but not copied into the header.
				if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
				{
					return; // rich text format
				}

				// The size limit comes from the parent message type's entity map. For example,
				// with a limit of 255, a 300-character note leaves its first 255 characters in the
				// header.
				EntityMap emap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
				int maxLength = emap.GetPropertyMaxSize("Header");

				if (value != null && value.Length > maxLength)
					this.Message.Header = value.Substring(0, maxLength);
				else
					this.Message.Header = value;
			}
		}
		

		/// <summary>
		/// The authorization part is created under the given message's id. Recognised elements are
		/// mapped onto it, and elements with other names are ignored.
		/// </summary>
		public static MessageAuthorization OrderActionMessage(XmlDocument doc, Message message)
		{
			MessageAuthorizationFactory messageANFactory = new MessageAuthorizationFactory(message.Context);
			MessageAuthorization anMessage = messageANFactory.CreateObject(message.MessageUid);

			foreach (XmlNode node in doc.SelectNodes("//OrderAction/*"))
			{
				// An element with no text node, or whose unescaped text is empty, is skipped, so
				// an empty element never clears a field.
				if (node.SelectSingleNode("./text()") != null)
				{
					string keyvalue = XmlLib.Unescape(XmlLib.ValueOf(node));

					if (string.IsNullOrEmpty(keyvalue))
						continue;
				
					switch (node.Name)
					{
						case "Header":
							anMessage.Note = keyvalue;
							break;
						case "RenderingProviderUid":
							// This and the other id fields throw FormatException on a value that
							// is not a valid Guid, which ends the import after any fields already
							// set.
							anMessage.RenderingProviderUid = new Guid(keyvalue);
							break;
						case "ReferringProviderUid":
							anMessage.ReferringProviderUid = new Guid(keyvalue);
							break;
						case "ServiceSiteUid":
						    anMessage.ServiceSiteUid = new Guid(keyvalue);
							break;
						case "DateToBeCompleted":
							// The date is parsed with the current culture; an unparseable value
							// throws.
							anMessage.ServiceDate = Convert.ToDateTime(keyvalue);
							break;
						case "CaseAuthorizationUid":
							anMessage.CaseAuthorizationUid = new Guid(keyvalue);
							break;
						default: break;
					}
				}
			}

			return anMessage;
		}
		/// <summary>
		/// This is the same type id that GenerateResponseMessage gives to the messages it creates.
		/// </summary>
		public static Guid MessageType = SystemGuid.AuthorizationMessageType;
	}
}
