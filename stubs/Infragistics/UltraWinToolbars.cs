// Stand-in for the UI control library's toolbars (Infragistics.Win.UltraWinToolbars): the toolbars manager turns
// its menu toolbar into a MenuStrip and its other toolbars into ToolStrips inside the top dock area. A tool placed
// in a toolbar or a menu takes its caption, visibility and sub-tools from the manager's tool of the same key.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }

    public enum DropDownArrowStyle { Default, None, Segmented }

    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark }

    public enum ToolDisplayStyle { Default, ImageAndText }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption;
        private bool visible = true;
        private bool enabled = true;

        internal SharedProps(ToolBase tool) { this.tool = tool; }

        public string Caption { get { return caption; } set { caption = value; tool.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; tool.Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; tool.Changed(); } }
        /// <summary>
        /// Appearances and DisplayStyle are only stored here, and no item shows an image, while
        /// Infragistics draws a tool's image from them.
        /// </summary>
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps(this);
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        internal void Changed() { Manager?.Refresh(); }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set key is ignored and the button never takes a checked state here, unlike
        /// Infragistics, where the buttons sharing an option set keep one of them checked.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; }
    }

    /// <summary>Tools by key; every change makes the owning manager lay its bars out again.</summary>
    public class ToolsCollection : Collection<ToolBase>
    {
        private readonly object owner;

        internal ToolsCollection(object owner) { this.owner = owner; }

        /// <summary>
        /// A key that no tool has gives null in this stub, unlike Infragistics, which throws.
        /// </summary>
        public ToolBase this[string key] { get { return this.FirstOrDefault(t => t.Key == key); } }

        public bool Exists(string key) { return this[key] != null; }

        public void AddRange(IEnumerable<ToolBase> tools)
        {
            foreach (ToolBase tool in tools) Add(tool);
        }

        private UltraToolbarsManager Manager
        {
            get
            {
                return owner as UltraToolbarsManager ?? (owner as ToolBase)?.Manager ?? (owner as UltraToolbar)?.Manager;
            }
        }

        /// <summary>
        /// A tool whose key is already present is added here, where Infragistics refuses it, and
        /// lookups by key then find the first.
        /// </summary>
        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            if (owner is UltraToolbarsManager) item.Manager = (UltraToolbarsManager)owner;
            Manager?.Refresh();
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        internal UltraToolbarsManager Manager;

        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection(this);
        }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class UltraToolbarsCollection : List<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public UltraToolbar this[string key] { get { return this.FirstOrDefault(t => t.Key == key); } }

        public new void AddRange(IEnumerable<UltraToolbar> toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                toolbar.Manager = manager;
                Add(toolbar);
            }
            manager.Refresh();
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }

        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        private bool initializing;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Toolbars = new UltraToolbarsCollection(this);
            Tools = new ToolsCollection(this);
        }

        public event ToolClickEventHandler ToolClick;

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public UltraToolbarsCollection Toolbars { get; }
        public ToolsCollection Tools { get; }

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Refresh();
        }

        /// <summary>Builds the menu bar and the tool bars again from the toolbars and the manager's tools.</summary>
        internal void Refresh()
        {
            UltraToolbarsDockArea area = DockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            // Every toolbar goes to the top dock area here, whatever its place, while Infragistics
            // docks each toolbar at its own DockedPosition and lets it float.
            if (initializing || area == null) return;
            area.SuspendLayout();
            foreach (Control old in area.Controls.Cast<Control>().ToList()) old.Dispose();
            int height = 0;
            foreach (UltraToolbar toolbar in Toolbars.OrderByDescending(t => t.DockedRow).ThenByDescending(t => t.DockedColumn))
            {
                if (toolbar.NonInheritedTools.Count == 0) continue;
                bool menuBar = toolbar.NonInheritedTools.All(t => t is PopupMenuTool);
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                strip.Items.AddRange(Items(toolbar.NonInheritedTools, menuBar));
                area.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            area.Height = height;
            area.ResumeLayout();
        }

        private ToolStripItem[] Items(IEnumerable<ToolBase> tools, bool inMenu)
        {
            var items = new List<ToolStripItem>();
            foreach (ToolBase placed in tools)
            {
                ToolBase tool = Tools[placed.Key] ?? placed;
                if (placed.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                string caption = tool.SharedPropsInternal.Caption ?? tool.Key;
                ToolStripItem item;
                PopupMenuTool menu = tool as PopupMenuTool;
                if (inMenu)
                {
                    var menuItem = new ToolStripMenuItem(caption);
                    if (menu != null) menuItem.DropDownItems.AddRange(Items(menu.Tools, true));
                    else if (tool.SharedPropsInternal.Shortcut != Shortcut.None) menuItem.ShortcutKeys = (Keys)tool.SharedPropsInternal.Shortcut;
                    item = menuItem;
                }
                else if (menu != null)
                {
                    var dropDown = new ToolStripDropDownButton(caption);
                    dropDown.DropDownItems.AddRange(Items(menu.Tools, true));
                    item = dropDown;
                }
                else
                {
                    // A control container tool becomes a plain button here and shows no control,
                    // unlike Infragistics, where it hosts one.
                    item = new ToolStripButton(caption);
                }
                item.Name = tool.Key;
                item.Available = tool.SharedPropsInternal.Visible;
                item.Enabled = tool.SharedPropsInternal.Enabled;
                if (menu == null) item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                items.Add(item);
            }
            return items.ToArray();
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        private UltraToolbarsManager manager;
        private DockedPosition position;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager = value;
                manager.DockAreas.Add(this);
            }
        }
    }
}
