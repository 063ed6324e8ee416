/*
 * Base view model for the synchronize pages. It passes the client registry to TpViewModelBase with
 * two null arguments and leaves both initialize hooks empty.
 */
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Synchronize.Core
{
    public class TpSynchronizeViewModelBase : TpViewModelBase
    {

        public TpSynchronizeViewModelBase(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null)
        { }

        public override void Initialize()
        { }

        public override void InitializePage(object extraData)
        { }

    }


}
