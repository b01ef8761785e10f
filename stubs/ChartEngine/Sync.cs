// Stand-in for the chart engine: holds state only; no drawing, layout or hit testing.
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class SyncLink
    {
    }

    /// <summary>
    /// Hands out one shared link per channel name.
    /// </summary>
    internal class SyncLinkManager
    {
        private static readonly SyncLinkManager instance = new SyncLinkManager();
        private readonly Dictionary<string, SyncLink> links = new Dictionary<string, SyncLink>();

        public static SyncLinkManager Instance()
        {
            return instance;
        }

        public SyncLink GetLink(string channel)
        {
            SyncLink link;
            if (!this.links.TryGetValue(channel, out link))
                this.links[channel] = link = new SyncLink();
            return link;
        }

        public void ReleaseLink(SyncLink link)
        {
        }
    }

    internal class SyncSettings
    {
        public bool SynchronizeHorizontally { get; set; } = true;
        public bool SynchronizeVertically { get; set; } = true;
    }
}
