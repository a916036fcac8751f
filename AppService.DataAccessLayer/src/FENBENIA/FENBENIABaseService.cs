using System;
using System.Globalization;
using System.Linq;
using AppService.Core.Models.FENBENIA;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace AppService.DataAccessLayer.FENBENIA
{
    /// <summary>
    /// The unit of ElementTimeFrame in the FENBENIA data-sync requests.
    /// </summary>
    public enum ElementTimeFrameObject
    {
        Day,
        Week,
        Month,
        Year
    }

    /// <summary>
    /// What the FENBENIA services share: the TransmissionData log of each message and the field helpers of the imports.
    /// </summary>
    public abstract class FENBENIABaseService
    {
        /// <summary>
        /// Writes one TransmissionData row for a message and saves it. With an error, pending changes are rolled back
        /// first, so a failed message stores only its log row.
        /// </summary>
        public void LogToTransmissionData(ObjectContext objectContext, string messageId, string description, string rawMessage, string error = null)
        {
            if (objectContext.HasChanges && !string.IsNullOrEmpty(error))
                objectContext.RejectChanges();

            var post = new TransmissionDataFactory(objectContext).CreateObject();
            post.TransmissionType = "FENBENIA";
            post.RequestId = messageId;
            post.RawMessage = rawMessage;
            post.MessageProcessed = true;
            post.Description = description;
            if (!string.IsNullOrEmpty(error))
            {
                post.IsError = true;
                post.LastError = error;
            }
            objectContext.SaveChangesWithAudit("FENBENIA", "Objects updated by FENBENIA ");
        }

        public static bool IsAccountResponsiblePartyPerson(AccountResponsibleParty accountResponsibleParty)
        {
            return accountResponsibleParty.PersonUid != Guid.Empty;
        }

        /// <summary>Keeps the digits of a social security number.</summary>
        public static void CleanSSN(ref string ssn)
        {
            if (ssn != null)
                ssn = new string(ssn.Where(char.IsDigit).ToArray());
        }

        /// <summary>Turns a birth date into yyyy-MM-dd; a text that is no date becomes null.</summary>
        public static void CleanBirthDate(ref string dob)
        {
            if (string.IsNullOrWhiteSpace(dob) || !DateTime.TryParse(dob, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            {
                dob = null;
                return;
            }
            dob = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>Sets a column of the entity's row; null clears it. An unchanged value is left alone unless isDirty.</summary>
        public static void SetField(IEntityObject entity, string fieldName, object value, bool isDirty = false)
        {
            var newValue = value ?? DBNull.Value;
            if (!isDirty && Equals(entity.Row[fieldName], newValue))
                return;
            entity.Row[fieldName] = newValue;
        }

        /// <summary>Copies a message address into the entity's address property of that name.</summary>
        public static void SetAddressField(ObjectContext objectContext, IEntityObject entity, string propertyName, FENBENIAAddress address)
        {
            var target = (Address)entity.GetType().GetProperty(propertyName).GetValue(entity);
            target.Address1 = address?.Address1;
            target.Address2 = address?.Address2;
            target.City = address?.City;
            target.State = address?.State;
            target.Zip = address?.Zip;
        }

        /// <summary>
        /// Finds a list item by its ANSI code (where the list has one), else, when matchName is set, by its name.
        /// </summary>
        public static IEntityObject FindListItem(string value, ObjectFactory factory, bool matchName)
        {
            IEntityObject item = null;
            if (factory.EntityMap.Columns.Contains("ANSICode"))
                item = factory.FindFirst("ANSICode = {0}", value);
            if (item == null && matchName)
                item = factory.FindFirst("Name = {0}", value);
            return item;
        }
    }
}
