// Stand-in for the Infragistics WinForms control library (Infragistics.Win.*); it is not that library.
// It holds only the types and members the screen names, each over the standard WinForms control it
// resembles: docking over TabControl, toolbars over MenuStrip/ToolStrip, the status bar over StatusStrip.
// Appearance, settings and the enums are plain values with no behaviour.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { None, Append }
    public enum UIElementBorderStyle { None, Etched }

    public class Appearance
    {
        public object Image { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Alternate }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        public string Key { get; set; }
        /// <summary>
        /// Style is only stored here, so a Date or Time panel shows its Text. The Infragistics
        /// status bar fills such a panel with the current date or time.
        /// </summary>
        public PanelStyle Style { get; set; }
        public PanelSizingMode SizingMode { get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; } set { Label.Spring = value == PanelSizingMode.Spring; } }
        public string Text { get { return Label.Text; } set { Label.Text = value; } }
    }

    public class PanelsCollection : List<UltraStatusPanel>
    {
        public UltraStatusPanel this[string key] { get { return Find(p => p.Key == key); } }
    }

    /// <summary>A status strip docked at the bottom, one label a panel.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public PanelsCollection Panels { get; } = new PanelsCollection();
        public void BeginInit() { }
        /// <summary>
        /// Panels reach the strip only when EndInit runs, so a panel added after EndInit never
        /// shows. The Infragistics Panels collection shows each panel as soon as it is added.
        /// </summary>
        public void EndInit() { Items.AddRange(Panels.Select(p => (ToolStripItem)p.Label).ToArray()); }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum DropDownArrowStyle { None, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }
    public enum ToolDisplayStyle { ImageOnlyOnToolbars }

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by every instance of a tool: Visible and Enabled reach each item shown.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        private bool visible = true, enabled = true;
        public string Caption { get; set; }
        /// <summary>
        /// Shortcut, DisplayStyle and both appearance holders are only stored, so an item shows its
        /// Caption as text and no key invokes the tool. Infragistics fires the tool on its shortcut
        /// and, with ImageOnlyOnToolbars, shows only its image on toolbars.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public bool Visible { get { return visible; } set { visible = value; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }

        internal void Sync()
        {
            foreach (ToolStripItem item in Items)
            {
                item.Available = visible;
                item.Enabled = enabled;
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps { get { return SharedPropsInternal; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is dropped and the tool has no checked state, so a click only raises
        /// ToolClick. An Infragistics state button toggles its Checked value and acts with the
        /// other tools of its option set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        /// <summary>
        /// No control is hosted here, and the tool is built as a plain button or menu item.
        /// Infragistics shows a control inside the toolbar for this tool.
        /// </summary>
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public List<ToolBase> Tools { get; } = new List<ToolBase>();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class RootToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] { get { return Find(t => t.Key == key); } }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public List<ToolBase> NonInheritedTools { get; } = new List<ToolBase>();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>
    /// Builds the "MainMenu" toolbar as a menu bar and the other toolbars as tool strips in the top
    /// dock area. Each instance takes its caption and shared properties from the root tool of its key.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal UltraToolbarsDockArea TopArea;

        public UltraToolbarsManager(IContainer container) { container.Add(this); }
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public RootToolsCollection Tools { get; } = new RootToolsCollection();
        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }
        public void EndInit() { Build(); }

        /// <summary>
        /// Every toolbar goes into the top dock area, and DockedRow, DockedColumn, FloatingSize and
        /// the AllowCustomize setting have no effect. Infragistics places each toolbar by its own
        /// docked settings and lets the user customize it.
        /// </summary>
        internal void Build()
        {
            if (TopArea == null) return;
            foreach (ToolBase tool in Tools) tool.SharedProps.Items.Clear();
            TopArea.Controls.Clear();
            // Docked strips stack from the last added, so the menu bar is added last to sit on top.
            foreach (UltraToolbar toolbar in Enumerable.Reverse(Toolbars).Where(t => t.NonInheritedTools.Count > 0))
            {
                bool menu = toolbar.Key == "MainMenu";
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Text = toolbar.Text;
                strip.Items.AddRange(toolbar.NonInheritedTools.Select(t => Item(t, menu)).ToArray());
                TopArea.Controls.Add(strip);
            }
            TopArea.Height = TopArea.Controls.Cast<Control>().Sum(c => c.Height);
        }

        private ToolStripItem Item(ToolBase instance, bool menu)
        {
            ToolBase root = Tools[instance.Key] ?? instance;
            PopupMenuTool popup = root as PopupMenuTool;
            ToolStripItem item = menu || popup != null ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Name = root.Key;
            item.Text = root.SharedProps.Caption;
            if (popup != null)
                ((ToolStripMenuItem)item).DropDownItems.AddRange(popup.Tools.Select(t => Item(t, true)).ToArray());
            else
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(root));
            root.SharedProps.Items.Add(item);
            root.SharedProps.Sync();
            return item;
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition position;
        private UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set { position = value; Dock = new[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom }[(int)value]; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            // The area becomes the manager's top area only when DockedPosition is already Top at
            // the moment the manager is assigned. Assigning them the other way round leaves Build
            // with no area, while Infragistics does not depend on that order.
            set { manager = value; if (position == DockedPosition.Top) manager.TopArea = this; }
        }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, Floating }
    public enum ChildPaneStyle { TabGroup }
    public enum DockAreaLayoutStyle { FillContainer }
    public enum Location { Top }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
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
        /// The location and id are dropped, so a Floating area is laid out as tabs like a docked
        /// one. Infragistics shows a floating area in a window of its own.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }
        public Point FloatingLocation { get; set; }
    }

    /// <summary>
    /// Keeps its dock areas, panes and windows. Each window is a tab captioned with the Text of the
    /// pane whose control it holds; the window placed at x=0 is the tab shown first.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<DockableWindow> Windows = new List<DockableWindow>();

        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container.Add(this); }
        public Control HostControl { get; set; }
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (DockableWindow window in Windows)
            {
                window.Pane = DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => window.Controls.Contains(p.Control));
                if (window.Pane == null) continue;
                window.Text = window.Pane.Text;
                window.Pane.Control.Dock = DockStyle.Fill;
                if (window.Left == 0) ((TabControl)window.Parent).SelectedTab = window;
            }
        }

        internal DockableControlPane ShownPane
        {
            get { return Windows.FirstOrDefault(w => w.Parent is TabControl && ((TabControl)w.Parent).SelectedTab == w)?.Pane; }
        }
    }

    public class WindowDockingArea : TabControl
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : TabPage
    {
        private UltraDockManager owner;
        internal DockableControlPane Pane;

        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; owner.Windows.Add(this); }
        }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
