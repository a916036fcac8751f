/*
 * Renumbers the TaskOrderId attribute of Task elements in a task XML file and saves the file back.
 * Each constructor loads RootPath combined with the file name. The public UpdateTaskOrdinals reads
 * folder attributes from the nodes its XPath selects and passes each node that has children to the
 * private overload. That overload numbers the Task children, prints each task's path and whether
 * the file exists, and recurses. Saving uses the same path as loading.
 */
namespace DatabaseCommon
{ 
    using System;
    using System.IO;
    using System.Xml;

    public class NodeWalker
    {
        private XmlDocument xmlInstallDoc;

        private ApplicationSettings apps = ApplicationSettings.appSettings;
        string RootPath = "DBScript";

        /// <summary>
        /// Set by the public UpdateTaskOrdinals and read by the private overload, so they hold the
        /// folders of the last UpgradeNode or InstallationNode seen.
        /// </summary>
        private string ScriptLocation = "";
        private string DataLocation = "";

        private string primaryFile = "MigrationTasks.xml";
        public NodeWalker( NodeWalkerEnum en)
        {
            if (en == NodeWalkerEnum.Installation)
                primaryFile = "InstallationTasks.xml";

            LoadXmlDoc();
        }

        public NodeWalker(string pRootPath, string file)
        {
            RootPath = pRootPath;
            primaryFile = file;
            LoadXmlDoc();
        }

        public NodeWalker(string pRootPath, NodeWalkerEnum en)
        {
            RootPath = pRootPath;
            if (en == NodeWalkerEnum.Installation)
                primaryFile = "InstallationTasks.xml";

            LoadXmlDoc();
        }

        private void LoadXmlDoc()
        {
            xmlInstallDoc = new XmlDocument();
            xmlInstallDoc.Load(Path.Combine(RootPath,primaryFile));
        }

        public void UpdateTaskOrdinals(string xPath)
        {
            XmlNodeList ChildNodes = xmlInstallDoc.SelectNodes(xPath);

            foreach (XmlNode node in ChildNodes)
            {
                if(node.Attributes.Count>0)
                {
                    // Such nodes must carry both ScriptLocation and DataLocation attributes.
                    if (node.Name == "UpgradeNode" || node.Name == "InstallationNode")
                    {
                        ScriptLocation = node.Attributes["ScriptLocation"].Value;
                        DataLocation = node.Attributes["DataLocation"].Value;
                    }
                }
                if (node.HasChildNodes)
                {
                    UpdateTaskOrdinals(node);
                }
            }
            SaveXml();

        }

        private void UpdateTaskOrdinals(XmlNode Node)
        {
            // Resets on each call, so Tasks are numbered per parent: two sibling Tasks get 0 and
            // 1, and Tasks under a nested element restart at 0.
            int TaskId = 0;
            // Walk thru the Childnodes
            foreach (XmlNode node in Node.ChildNodes)
            {
                // Xml element node
                if (node is System.Xml.XmlElement)
                {
                    //Process attributes
                    if (node.Name == "Task")
                    {
                        //Print attributes 
                        if (node.Attributes.Count > 0)
                        {
                            string FileLocation = node.Attributes["Name"].Value;
                            string fileExists = null;

                            // Type bcp or dat, in any letter case, picks the data folder: Type
                            // BCP, DataLocation Data and Name t.bcp give DBScript/Data/t.bcp.
                            if (node.Attributes["Type"].Value.ToLower() == "bcp" || node.Attributes["Type"].Value.ToLower() == "dat")
                                fileExists = RootPath+"/"+DataLocation + "/" + FileLocation;
                            else
                                fileExists = RootPath + "/" + ScriptLocation + "/" + FileLocation;

                            if (TaskId.ToString() != node.Attributes["TaskOrderId"].Value)
                            {
                                node.Attributes["TaskOrderId"].Value = TaskId.ToString();
                            }

                            // The attribute was already updated, so both printed numbers are the
                            // new ordinal.
                            Output.Write("{1}/{0}", node.Attributes["TaskOrderId"].Value, TaskId);
                            Output.Write(" {0}", fileExists);
                            bool exists =System.IO.File.Exists(fileExists);
                            Output.Write("  [{0}]", exists.ToString());
                            Output.WriteLine();
                            
                        }
                        // Counts a Task even when it has no attributes, so it still takes a
                        // number.
                        TaskId++;
                    }
                    
                    // If this Node has child Nodes, process them
                    if (node.HasChildNodes)
                    {
                        UpdateTaskOrdinals(node);
                    }
                }
            }
        }
        private void SaveXml()
        {
            xmlInstallDoc.Save(Path.Combine(RootPath, primaryFile));
        }

    }
}
