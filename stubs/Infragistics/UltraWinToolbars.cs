// Stand-in for Infragistics.Win.UltraWinToolbars (commercial, not served): only the members the code uses.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>Stand-in: a tool of a toolbar or menu, known by its key.</summary>
    public class ToolBase
    {
        public ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }

    /// <summary>Stand-in: the tool that was clicked.</summary>
    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    /// <summary>Stand-in: handles a tool click.</summary>
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
