// Stand-in for the UI control library's dock manager (Infragistics.Win.UltraWinDock): the panes of a tab group
// become the pages of a TabControl, captioned with the panes' texts; any other pane fills its docking area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }

    public enum ChildPaneStyle { Default, TabGroup }

    public enum Location { Above, Below }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored in this stub, unlike Infragistics, where they set the
        /// edge the area docks to and identify the pane.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }

        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<WindowDockingArea> DockingAreas = new List<WindowDockingArea>();
        private readonly List<KeyValuePair<TabControl, DockAreaPane>> tabGroups = new List<KeyValuePair<TabControl, DockAreaPane>>();

        public UltraDockManager() { }

        public UltraDockManager(IContainer container) { container?.Add(this); }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        /// <summary>
        /// ShowCloseButton is only stored, and no pane shows a close button here, unlike
        /// Infragistics, which shows or hides the panes' close buttons by it.
        /// </summary>
        public bool ShowCloseButton { get; set; }
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        /// <summary>The pane of the selected tab, or the first pane where there is no tab group.</summary>
        public DockableControlPane ActivePane
        {
            get
            {
                foreach (var group in tabGroups)
                {
                    int index = group.Key.SelectedIndex;
                    if (index >= 0) return group.Value.Panes.OfType<DockableControlPane>().ElementAt(index);
                }
                return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault();
            }
        }

        public void BeginInit() { tabGroups.Clear(); }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                var panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null).ToList();
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup)
                {
                    panes.ForEach(p => p.Control.Dock = DockStyle.Fill);
                    continue;
                }
                var tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabs" };
                if (DefaultGroupSettings.TabLocation == Location.Below) tabs.Alignment = TabAlignment.Bottom;
                foreach (DockableControlPane pane in panes)
                {
                    var page = new TabPage(pane.Text ?? pane.Key) { Name = pane.Key };
                    pane.Control.Dock = DockStyle.Fill;
                    page.Controls.Add(pane.Control);
                    tabs.TabPages.Add(page);
                }
                Control host = DockingAreas.FirstOrDefault() ?? HostControl;
                foreach (Control emptied in host.Controls.OfType<DockableWindow>().ToList()) host.Controls.Remove(emptied);
                host.Controls.Add(tabs);
                tabGroups.Add(new KeyValuePair<TabControl, DockAreaPane>(tabs, area));
            }
        }
    }

    /// <summary>The area the dock manager lays its panes in: it fills the room its host leaves.</summary>
    public class WindowDockingArea : Panel
    {
        private UltraDockManager owner;

        /// <summary>
        /// Any Dock value set becomes Fill here, unlike Infragistics, where a docking area keeps
        /// the edge it is given.
        /// </summary>
        public override DockStyle Dock { get { return base.Dock; } set { base.Dock = DockStyle.Fill; } }

        public UltraDockManager Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                owner.DockingAreas.Add(this);
            }
        }
    }

    public class DockableWindow : Panel
    {
        public DockableWindow() { Dock = DockStyle.Fill; }

        public UltraDockManager Owner { get; set; }
    }

    /// <summary>
    /// An empty control in this stub, while in Infragistics it shows the tabs of unpinned panes.
    /// </summary>
    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
