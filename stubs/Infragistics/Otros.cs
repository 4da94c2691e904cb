// Stand-in for the Infragistics namespaces (Infragistics NetAdvantage for Windows Forms) that the
// program only imports, or uses for one event argument type: toolbars, shared and schedule. Written
// from the program's calls.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>Arguments of a toolbar tool click: the clicked tool's key.</summary>
    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(string pKey) { Key = pKey; }
        public string Key { get; }
    }
}

namespace Infragistics.Shared { internal static class EspacioCompartido { } }
namespace Infragistics.Win.UltraWinSchedule { internal static class EspacioAgenda { } }
