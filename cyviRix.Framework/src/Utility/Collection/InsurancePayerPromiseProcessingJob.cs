/*
 * Checks each open insurance payer promise against the payments recorded for it, marks it
 * completed or broken, and leaves messages and superbill notes behind. StartJob creates the entity
 * factories in the instance fields, loads every promise with IsCompleted = 0 and passes each one
 * to evaluatePaid, saving the context after each. evaluatePaid builds one status text per
 * superbill through buildNoteForSuperbillPromise, then uses sendMessage and addAllSuperbillNotes
 * to create Message, MessageNote, MessageCollection, MessageUser and superbill report rows. These
 * helpers only create and change entities; they rely on the fields being set first and on
 * StartJob's SaveChanges to persist them.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Utility;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Text;

namespace cyviRix.Framework.Utility.Collection
{
    public class InsurancePayerPromiseProcessingJob : JobBase
    {
        /// <summary>
        /// Number of whole days between repeat broken messages once a promise is already broken;
        /// see the modulo check in evaluatePaid.
        /// </summary>
        private const int MESSAGE_REPEAT_INTERVAL = 3;
        /// <summary>
        /// The factories are bound to the ObjectContext of the current StartJob run; they are set
        /// before the promise loop and cleared after it, so the private helpers only work during
        /// that loop.
        /// </summary>
        private ViewSuperbillPromisePaymentFactory _viewSuperbillPromisePaymentFactory;
        private SuperbillFactory _superbillFactory;
        private MessageFactory _messageFactory;
        private MessageNoteFactory _messageNoteFactory;
        private MessageCollectionFactory _messageCollectionFactory;
        private MessageUserFactory _messageUserFactory;
        /// <summary>
        /// The %% placeholders are replaced by buildNoteForSuperbillPromise, which joins this line
        /// and MESSAGE_STATUS_TEMPLATE with a newline into one note per superbill.
        /// </summary>
        private const string MESSAGE_REQS_TEMPLATE = "Payment of Amount: %%AMOUNT%% expected from Payer: %%PAYER%% on Superbill: %%SUPERBILL%% by Followup: %%PROMISEDBY%% on Contact: %%PROMISEDON%%.";
        private const string MESSAGE_STATUS_TEMPLATE = "%%STATUS%% Payment of Amount: %%AMOUNTDISTRIBUTION%% distributed and %%AMOUNTADJUSTMENT%% adjusted.";

        public InsurancePayerPromiseProcessingJob()
        {
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("InsurancePayerPromiseProcessingJob", true))
            {
                string[] list = sParams.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                // Initialize factories
                _superbillFactory = new SuperbillFactory(objectContext);
                _viewSuperbillPromisePaymentFactory = new ViewSuperbillPromisePaymentFactory(objectContext);
                _messageFactory = new MessageFactory(objectContext);
                _messageNoteFactory = new MessageNoteFactory(objectContext);
                _messageCollectionFactory = new MessageCollectionFactory(objectContext);
                _messageUserFactory = new MessageUserFactory(objectContext);

                // Query for Open Promises
                IEntityObjectList<InsurancePayerPromise> insurancePayerPromises = new InsurancePayerPromiseFactory(objectContext).Find("IsCompleted={0}", (int)0);

                // Process each promise - determine if it was met
                foreach (InsurancePayerPromise insurancePayerPromise in insurancePayerPromises)
                {
                    evaluatePaid(insurancePayerPromise);
                    // Saving after each promise persists its flag changes and any messages and
                    // notes created for it before the next promise is evaluated.
                    objectContext.SaveChanges();
                }

                // Dispose of factories
                _messageUserFactory = null;
                _messageCollectionFactory = null;
                _messageNoteFactory = null;
                _messageFactory = null;
                _viewSuperbillPromisePaymentFactory = null;
                _superbillFactory = null;
            }
        }

        /// <summary>
        /// Currently, payment and adjustment are self balancing transactions, so those can aggregate together.  In this version, we consider
        /// the payment and adjustment amount equivalent, and only consider the payment received when considering if a promise is met.
        /// </summary>
        /// <param name="insurancePayerPromise"></param>
        private void evaluatePaid(InsurancePayerPromise insurancePayerPromise)
        {
            // Keyed by SuperbillUid; Hashtable.Add throws if two payment rows for this promise
            // share a superbill.
            Hashtable messages = new Hashtable(); //<SUPERBILL UID : STATUS MESSAGE FOR SUPERBILL>
            string message = string.Empty;
            IEntityObjectList<ViewSuperbillPromisePayment> payments = _viewSuperbillPromisePaymentFactory.Find("InsurancePromiseUid={0}", insurancePayerPromise.InsurancePromiseUid);
            // Starts true, so a promise with no payment rows counts as met and is completed with
            // an empty message set.
            bool promiseMet = true;
            string payer = string.Empty;

            // determine if fulfilled
            foreach (ViewSuperbillPromisePayment promisePayment in payments)
            {
                // payer ends up holding the name from the last payment row; each row's own note
                // uses the name read on that row.
                payer = promisePayment.InsurancePayerContact.GetName(true);

                message = buildNoteForSuperbillPromise(promisePayment.PromiseAmount, payer, promisePayment.SuperbillExternalId, promisePayment.PromisedBy.Value, promisePayment.PromiseMade.Value, promisePayment.PaymentAmountDistribution, promisePayment.PaymentAmountAdjustment);
                messages.Add(promisePayment.SuperbillUid, message);

                // Whether the promise is met is decided per row on PaymentAmount alone. A single
                // row below its PromiseAmount makes the whole promise unmet: rows of 100 of 100
                // and 40 of 50 give false.
                if (promisePayment.PaymentAmount < promisePayment.PromiseAmount)
                {
                    promiseMet = false;
                }
            }

            if (promiseMet)
            {
                // A met promise is completed, so the IsCompleted=0 query in StartJob will not pick
                // it up again.
                insurancePayerPromise.IsCompleted = true;
                insurancePayerPromise.IsBroken = false;

                // send message
                sendMessage(insurancePayerPromise.InsurancePromiseUid, messages, true, insurancePayerPromise.PaidMessageRecipientUserUid, insurancePayerPromise.PaidMessageRecipientUserGroupUid);

                // add note to each superbill
                addAllSuperbillNotes(messages, insurancePayerPromise.Notes);
            }
            else
            {
                // only send the unpaid message at a X-day repeat interval
                TimeSpan difference = DateTime.Now.Subtract(insurancePayerPromise.PromisedBy.Value);
                // Nothing is sent on or before the PromisedBy day, because TimeSpan.Days
                // truncates; 30 hours past PromisedBy gives Days = 1.
                if (difference.Days > 0)
                {
                    // if not broken or broken and X-days from the PromisedBy, send another message
                    if (!insurancePayerPromise.IsBroken || (insurancePayerPromise.IsBroken && difference.Days % MESSAGE_REPEAT_INTERVAL == 0))
                    {
                        // The first unmet run past the deadline sends, because the promise is not
                        // yet broken. After that, a broken promise sends again only when Days is a
                        // multiple of 3. With daily runs starting at day 1, messages go out on day
                        // 1, skip day 2, then go out on days 3, 6, 9 and so on.
                        sendMessage(insurancePayerPromise.InsurancePromiseUid, messages, false, insurancePayerPromise.UnpaidMessageRecipientUserUid, insurancePayerPromise.UnpaidMessageRecipientUserGroupUid);

                        if (!insurancePayerPromise.IsBroken)
                        {
                            // Superbill notes are added only once, when the promise first becomes
                            // broken; repeat messages add no notes.
                            insurancePayerPromise.IsBroken = true;
                            addAllSuperbillNotes(messages, insurancePayerPromise.Notes);
                        }
                    }
                }
            }
        }

        private void addAllSuperbillNotes(Hashtable messages, string insurancePromiseNotes)
        {
            string insurancePromiseNote = string.Empty;

            // Promise notes, when present, are placed on a new line after each superbill's status
            // text.
            if (insurancePromiseNotes != string.Empty)
            {
                insurancePromiseNote = (Environment.NewLine + insurancePromiseNotes);
            }

            foreach (DictionaryEntry entry in messages)
            {
                // Keys are the SuperbillUid Guids added in evaluatePaid, so the cast holds.
                addSuperbillNote((Guid)entry.Key, Convert.ToString(entry.Value) + insurancePromiseNote);
            }
        }

        private void addSuperbillNote(Guid superbillUid, string note)
        {
            // A uid with no matching superbill is skipped without error.
            Superbill superbill = _superbillFactory.FindObject(superbillUid);

            if (superbill != null)
            {
                // The note is stored as a report row labeled SB Note, with the text in
                // errorDescription and the status set to reviewed.
                eReportRows exchange = superbill.AddSuperbilleReportRow("SB Note", null);

                if (note == null)
                {
                    note = "";
                }
                else if (note.Length > 2499)
                {
                    // Notes longer than 2499 characters are cut to their first 2499, so a
                    // 3000-character note loses its last 501.
                    note = note.Substring(0, 2499);
                }

                exchange.errorDescription = note;
                exchange.payerName = "";
                exchange.ClaimReportStatusUid = SystemGuid.ClaimReportStatusReviewedUid;
            }
        }

        private void sendMessage(Guid insurancePromiseUid, Hashtable messages, bool satisfied, Guid userUid, Guid userGroupUid)
        {
            // With neither a user nor a group given, no message is created at all.
            if (userUid != Guid.Empty || userGroupUid != Guid.Empty)
            {
                Message message = _messageFactory.CreateObject();
                message.MessageTypeUid = SystemGuid.CollectionMessageMessageType;
                // Type, subtype, urgency and status are the same fixed SystemGuid values whether
                // or not the promise was satisfied.
                message.MessageSubTypeUid = SystemGuid.CollectionStatusExpirationMessageSubType;
                message.MessageUrgencyUid = SystemGuid.RoutineMessageUrgency;
                message.MessageStatusUid = SystemGuid.MessageStatusNew;

                if (satisfied)
                {
                    message.Header = "Insurance Promise Satisfied";
                }
                else
                {
                    message.Header = "Insurance Promise Broken";
                }

                StringBuilder messageBuilder = new StringBuilder();
                string noteText;
                MessageNote note;
                MessageCollection messageCollection;
                MessageUser messageUser;

                // iterate all messages and append together seperated by a divider.
                foreach (DictionaryEntry entry in messages)
                {
                    // The divider goes only between entries, so one superbill gives plain text and
                    // an empty table gives an empty note.
                    if (messageBuilder.Length > 0)
                    {
                        messageBuilder.Append(Environment.NewLine + "----------" + Environment.NewLine);
                    }
                    messageBuilder.Append(Convert.ToString(entry.Value));
                }

                noteText = messageBuilder.ToString();

                note = _messageNoteFactory.CreateObject();
                note.Note = noteText;
                // The note, collection link and recipient all point at the same new Message;
                // nothing here saves them, StartJob's SaveChanges does.
                note.Message = message;

                messageCollection = _messageCollectionFactory.CreateObject();
                messageCollection.InsurancePromiseUid = insurancePromiseUid;
                messageCollection.Message = message;

                messageUser = _messageUserFactory.CreateObject();

                // When both a user and a group are given, only the user is set as recipient.
                if (userUid != Guid.Empty)
                {
                    messageUser.UserUid = userUid;
                }
                else if (userGroupUid != Guid.Empty)
                {
                    messageUser.UserGroupUid = userGroupUid;
                }

                messageUser.Message = message;
            }
        }

        private string buildNoteForSuperbillPromise(decimal amountExpected, string payer, string superbillExternalId, DateTime promisedBy, DateTime promisedOn, decimal amountReceivedDistribution, decimal amountReceivedAdjustment)
        {

            string message = MESSAGE_REQS_TEMPLATE + Environment.NewLine + MESSAGE_STATUS_TEMPLATE;

            // The custom format has no group separator and a literal dollar sign, so 1234.5
            // becomes $1234.50.
            message = message.Replace("%%AMOUNT%%", amountExpected.ToString("$#########0.00"));
            message = message.Replace("%%PAYER%%", payer);
            message = message.Replace("%%SUPERBILL%%", superbillExternalId);
            // ToShortDateString follows the current culture of the job's thread.
            message = message.Replace("%%PROMISEDBY%%", promisedBy.ToShortDateString());
            message = message.Replace("%%PROMISEDON%%", promisedOn.ToShortDateString());
            message = message.Replace("%%AMOUNTDISTRIBUTION%%", amountReceivedDistribution.ToString("$#########0.00"));
            message = message.Replace("%%AMOUNTADJUSTMENT%%", amountReceivedAdjustment.ToString("$#########0.00"));

            // The status text uses distribution plus adjustment, so expected 100 with 60
            // distributed and 40 adjusted reads Sufficient; this text does not decide whether the
            // promise is met.
            if (amountReceivedDistribution + amountReceivedAdjustment >= amountExpected)
            {
                message = message.Replace("%%STATUS%%", "Sufficient");
            }
            else
            {
                message = message.Replace("%%STATUS%%", "Insufficient");
            }

            return message;
        }
    }
}
