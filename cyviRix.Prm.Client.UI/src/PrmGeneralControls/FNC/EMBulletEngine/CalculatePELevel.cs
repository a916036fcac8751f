using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.EMBulletEngine;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    /// <summary>
    /// E&amp;M level of the physical exam of a visit, counted from the PE findings that count as
    /// bullets, per body area / organ system of the exam description of the visit's PE template.
    /// Under the 1995 rules the number of areas examined decides the level; otherwise the bullet
    /// counts of the general multi-system exam do.
    /// </summary>
    public class CalculatePELevel : IDisposable
    {
        public enum PELevelOfExam
        {
            None,
            ProblemFocused,
            ExpandedProblemFocused,
            Detailed,
            Comprehensive
        }

        private Visit visit;
        private readonly PEBulletCount bulletCount = new PEBulletCount();

        public CalculatePELevel(Visit visit)
        {
            this.visit = visit;
        }

        /// <summary>Context holding the visit's vital sign entries; the visit's own context when not set.</summary>
        public ObjectContext VitalChildObjectContext { get; set; }

        public Guid EMExaminationDescriptionUid { get; private set; }

        public PELevelOfExam LevelOfExam { get; private set; }

        /// <summary>How many of the three vital signs the exam asks for are recorded, e.g. "2 of 3".</summary>
        public string VitalStatus { get; private set; } = "0 of 3";

        public void CalulateLevelOfExam()
        {
            bulletCount.Clear();
            LevelOfExam = PELevelOfExam.None;
            if (visit == null)
                return;

            ListPETemplate template = visit.PETemplateUid == Guid.Empty ? null : new ListPETemplateFactory(visit.Context).FindObject(visit.PETemplateUid);
            EMExaminationDescriptionUid = template == null ? Guid.Empty : template.EMExaminationDescriptionUid;

            // Each bullet counts once per area, however many findings document it.
            HashSet<Guid> bullets = new HashSet<Guid>();
            List<Guid> areas = new List<Guid>();
            RelEMKeyComponentBulletFactory factory = new RelEMKeyComponentBulletFactory(visit.Context);
            foreach (VisitPE visitPE in visit.VisitPEVisit)
            {
                if (visitPE.IsDeleted || !visitPE.CountAsBullet || visitPE.RelEMKeyComponentBulletUid == Guid.Empty)
                    continue;
                RelEMKeyComponentBullet rel = factory.FindObject(visitPE.RelEMKeyComponentBulletUid);
                if (rel == null || !bullets.Add(rel.RelEMKeyComponentBulletUid))
                    continue;
                if (bulletCount[rel.EMSystemBodyAreaUid] == 0)
                    areas.Add(rel.EMSystemBodyAreaUid);
                bulletCount[rel.EMSystemBodyAreaUid] = bulletCount[rel.EMSystemBodyAreaUid] + 1;
            }

            int vitals = CountVitals();
            VitalStatus = Math.Min(vitals, 3) + " of 3";

            if (EMExaminationDescriptionUid == SystemGuid.EM1995RulesExamination)
            {
                int count = areas.Count;
                LevelOfExam = count >= 8 ? PELevelOfExam.Comprehensive
                    : count >= 5 ? PELevelOfExam.Detailed
                    : count >= 2 ? PELevelOfExam.ExpandedProblemFocused
                    : count == 1 ? PELevelOfExam.ProblemFocused
                    : PELevelOfExam.None;
            }
            else
            {
                int total = areas.Sum(a => bulletCount[a]);
                int areasWithTwo = areas.Count(a => bulletCount[a] >= 2);
                LevelOfExam = areasWithTwo >= 9 ? PELevelOfExam.Comprehensive
                    : areasWithTwo >= 6 || (total >= 12 && areas.Count >= 2) ? PELevelOfExam.Detailed
                    : total >= 6 ? PELevelOfExam.ExpandedProblemFocused
                    : total >= 1 ? PELevelOfExam.ProblemFocused
                    : PELevelOfExam.None;
            }
        }

        /// <summary>Distinct vital sign items recorded for the visit.</summary>
        private int CountVitals()
        {
            ObjectContext context = VitalChildObjectContext ?? visit.Context;
            IEntityObjectList<ObservationValue> values = new ObservationValueFactory(context).Find("VisitUid = {0}", visit.VisitUid);
            return values.Where(v => !v.IsDeleted && v.IsVitals).Select(v => v.ObservationItemUid).Distinct().Count();
        }

        public void Dispose()
        {
            visit = null;
            VitalChildObjectContext = null;
        }
    }
}
