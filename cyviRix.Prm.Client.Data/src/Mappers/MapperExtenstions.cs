/*
 * Fills a CCDto's diagnosis codes, description, system and symptom names and relation uid from a
 * matching ViewFindCCSymptom row, either awaited or blocking, and runs a configured AutoMapper map
 * inside a task. Both lookups build the same fetch specification and copy the same six fields,
 * differing only in how the row is fetched.
 */
using System.Threading.Tasks;
using AutoMapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using AppService.Core.Models.Lists;

namespace cyviRix.Prm.Client.Data.Mappers
{
    public static class MapperExtenstions
    {
        public static async void GetCCSymptomAsync(this CCDto cc, ObjectContext objectContext)
        {
            var fs = new FetchSpecification(typeof(ViewFindCCSymptom));
            // A KDB_MFU or empty system uid matches on symptom uid alone; otherwise both uids must
            // match.
            if (cc.CCSystemUid == SystemGuid.KDB_MFU || cc.CCSystemUid == System.Guid.Empty)
            {
                fs.Qualifier = Qualifier.Format("CCSymptomUid={0}", cc.CCSymptomUid);
            }
            else
            {
                fs.Qualifier = Qualifier.Format("CCSystemUid={0} AND CCSymptomUid={1}", cc.CCSystemUid, cc.CCSymptomUid);
            }
            // Only one row is fetched, so with several matches the first returned is used.
            fs.FetchLimit = 1;
            // The cast reaches the awaited fetch; the copying below runs after it completes.
            var symptom = await ((IObjectContextAsync)objectContext).GetObjectAsync<ViewFindCCSymptom>(fs);
            cc.DiagnosisCode9 = symptom.DiagnosisCode9;
            cc.DiagnosisCode10 = symptom.DiagnosisCode10;
            cc.DiagnosisDescription = symptom.DiagnosisDescription;
            cc.SystemName = symptom.EffectiveSystemName;
            cc.SymptomName = symptom.EffectiveName;
            cc.RelCCSystemSymptomUid = symptom.RelCCSystemSymptomUid;
        }

        public static void GetCCSymptom(this CCDto cc, ObjectContext objectContext)
        {
            var fs = new FetchSpecification(typeof(ViewFindCCSymptom));
            if (cc.CCSystemUid == SystemGuid.KDB_MFU || cc.CCSystemUid == System.Guid.Empty)
            {
                fs.Qualifier = Qualifier.Format("CCSymptomUid={0}", cc.CCSymptomUid);
            }
            else
            {
                fs.Qualifier = Qualifier.Format("CCSystemUid={0} AND CCSymptomUid={1}", cc.CCSystemUid, cc.CCSymptomUid);
            }
            fs.FetchLimit = 1;
            // Same query as the async form, fetched on the calling thread.
            var symptom = objectContext.GetObject<ViewFindCCSymptom>(fs);
            cc.DiagnosisCode9 = symptom.DiagnosisCode9;
            cc.DiagnosisCode10 = symptom.DiagnosisCode10;
            cc.DiagnosisDescription = symptom.DiagnosisDescription;
            cc.SystemName = symptom.EffectiveSystemName;
            cc.SymptomName = symptom.EffectiveName;
            cc.RelCCSystemSymptomUid = symptom.RelCCSystemSymptomUid;
        }

        public static Task<TDestination> MapAsync<TSource, TDestination>(TSource source, TDestination destination)
        {
            // Task.Run runs the map on a thread-pool thread, writing into destination.
            return Task.Run(() => AutoMapperConfigure.Mapper.Map<TSource, TDestination>(source, destination));
        }
    }
}
