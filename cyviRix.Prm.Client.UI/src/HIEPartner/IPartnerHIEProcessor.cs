/*
 * Runs an HIE partner action for a patient DTO inside an ObjectContext, using a parent form and an
 * appointment status Guid.
 */
using AppService.Core.Models.IntegrationPartners;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.HIEPartner
{
  public interface IPartnerHIEProcessor
  {
    void Process(ObjectContext context, Form parentForm, HIEPatientDto options, Guid appointmentStatusUid);
  }
}
