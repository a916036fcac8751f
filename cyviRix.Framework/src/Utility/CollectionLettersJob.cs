/*
 * Generates collection letters for responsible parties whose current collection status level names
 * an entering letter model, and records a collection history row for each letter. StartJob reads
 * an optional as-of date from the XML parameters, defaulting to today, and fetches the qualifying
 * parties through a named query keyed by that date. For each party it calls
 * GenerateTemplateOnServer with one account and one model, then saves a history entry through a
 * second object context. Per-party failures are gathered into a message that marks the job failed
 * at the end; any other exception is logged at debug level and rethrown.
 */
using cyviRix.JobEngine.Jobs;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.IO;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Util;
using System.Text;


namespace cyviRix.Framework.Utility {
    /// <summary>
    /// This starts the Collection letter process
    /// </summary>
    public class CollectionLettersJob : JobBase {

        /// <summary>
        /// start the process to create letters for all patients that meet the criteria
        /// </summary>
        /// <param name="eo"></param>
        /// <param name="dbContext"></param>
        /// <param name="sParams"></param>
        public override void StartJob(cyviRix.Prm.BusinessObject.JobHistory eo, cyviRix.Framework.Interfaces.IDBContext dbContext, string sParams) {
            try {

                // read the job properties for params and set up local vars
                XmlNode node = GetXmlNodes(sParams);

                // The folder is the ApplicationData special folder joined with the executing
                // assembly's name; here it is only created and logged.
                string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), Assembly.GetExecutingAssembly().GetName().Name.ToString());

                string statusDate = GetControlValue(node, "enteredStatusDateBox");
                NeoDate asOfDate = NeoDate.Today;
                // An unparsable date is swallowed and asOfDate keeps today's value; the exception
                // details reach the log only when debug logging is on.
                try {
                    if (statusDate != null && statusDate.Length > 0) {
                        asOfDate = new NeoDate(DateTime.Parse(statusDate));
                    }
                } catch (System.Exception exc) {
                    if (logger.IsDebugEnabled) {
                        logger.Debug("Attempting to parse date parameter--defaulting to empty date");
                        logger.Debug(exc.Message);
                        logger.Debug(exc.StackTrace);
                    }
                }
                // CreateDirectory runs only when the folder is missing, so repeated runs reuse the
                // same folder.
                if (path.Length > 0 && !Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                }

                if (logger.IsDebugEnabled) {
                    logger.Debug("Collection Letter parameters:");
                    logger.Debug("path: " + path);
                    logger.Debug("date: " + asOfDate.ToString());
                }


                // retrieve all people that have a collections model letter assigned for their status
                StringBuilder sb = new StringBuilder();

                // This context is used only to read the qualifying parties; history rows are
                // written through the separate context opened below.
                using (ObjectContext auditContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null)) {




                    // Both lists are reused for every party and cleared at the top of each
                    // iteration, so CreateDocuments always receives exactly one account and one
                    // model.
                    List<Guid> models = new List<Guid>();
                    List<Guid> accounts = new List<Guid>();

                    // for each person, generate the collection letter and log the datetime in the collection history


                    // retrieve the account that are enabled in collections and have the status level enabled for a collections letter
                    AccountResponsiblePartyFactory arpFactory = new AccountResponsiblePartyFactory(auditContext);

                    // The named query receives the as-of date as its @AsOfDate parameter and
                    // decides which parties qualify for a letter.
                    IEntityObjectList<AccountResponsibleParty> letterList = arpFactory.FetchEntityList("LoadAccountResponsibleForLetters", "@AsOfDate", asOfDate);


                    using (ObjectContext objectContext = dbContext.GetObjectContext("CollectionLettersJob", true, null)) {
                        CollectionHistoryFactory historyFactory = new CollectionHistoryFactory(objectContext);

                        // if no accounts needs a letter, exit
                        if (letterList.Count == 0) {
                            if (logger.IsDebugEnabled) {
                                logger.Debug("Collection Letter Job found nothing to do.");
                            }
                            return;
                        }

                        int total = 0;


                        // for each account, lookup the letter/model needed 
                        foreach (AccountResponsibleParty arp in letterList) {
                            try {
                                // have to do it this way, because there may be more than one account
                                accounts.Clear();
                                models.Clear();
                                accounts.Add(arp.AccountResponsiblePartyUid);

                                // for each model, call the CreateDocuments for the model and the list of ARP's (accounts)
                                if (arp.CollectionStatusLevel != null) {
                                    CollectionStatusLevel level = arp.CollectionStatusLevel;
                                    // An empty model Guid means the level has no letter; such
                                    // parties are skipped without counting them or reporting an
                                    // error.
                                    if (level.EnteringLetterModelUid != System.Guid.Empty) {
                                        models.Add(level.EnteringLetterModelUid);
                                        // CreateDocuments
                                        using (GenerateTemplateOnServer serverDocument = new GenerateTemplateOnServer()) {
                                            // The letter is created before the history row, so if
                                            // CreateDocuments throws, no history is saved and the
                                            // party is listed in the error text instead.
                                            serverDocument.CreateDocuments(accounts, models, null, dbContext);
                                        }

                                        if (logger.IsDebugEnabled) {
                                            logger.Debug("Collection Letter created for: " + arp.AccountResponsiblePartyUid.ToString());
                                        }
                                        // log the datetime in the collection history

                                        CollectionHistory history = historyFactory.CreateObject();
                                        history.AccountResponsiblePartyUid = arp.AccountResponsiblePartyUid;
                                        history.CreatedDateTime = DateTime.Now;
                                        history.InitialCollectionStatusLevelUid = level.CollectionStatusLevelUid;
                                        history.InitialCollectionStatusUid = arp.CollectionStatusUid;
                                        history.NewCollectionStatusLevelUid = level.CollectionStatusLevelUid;
                                        history.NewCollectionStatusUid = arp.CollectionStatusUid;
                                        history.Reason = "Collection Letter created for status: " + arp.CollectionStatus.Name;
                                        history.Notes = "";
                                        // Saving after each party commits each letter's history
                                        // before the next party is tried, so a later failure does
                                        // not lose earlier entries.
                                        objectContext.SaveChanges();
                                        total++;
                                    }
                                }

                            } catch (Exception exc) {
                                // A blank line separates each error entry from the previous one;
                                // the first entry gets no leading blank.
                                if (sb.Length > 0) {
                                    sb.AppendLine();
                                }

                                sb.AppendFormat("Cannot generate letter for {0} because of {1}", arp.Person.FullName, exc.Message).AppendLine();
                            }
                        }
                        if (logger.IsDebugEnabled) {
                            logger.Debug("Collection Letter Processing is complete.");
                        }

                        // Status is set only on the error path. For example, with three parties
                        // and one failing, JobInfo reads "Created 2 letters." followed by that
                        // patient's error line, and Status becomes 1.
                        if (sb.Length == 0) {
                            eo.JobInfo = string.Format("Created {0} letters.", total);
                        } else {
                            eo.Status = 1;
                            eo.JobInfo = string.Format("Created {0} letters.\r\nThe following patients has errors:\r\n{1}", total, sb.ToString());
                        }

                        historyFactory = null;
                    }
                }

            } catch (Exception exception) {
                if (logger.IsDebugEnabled) {
                    logger.Debug(exception.Message);
                    logger.Debug(exception.StackTrace);
                }
                // The bare throw rethrows the original exception with its stack trace, so the job
                // engine sees the failure after it has been logged.
                throw;
            }
        }

        /// <summary>
        /// Splits on ';' and builds a Guid from each piece; any malformed piece, including the
        /// empty one left by a trailing ';', makes new Guid throw. For example, "g1;g2" yields two
        /// Guids.
        /// </summary>
        List<Guid> ParseGuidString(string guidString) {
            List<Guid> newGuids = new List<Guid>();
            string[] guids = guidString.Split(';');
            foreach (string s in guids) {
                newGuids.Add(new Guid(s));
            }
            return newGuids;
        }

    }
}
