using cyviRix.Prm.Client.Interfaces;
using JsBridge.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    /// <summary>
    /// The batch process pages (summary and details): the batch process the page shows, with the
    /// toolbar and status bar of MobileBatchProcessUtil on the host form while the page is loaded.
    /// </summary>
    public abstract class MobileBatchProcessBase : MobileRoutingBase<MobileBatchProcessUtil.OptionsDto, MobileBatchProcessUtil.BatchProcessDto>
    {
        protected MobileBatchProcessUtil batchProcessUtil;

        protected MobileBatchProcessBase(bool useEditForm) : base(useEditForm)
        {
        }

        /// <summary>Id and name of the batch process; null until the page data arrives.</summary>
        public MobileBatchProcessUtil.BatchProcessDto BatchProcessIdentifier { get; private set; }

        protected override void InitData(MobileBatchProcessUtil.BatchProcessDto data)
        {
            BatchProcessIdentifier = data;
            if (batchProcessUtil != null)
                batchProcessUtil.BatchProcessData = data;
            OnTitleChanged();
        }

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            bool result = base.Init(hostForm, bridge);
            if (batchProcessUtil == null)
            {
                batchProcessUtil = new MobileBatchProcessUtil(hostForm, bridge) { BatchProcessData = BatchProcessIdentifier };
                batchProcessUtil.TitleChanged += (sender, e) => OnTitleChanged();
                if (BatchProcessIdentifier != null)
                    batchProcessUtil.Init();
            }
            return result;
        }

        protected override void AddBridgeEventListeners()
        {
        }

        public override void Load()
        {
            base.Load();
            batchProcessUtil?.Load();
        }

        public override void Unload()
        {
            batchProcessUtil?.Unload();
            base.Unload();
        }

        public override void Dispose()
        {
            batchProcessUtil?.Dispose();
            batchProcessUtil = null;
            base.Dispose();
        }
    }
}
