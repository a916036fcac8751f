/*
 * Turns a set of SQL Server object URNs into one T-SQL script with SMO's Scripter and follows each
 * generated script with a GO line. The options overload sets the target version from DatabaseUtil,
 * schema qualification, IF NOT EXISTS guards, extended properties and optional drops, then calls
 * the main overload. When dependency checking is on, the main overload reorders the URNs by a
 * dependency walk. AddToOrderedUrn expands each view into the view, its indexes and its column
 * extended properties.
 */
using System;
using System.Text;
using System.Collections.Specialized;

using Microsoft.SqlServer.Management.Smo;

namespace DatabaseCommon
{
    public static class ScriptsSmo
    {
        public static StringBuilder ScriptUrn(Server smoServer, UrnCollection urns, bool checkDependencies, bool scriptDrops)
        {
            ScriptingOptions options = new ScriptingOptions();
            options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
            options.ExtendedProperties = true;
            options.SchemaQualify = true;
            options.EnforceScriptingOptions = true;
            options.IncludeIfNotExists = true;
            options.ScriptDrops = scriptDrops;

            return ScriptUrn(smoServer, urns, options, checkDependencies);
        }

        public static void AddToOrderedUrn(Server smoServer, UrnCollection orderedUrn, Microsoft.SqlServer.Management.Sdk.Sfc.Urn urn)
        {
            orderedUrn.Add(urn);
            // Only views are expanded; any other URN is added on its own.
            if (urn.Type == "View")
            {
                View currentView = (View)(smoServer.GetSmoObject(urn));

                // first add all clustered
                foreach (Index idx in currentView.Indexes)
                {
                    // Clustered indexes go first because SQL Server only allows other indexes on a
                    // view once its unique clustered index exists.
                    if (idx.IsClustered)
                    {
                        orderedUrn.Add(idx.Urn);
                    }
                }

                // then add remaining indexes
                foreach (Index idx in currentView.Indexes)
                {
                    if (!idx.IsClustered)
                    {
                        orderedUrn.Add(idx.Urn);
                    }
                }

                // add any field extended properties	
                foreach (Column col in currentView.Columns)
                {
                    foreach (ExtendedProperty ep in col.ExtendedProperties)
                    {
                        orderedUrn.Add(ep.Urn);
                    }
                }
            }
        }

        public static StringBuilder ScriptUrn(Server smoServer, UrnCollection urns, ScriptingOptions scriptingOptions, bool checkDependencies)
        {

            UrnCollection orderedUrn1 = new UrnCollection();
            UrnCollection orderedUrn = null;

            StringBuilder sb = new StringBuilder();
            Scripter scpr = new Scripter(smoServer);
            // A null options argument leaves the Scripter with its default options.
            if (scriptingOptions != null)
            {
                scpr.Options = scriptingOptions;
            }

            // With an empty list or checkDependencies false, orderedUrn stays null and the URNs
            // are scripted in the order given.
            if ((urns.Count > 0) & checkDependencies)
            {
                bool isFunctions = false;
                bool viewSort = false;

                // The kind of the whole batch is judged from its first URN only.
                if ((urns.Count > 0) && (urns[0].Type.ToString() == "UserDefinedFunction"))
                {
                    isFunctions = true;
                }

                if ((urns.Count > 0) && (urns[0].Type.ToString() == "View"))
                {
                    viewSort = true;
                }

                DependencyWalker dpw = new DependencyWalker(smoServer);
                DependencyTree dpt = dpw.DiscoverDependencies(urns, DependencyType.Children);
                // WalkDependencies flattens the tree into an ordered list that can include objects
                // reached through the walk as well as the inputs; the loop below keeps that order
                // but filters it.
                DependencyCollection tab = dpw.WalkDependencies(dpt);

                orderedUrn = new UrnCollection();

                foreach (DependencyCollectionNode urnd in tab)
                {
                    // In a function batch, every view met in the walk is added with its indexes,
                    // even if it was not among the inputs.
                    if (isFunctions && (urnd.Urn.Type.ToString() == "View"))
                    {
                        AddToOrderedUrn(smoServer, orderedUrn, urnd.Urn);
                        orderedUrn1.Add(urnd.Urn);
                    }
                    else
                    {
                        // Other nodes are kept only when they equal an input URN, so extra objects
                        // from the walk are dropped; break stops at the first match.
                        foreach (Microsoft.SqlServer.Management.Sdk.Sfc.Urn uOrg in urns)
                        {
                            if (urnd.Urn == uOrg)
                            {

                                if (viewSort)
                                {
                                    bool skipit = false;
                                    foreach (Microsoft.SqlServer.Management.Sdk.Sfc.Urn u2 in orderedUrn1)
                                    {
                                        if (uOrg == u2)
                                        {
                                            skipit = true;
                                            break;
                                        }
                                    }
                                    if (skipit)
                                    {
                                        break;
                                    }
                                    AddToOrderedUrn(smoServer, orderedUrn, uOrg);
                                    break;
                                }

                                AddToOrderedUrn(smoServer, orderedUrn, uOrg);
                                break;
                            }
                        }
                    }
                }

                // Function and view batches skip this check because expanded views change the
                // count. Example: 5 input tables of which only 4 appear in the walk throws "4 !=
                // 5".
                if (!isFunctions && !viewSort && (orderedUrn.Count != urns.Count))
                {
                    throw new System.ApplicationException("The count between the ordered list and generated list are not the same " + orderedUrn.Count.ToString() + " != " + urns.Count.ToString());
                }
            }

            // Uses the dependency-ordered list when one was built and the caller's list otherwise.
            StringCollection scripts = scpr.Script((orderedUrn == null) ? urns : orderedUrn);
            int count = scripts.Count;
            for (int i = 0; i < count; i++)
            {
                string script = scripts[i];
                sb.AppendLine(script);
                sb.AppendLine("GO");
            }

            return sb;
        }
    }
}
