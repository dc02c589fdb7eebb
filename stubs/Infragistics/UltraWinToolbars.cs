// Stand-in for Infragistics.Win.UltraWinToolbars (commercial, not served): only the members the code uses, on a
// plain Windows Forms ToolStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>Stand-in: the toolbar of a form; each root tool is a button on one ToolStrip.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip();
        private Control dockWithinContainer;

        public UltraToolbarsManager()
        {
            MenuSettings = new MenuSettings();
            ToolbarSettings = new ToolbarSettings();
            Tools = new RootToolsCollection(this);
        }

        public UltraToolbarsManager(IContainer container_)
            : this()
        {
            container_.Add(this);
        }

        public MenuSettings MenuSettings { get; private set; }
        public ToolbarSettings ToolbarSettings { get; private set; }
        public RootToolsCollection Tools { get; private set; }

        /// <summary>The control whose top edge holds the toolbar.</summary>
        public Control DockWithinContainer
        {
            get { return dockWithinContainer; }
            set
            {
                dockWithinContainer = value;
                strip.Dock = DockStyle.Top;
                value.Controls.Add(strip);
            }
        }

        public event ToolClickEventHandler ToolClick;

        public void BeginInit()
        {
            strip.SuspendLayout();
        }

        public void EndInit()
        {
            strip.ShowItemToolTips = ToolbarSettings.ShowToolTips != DefaultableBoolean.False;
            strip.ResumeLayout();
        }

        internal void AddButton(ToolBase tool_)
        {
            ToolStripButton button = new ToolStripButton(tool_.Key);
            tool_.SharedProps.Button = button;
            button.Click += delegate
            {
                ToolClickEventHandler handler = ToolClick;
                if (handler != null)
                {
                    handler(this, new ToolClickEventArgs(tool_));
                }
            };
            strip.Items.Add(button);
        }

        protected override void Dispose(bool disposing_)
        {
            if (disposing_)
            {
                strip.Dispose();
            }
            base.Dispose(disposing_);
        }
    }

    /// <summary>Stand-in: menu settings (design-time flag only).</summary>
    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>Stand-in: toolbar settings.</summary>
    public class ToolbarSettings
    {
        public bool ForceSerialization { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
    }

    /// <summary>Stand-in: the root tools, by key.</summary>
    public class RootToolsCollection
    {
        private readonly UltraToolbarsManager manager;
        private readonly Dictionary<string, ToolBase> tools = new Dictionary<string, ToolBase>();

        internal RootToolsCollection(UltraToolbarsManager manager_)
        {
            manager = manager_;
        }

        public ToolBase this[string key_]
        {
            get { return tools[key_]; }
        }

        public void Add(ToolBase tool_)
        {
            tools.Add(tool_.Key, tool_);
            // Here every root tool becomes a button on the single strip, whereas in Infragistics
            // the root Tools collection only defines tools, and a tool appears on a toolbar only
            // after an instance is added to that toolbar's own Tools.
            manager.AddButton(tool_);
        }
    }

    /// <summary>Stand-in: a tool identified by its key.</summary>
    public abstract class ToolBase
    {
        protected ToolBase(string key_)
        {
            Key = key_;
            SharedProps = new SharedProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedProps { get; private set; }
    }

    /// <summary>Stand-in: a push button tool.</summary>
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key_)
            : base(key_)
        {
        }
    }

    /// <summary>Stand-in: the shown properties of a tool, applied to its button.</summary>
    public class SharedProps
    {
        private ToolStripButton button;
        private string caption;
        private string toolTipText;
        private bool visible = true;

        internal ToolStripButton Button
        {
            set
            {
                button = value;
                Caption = caption ?? value.Text;
                ToolTipText = toolTipText;
                Visible = visible;
            }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (button != null) button.Text = value; }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; if (button != null) button.ToolTipText = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (button != null) button.Visible = value; }
        }
    }

    /// <summary>Stand-in: arguments naming a tool.</summary>
    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool_)
        {
            Tool = tool_;
        }

        public ToolBase Tool { get; private set; }
    }

    /// <summary>Stand-in: arguments of ToolClick.</summary>
    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool_)
            : base(tool_)
        {
        }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
