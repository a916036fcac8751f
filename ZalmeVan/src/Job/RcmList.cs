/*
 * Reads job settings from RcmList.xml in the current directory. Root attributes supply the run
 * type, the warehouse URL, shared database credentials and parallelism values. Each child node
 * with attributes becomes an RcmListItem naming one database. The file is loaded on the first use
 * of any property, and the item list is built once and cached. A missing or unreadable file yields
 * defaults, empty lists and null settings.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace ZalmeVan.Job
{
    public class RcmList
    {
        public RcmList(ILog logger, ClientEndpoints.Helpers.XTask xTask)
        {
            this.xTask = xTask;
            Logger = logger;
        }

        public Dtos.CollectorRunType CollectorRunType
        {
            get
            {
                var documentElement = Document?.DocumentElement;
                if (documentElement is null)
                    return Dtos.CollectorRunType.CO;
                var runTypeAttribute = documentElement.Attributes["RunType"];
                if (runTypeAttribute is null)
                    return Dtos.CollectorRunType.CO;
                // Matching is exact and case-sensitive: "MD" and "MT" map to their run types, and
                // any other value, a missing attribute or no document gives CO.
                return runTypeAttribute.Value == "MD"
                    ? Dtos.CollectorRunType.MD
                    : runTypeAttribute.Value == "MT"
                        ? Dtos.CollectorRunType.MT
                        : Dtos.CollectorRunType.CO;
            }
        }

        public string WarehouseUrl
        {
            get
            {
                if (Document?.DocumentElement is null)
                    return "";

                return Document.DocumentElement.Attributes["WarehouseUrl"].Value;
            }
        }
        /// <summary>
        /// These settings read as null when the document or the attribute is missing; they are raw
        /// strings left for the caller to parse.
        /// </summary>
        public string DatabaseUserId => Document?.DocumentElement?.Attributes["UserId"]?.Value;
        public string DatabasePassword => Document?.DocumentElement?.Attributes["Password"]?.Value;

        public string MDOP_SITES => Document?.DocumentElement?.Attributes["MDOP_SITES"]?.Value;
        public string MDOP_DATA => Document?.DocumentElement?.Attributes["MDOP_DATA"]?.Value;

        public string DATA_PARTITION_SIZE => Document?.DocumentElement?.Attributes["DATA_PARTITION_SIZE"]?.Value;


        private readonly ILog Logger;
        private readonly ClientEndpoints.Helpers.XTask xTask;
        public bool IsValid => !(Document is null);

        private XmlDocument document;
        /// <summary>
        /// A failed load stores null, so every later access tries the file again and logs again.
        /// </summary>
        private XmlDocument Document => document ?? (document = LoadFromFile());

        List<RcmListItem> ItemList;
        public RcmListItem[] Items
        {
            get
            {
                // The list is built once, and stays cached even when it is empty because the file
                // failed to load.
                if (ItemList is null)
                    ItemList = LoadList(Logger);

                // Each call returns a fresh array copy, so callers cannot change the cached list.
                return ItemList.ToArray();
            }
        }

        List<RcmListItem> LoadList(ILog logger)
        {
            var resultList = new List<RcmListItem>();
            if (Document?.DocumentElement is null)
                return resultList;

            try
            {
                foreach (XmlNode childNode in Document.DocumentElement.ChildNodes)
                {
                    // A "Database" progress node is added for every child node, including text or
                    // comment nodes that yield no item.
                    _ = xTask.CreateChild("Database");
                    // Non-element nodes have null Attributes and are skipped; an element with no
                    // attributes still becomes an item, which RcmListItem then reports as invalid.
                    if (!(childNode.Attributes is null))
                        resultList.Add(new RcmListItem(childNode));
                }

                logger.Debug($"{nameof(RcmList)}:{nameof(LoadList)} Success");
                return resultList;
            }
            catch (Exception exception)
            {
                logger.Debug($"{nameof(RcmList)}:{nameof(LoadList)} Failure", exception);
                // Items parsed before the failure are kept.
                return resultList;
            }
        }
        XmlDocument LoadFromFile()
        {
            try
            {
                var documentFromFile = new XmlDocument();
                // A missing or malformed file throws here and ends in the catch below, which
                // returns null.
                documentFromFile.Load(Path.Combine(Directory.GetCurrentDirectory(), "RcmList.xml"));

                if (!(documentFromFile.DocumentElement is null))
                {
                    Logger.Debug($"{nameof(RcmList)}:{nameof(LoadFromFile)} Success");
                    xTask.SetAttributeValue("LoadedRcmList", true);
                    return documentFromFile;
                }
                else
                {
                    xTask.SetAttributeValue("LoadedRcmList", false);
                    Logger.Debug($"{nameof(RcmList)}:{nameof(LoadFromFile)} - Failure (No Document Elements)");
                    return null;
                }
            }
            catch (Exception exception)
            {
                Logger.Info($"{nameof(RcmList)}:{nameof(LoadFromFile)}  - Exception", exception);
                return null;
            }
        }
    }
}
