// The database's view ViewMessageFilter, written for the data-file store (SQL Server computes the database's view): each message with the names of its type, subtype, urgency, status, people and patient, and to whom it is assigned (the message center's list).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewMessageFilter : StoredProcedure
    {
        public ViewMessageFilter() : base("ViewMessageFilter")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewMessageFilter));
            foreach (Message message in new MessageFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                // Copies every message column whose name also exists in the view table and skips
                // the rest. View columns the message lacks are either set below or stay DBNull,
                // and any name set below overwrites the copied value.
                foreach (DataColumn column in message.Row.Table.Columns)
                    if (rows.Columns.Contains(column.ColumnName))
                        row[column.ColumnName] = message.Row[column];
                // The same PersonUid is read twice: as a Patient for the record number and
                // birthdate, and as a Person for the display name. One lookup can succeed while
                // the other fails.
                Patient patient = Get<Patient>(oc, message.Row["PersonUid"]);
                row["PatientUid"] = message.Row["PersonUid"];
                row["Patient"] = Name<Person>(oc, message.Row["PersonUid"], p => p.FullName);
                row["MedicalRecordNumber"] = (object)patient?.MedicalRecordNumber ?? DBNull.Value;
                // Birthdate is DBNull when no patient is found or the patient's person has a
                // DBNull Birthdate.
                row["Birthdate"] = patient == null || patient.Person.IsDBNullValue("Birthdate") ? DBNull.Value : (object)patient.Person.Birthdate.DateTime;
                row["CreatedBy"] = Name<Person>(oc, message.Row["CreatedByUid"], p => p.FullName);
                row["LastReadBy"] = Name<Person>(oc, message.Row["LastReadByUid"], p => p.FullName);
                row["CompletedBy"] = Name<Person>(oc, message.Row["CompletedByUid"], p => p.FullName);
                row["MessageType"] = Name<ListMessageType>(oc, message.Row["MessageTypeUid"], t => t.Name);
                row["MessageSubType"] = Name<ListMessageSubType>(oc, message.Row["MessageSubTypeUid"], t => t.Name);
                row["MessageStatus"] = Name<ListMessageStatus>(oc, message.Row["MessageStatusUid"], s => s.Name);
                // If the urgency uid finds nothing, its name, color and display order all stay
                // DBNull.
                ListMessageUrgency urgency = Get<ListMessageUrgency>(oc, message.Row["MessageUrgencyUid"]);
                if (urgency != null)
                {
                    row["MessageUrgency"] = urgency.Name;
                    row["MessageUrgencyColor"] = urgency.Color;
                    row["MessageUrgencyDisplayOrder"] = urgency.DisplayOrder;
                }
                // A message counts as completed exactly when its DateCompleted is not DBNull.
                row["IsCompleted"] = !(message.Row["DateCompleted"] is DBNull);
                // Each MessageUser row names a person when its UserGroupUid is DBNull and a user
                // group otherwise. OfType<string> drops the DBNull results of failed lookups. For
                // example, a found user "Ann Lee" plus a group that is not found gives "Ann Lee".
                // A message with no assignees gets an empty string, not DBNull.
                row["AssignedTo"] = string.Join(", ", new MessageUserFactory(oc).Find("MessageUid = {0}", message.MessageUid)
                    .Select(u => u.IsDBNullValue("UserGroupUid") ? Name<Person>(oc, u.Row["UserUid"], p => p.FullName) : Name<ListUserGroup>(oc, u.Row["UserGroupUid"], g => g.Name))
                    .OfType<string>());
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>
        /// Looks up an object only when the value is a boxed Guid other than Guid.Empty. DBNull,
        /// any other type, or an empty Guid returns null without touching the context.
        /// </summary>
        private static T Get<T>(ObjectContext oc, object uid) where T : class
        {
            return uid is Guid key && key != Guid.Empty ? oc.GetObjectFromTable<T>(key) : null;
        }

        /// <summary>
        /// Returns DBNull when Get finds nothing and the selected string otherwise. The object
        /// result can go straight into a DataRow, and the DBNull case lets OfType&lt;string&gt;
        /// filter out misses.
        /// </summary>
        private static object Name<T>(ObjectContext oc, object uid, Func<T, string> name) where T : class
        {
            T found = Get<T>(oc, uid);
            return found == null ? DBNull.Value : (object)name(found);
        }
    }
}
