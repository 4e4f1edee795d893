// Stand-in for the commercial UI control library's toolbars (Infragistics.Win.UltraWinToolbars):
// a small working replacement on WinForms. The manager holds the tools by key; each toolbar and
// popup menu holds instances of them. At EndInit, and whenever a tool is added later, the "MainMenu"
// toolbar is shown as a menu bar and the other toolbars as tool strips in the top dock area. A
// click raises ToolClick with the tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Default, None, Standard, Segmented }

    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark, DisplayToolImage }

    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, ImageAndText }

    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>
    /// What every instance of a tool shares.
    /// </summary>
    public class SharedProps
    {
        public string Caption { get; set; }
        /// <summary>
        /// The shortcut is stored but never bound to a key in this stub, whereas the library runs
        /// the tool when its shortcut is pressed.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public bool Visible { get; set; } = true;
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolBase : KeyedSubObjectBase
    {
        public ToolBase(string key)
        {
            Key = key;
        }

        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set key is ignored here, so state buttons are not grouped into option sets as
        /// they are in the library.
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
        public PopupMenuTool(string key) : base(key) { }

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ToolsCollection : KeyedSubObjectsCollection<ToolBase>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// Only insertions raise Changed in this stub, so removing or replacing a tool does not
        /// rebuild the strips, while the library's toolbars also follow removals.
        /// </summary>
        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
            PopupMenuTool popup = item as PopupMenuTool;
            if (popup != null)
                popup.Tools.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar : KeyedSubObjectBase
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolsCollection Tools { get { return NonInheritedTools; } }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private bool initialized;
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager()
        {
            Tools.Changed += (s, e) => Show();
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public KeyedSubObjectsCollection<UltraToolbar> Toolbars { get; } = new KeyedSubObjectsCollection<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            initialized = true;
            foreach (UltraToolbar toolbar in Toolbars)
                toolbar.Tools.Changed += (s, e) => Show();
            Show();
        }

        /// <summary>
        /// Builds the menu bar and the tool strips in the top dock area.
        /// </summary>
        private void Show()
        {
            UltraToolbarsDockArea area = DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (!initialized || area == null)
                return;
            area.SuspendLayout();
            area.Controls.Clear();
            List<UltraToolbar> toolbars = new List<UltraToolbar>(Toolbars);
            // Docked strips stack from the last added, so the lowest row is added first.
            toolbars.Sort((a, b) => a.DockedRow != b.DockedRow ? b.DockedRow - a.DockedRow : b.DockedColumn - a.DockedColumn);
            int height = 0;
            foreach (UltraToolbar toolbar in toolbars)
            {
                if (toolbar.Tools.Count == 0)
                    continue;
                ToolStrip strip = toolbar.Key == "MainMenu" ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = DockStyle.Top;
                AddItems(strip.Items, toolbar.Tools, strip is MenuStrip);
                area.Controls.Add(strip);
                height += strip.Height;
            }
            area.Height = height;
            area.ResumeLayout();
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool asMenu)
        {
            foreach (ToolBase instance in tools)
            {
                ToolBase tool = Tools[instance.Key] ?? instance;
                // Control container tools are dropped here, while the library hosts their control
                // on the toolbar.
                if (!tool.SharedProps.Visible || !instance.SharedProps.Visible || tool is ControlContainerTool)
                    continue;
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                string caption = tool.SharedProps.Caption ?? instance.SharedProps.Caption ?? tool.Key;
                ToolStripItem item;
                PopupMenuTool popup = tool as PopupMenuTool;
                if (popup != null)
                {
                    ToolStripDropDownItem dropDown = asMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(caption) : new ToolStripDropDownButton(caption);
                    AddItems(dropDown.DropDownItems, popup.Tools.Count > 0 ? popup.Tools : ((PopupMenuTool)instance).Tools, true);
                    item = dropDown;
                }
                else
                {
                    item = asMenu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
                    item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                }
                item.Name = tool.Key;
                items.Add(item);
            }
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                value.DockAreas.Add(this);
            }
        }
    }
}
