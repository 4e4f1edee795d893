// Stand-in for the commercial UI control library's docking panes (Infragistics.Win.UltraWinDock,
// Infragistics.Win.UltraWinTabs): plain containers. The designer code already places the panels,
// so a docked window simply fills its area with the panel it holds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, ButtonControlBox }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }

    public enum ChildPaneStyle { Default, TabGroup }

    public enum Location { Top, Bottom }

    public enum DockAreaLayoutStyle { Default, FillContainer }

    public class DockablePaneBase : KeyedSubObjectBase
    {
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// The ids and indexes are ignored, while the library's pane keeps them to restore where it
        /// sits when docked or floating.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored here, while the library's area pane docks on the side it
        /// is given.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public KeyedSubObjectsCollection<DockablePaneBase> Panes { get; } = new KeyedSubObjectsCollection<DockablePaneBase>();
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
        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public KeyedSubObjectsCollection<DockAreaPane> DockAreas { get; } = new KeyedSubObjectsCollection<DockAreaPane>();
        public bool UseDefaultContextMenus { get; set; }
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        /// <summary>
        /// The library's dock manager lays out its docked windows. Here the window fills its
        /// parent, and each control added to it fills the window.
        /// </summary>
        public DockableWindow()
        {
            Dock = DockStyle.Fill;
        }

        public UltraDockManager Owner { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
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
