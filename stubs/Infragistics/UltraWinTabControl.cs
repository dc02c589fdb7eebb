// Stand-in for Infragistics.Win.UltraWinTabControl (commercial, not served): a tab control whose tabs are
// objects (UltraTab) that can be hidden and disabled, built on plain Windows Forms controls: a strip of
// buttons above the selected page. Only the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>Stand-in: data of the SelectedTabChanged event.</summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab_, UltraTab tab_)
        {
            PreviousSelectedTab = previousSelectedTab_;
            Tab = tab_;
        }

        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>Stand-in: one tab; its page is the UltraTabPageControl set in TabPage.</summary>
    public class UltraTab
    {
        private string text = string.Empty;
        private bool visible = true;
        private bool enabled = true;
        private UltraTabPageControl tabPage;
        internal UltraTabControl Owner;
        internal readonly RadioButton Header = new RadioButton();

        public UltraTab()
        {
            Header.Appearance = System.Windows.Forms.Appearance.Button;
            Header.AutoSize = true;
            Header.TextAlign = ContentAlignment.MiddleCenter;
            Header.Click += delegate { if (Owner != null) Owner.SelectedTab = this; };
        }

        /// <summary>
        /// Only stored here: the selected tab's header is just checked and made bold, whereas
        /// Infragistics draws the active tab with this appearance.
        /// </summary>
        public Appearance ActiveAppearance { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Header.Text = text; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Owner != null) Owner.OnTabChanged(this); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Header.Enabled = value;
                if (tabPage != null) tabPage.Enabled = value;
            }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (value != null)
                {
                    value.Tab = this;
                    value.Enabled = enabled;
                }
                if (Owner != null) Owner.OnTabChanged(this);
            }
        }

        /// <summary>Position in the owning control's Tabs (-1 before it is added).</summary>
        public int Index
        {
            get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); }
        }
    }

    /// <summary>Stand-in: the page of one tab.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Stand-in: the tabs of an UltraTabControl, in order.</summary>
    public class UltraTabsCollection : IEnumerable
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner_)
        {
            owner = owner_;
        }

        public int Count { get { return tabs.Count; } }

        public UltraTab this[int index_] { get { return tabs[index_]; } }

        public int IndexOf(UltraTab tab_) { return tabs.IndexOf(tab_); }

        public void Add(UltraTab tab_) { AddRange(new UltraTab[] { tab_ }); }

        public void AddRange(UltraTab[] tabs_)
        {
            foreach (UltraTab tab in tabs_)
            {
                tabs.Add(tab);
                tab.Owner = owner;
                owner.OnTabAdded(tab);
            }
        }

        public IEnumerator GetEnumerator() { return tabs.GetEnumerator(); }
    }

    /// <summary>Stand-in: a tab control. The pages are its child controls; the one of the selected tab fills the area under the strip of tab buttons.</summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel();
        private readonly UltraTabsCollection tabs;
        private readonly Margins tabPageMargins = new Margins();
        private UltraTab selectedTab;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            strip.AutoSize = true;
            strip.WrapContents = true;
            strip.Margin = Padding.Empty;
            Controls.Add(strip);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabsCollection Tabs { get { return tabs; } }
        public Margins TabPageMargins { get { return tabPageMargins; } }
        /// <summary>
        /// TabPadding, UseAppStyling and TabPageMargins are only kept and the layout never reads
        /// them, whereas Infragistics uses them to pad the tab headers, apply styling and inset the
        /// page area.
        /// </summary>
        public Size TabPadding { get; set; }
        public bool UseAppStyling { get; set; }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab) return;
                UltraTab previous = selectedTab;
                selectedTab = value;
                foreach (UltraTab tab in tabs)
                {
                    tab.Header.Checked = tab == value;
                    tab.Header.Font = new Font(Font, tab == value ? FontStyle.Bold : FontStyle.Regular);
                }
                PerformLayout();
                SelectedTabChangedEventHandler handler = SelectedTabChanged;
                if (handler != null) handler(this, new SelectedTabChangedEventArgs(previous, value));
            }
        }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so every property set takes effect at once
        /// and nothing is batched between the two calls as ISupportInitialize intends.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        internal void OnTabAdded(UltraTab tab_)
        {
            tab_.Header.Text = tab_.Text;
            strip.Controls.Add(tab_.Header);
            OnTabChanged(tab_);
        }

        internal void OnTabChanged(UltraTab tab_)
        {
            tab_.Header.Visible = tab_.Visible;
            if (tab_.TabPage != null && tab_.TabPage.Parent != this) Controls.Add(tab_.TabPage);
            if (selectedTab == null || !selectedTab.Visible)
            {
                UltraTab first = null;
                foreach (UltraTab tab in tabs)
                {
                    if (tab.Visible) { first = tab; break; }
                }
                SelectedTab = first;
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            strip.MaximumSize = new Size(Width, 0);
            strip.Bounds = new Rectangle(0, 0, Width, strip.PreferredSize.Height);
            Rectangle area = new Rectangle(0, strip.Height, Width, Math.Max(0, Height - strip.Height));
            foreach (Control control in Controls)
            {
                UltraTabPageControl page = control as UltraTabPageControl;
                if (page == null) continue;
                bool shown = selectedTab != null && selectedTab.TabPage == page;
                if (shown) page.Bounds = area;
                page.Visible = shown;
            }
        }
    }
}
