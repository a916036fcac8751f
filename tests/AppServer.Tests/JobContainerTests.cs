/*
 * Checks that each concrete job class found in the framework assemblies beside the test binaries
 * can be built the way the job engine builds it. JobClasses loads every matching assembly and
 * yields its job types. The test then builds each one in one of two ways. If its JobFactory
 * attribute names DependencyInjectionJobFactory, it comes from the job composition root. Otherwise
 * it is made through its constructor. The test collects each failure instead of stopping at the
 * first. The job root is made from the host's root and database, so both stay open while the jobs
 * are built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.JobEngine.Jobs;
using Xunit;

namespace AppServer.Tests
{
    /// <summary>
    /// Every job class of the app server's assemblies, built as the job engine builds it: a JobFactory job from the
    /// job container of the app server's composition root (DependencyInjectionJobFactory), a JobBase job by itself.
    /// </summary>
    public class JobContainerTests
    {
        [Fact]
        public void Every_job_class_of_the_app_server_is_built_from_the_job_container()
        {
            using (var host = new JobEngineHost())
            using (ICompositionRoot jobRoot = host.Root.GetInstance<ICompositionRootFactory>().CreateJobCompositionRoot(host.Db))
            {
                // Failures are gathered so that one run reports every job class that can't be
                // built, not only the first.
                var failures = new List<string>();
                List<Type> jobs = JobClasses().ToList();
                foreach (Type job in jobs)
                {
                    try
                    {
                        var factory = (JobFactoryAttribute)Attribute.GetCustomAttribute(job, typeof(JobFactoryAttribute));
                        // A class without the attribute has a null factory, and one naming another
                        // factory type fails the comparison; both fall to Activator, whose true
                        // argument also accepts a non-public parameterless constructor.
                        object built = factory?.FactoryType == typeof(DependencyInjectionJobFactory) ? jobRoot.GetInstance(job) : Activator.CreateInstance(job, true);
                        Assert.NotNull(built);
                    }
                    catch (Exception ex)
                    {
                        // Only the first line of the exception message is kept, so a multi-line
                        // container message stays one short entry.
                        failures.Add(job.FullName + ": " + ex.GetType().Name + " " + ex.Message.Split('\n')[0]);
                    }
                }
                // Without this count check, a scan that found no classes would pass the
                // empty-failures check with nothing tested.
                Assert.True(jobs.Count > 100, jobs.Count + " job classes found");
                Assert.Empty(failures);
            }
        }

        private static IEnumerable<Type> JobClasses()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(bin, "cyviRix.Framework*.dll"))
            {
                Type[] types;
                // When some types of an assembly can't load, the loadable ones still come through
                // the exception's Types array, whose failed entries are null.
                try { types = Assembly.Load(AssemblyName.GetAssemblyName(file)).GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                // Abstract classes and open generic definitions are skipped because neither can be
                // instantiated.
                foreach (Type t in types.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition))
                    if (typeof(JobBase).IsAssignableFrom(t) || Attribute.GetCustomAttribute(t, typeof(JobFactoryAttribute)) != null)
                        yield return t;
            }
        }
    }
}
