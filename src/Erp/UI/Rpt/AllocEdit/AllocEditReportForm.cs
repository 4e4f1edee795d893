/*
 * A report-parameter form that hands all work to a Transaction object. The transaction-taking
 * constructor ties that object to the status bar and toolbars. On load, parameters come from one
 * of three places: an agent schedule, a Hashtable copied into the current report-parameter row, or
 * a process task definition. SetDisplay binds the detail combos to lists the transaction holds.
 * Toolbar clicks arrive by tool key in OnClickMiscTool, which calls RunDirect with a mode string.
 * Only the layout exists until the transaction constructor runs, so every handler below depends on
 * that constructor having been used.
 */
namespace Erp.UI.Rpt.AllocEdit
{
    using System;
    using System.Data;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinEditors;

    public class AllocEditReportForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private IContainer components;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        /// <summary>
        /// Assigned only in the transaction constructor. Every event handler below dereferences it.
        /// </summary>
        private Transaction trans;
        private System.Data.DataTable dtSortBy;
        private System.Data.DataTable dtTokenDate;
        private UltraToolbarsDockArea _AllocEditReportForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _AllocEditReportForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _AllocEditReportForm_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _AllocEditReportForm_Toolbars_Dock_Area_Bottom;
        private UnpinnedTabArea _AllocEditReportFormUnpinnedTabAreaLeft;
        private UnpinnedTabArea _AllocEditReportFormUnpinnedTabAreaRight;
        private UnpinnedTabArea _AllocEditReportFormUnpinnedTabAreaTop;
        private UnpinnedTabArea _AllocEditReportFormUnpinnedTabAreaBottom;
        private AutoHideControl _AllocEditReportFormAutoHideControl;
        /// <summary>
        /// Created empty in the constructor and later passed to ComboFillDescrp in SetupCombos
        /// together with the archive combo.
        /// </summary>
        private System.Data.DataTable dtArchiveList;

        /// <summary>
        /// Builds the layout only: trans, the status panel hookup, toolbar images and the data
        /// tables are not set up on this path.
        /// </summary>
        public AllocEditReportForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        public AllocEditReportForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
            InitializeComponent();
            this.trans = (Transaction)iTrans;
            // The key has to match the Key given to statusPanel1 in InitializeComponent, so
            // InitializeComponent must run before this line.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            base.SetupToolbarImages(this.baseToolbarsManager);
            this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
            this.dtSortBy = new System.Data.DataTable();
            this.dtTokenDate = new System.Data.DataTable();
            this.dtArchiveList = new System.Data.DataTable();
        }

        /// <summary>
        /// A ProcessArgs launch is checked by a separate if, not an else. Unless it is also a
        /// ReportArgs, it first passes through the Hashtable branch and then gets its task
        /// definition loaded.
        /// </summary>
        protected override void OnFormLoaded()
        {
            base.OnFormLoaded();

            // Call the appropriate ParamProc.
            if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
            {
                Ice.UI.FormFunctions.ReportArgs rptArgs = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;
                trans.GetParamsFromAgent(rptArgs.agentID, rptArgs.angetSchedNum, rptArgs.agentTaskNum);
            }
            else if (this.LaunchFormOpts != null)
            {
                Hashtable userParms = this.LaunchFormOpts.ValueIn as Hashtable;
                // The parameter row is changed only when ValueIn really is a Hashtable and the
                // view has a current row. Otherwise the launch values are ignored.
                if (userParms != null && trans.ReportParmsView.HasRow)
                {
                    System.Data.DataRowView parmsRow = trans.ReportParmsView.dataView[trans.ReportParmsView.Row];
                    parmsRow.BeginEdit();
                    // Each Hashtable key is used as a column name of the parameter row. A key with
                    // no matching column throws from the indexer, and this method has no try
                    // around it.
                    foreach (string key2 in userParms.Keys)
                    {
                        parmsRow[key2] = userParms[key2];
                    }
                    parmsRow.EndEdit();
                    // The edit is committed first. Then the view's listeners are told, with
                    // NotifyType.Initialize, about the row just written.
                    trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this.trans, trans.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }

            if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
            {
                Ice.UI.FormFunctions.ProcessArgs rptArgs = (Ice.UI.FormFunctions.ProcessArgs)LaunchFormOpts;
                this.trans.GetParamTaskDef(rptArgs.processCompany, rptArgs.processSystemCode, rptArgs.processID, rptArgs.taskNum);
            }
        }

        /// <summary>
        /// Removes the Load subscription added at the end of InitializeComponent before the
        /// components are released. If that fails, a message naming this form is shown and disposal
        /// goes on.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                #region Deregister Events
                try
                {
                    this.Load -= new System.EventHandler(this.ReportForm_Load);
                }

                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
                #endregion

                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one docked MainPanel that fills the space between the toolbar docks and the
        /// status bar. The tool key strings given here ("PrintTool", "PrintPreviewTool",
        /// "GenerateTool" and others) are the values OnClickMiscTool switches on, so renaming a
        /// tool breaks its click handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.Rpt.AllocEdit.AllocEditReportForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool GenerateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool editCopyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool editPasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool helpAboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeModeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeModeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool Navigation = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new Erp.UI.Rpt.AllocEdit.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._AllocEditReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AllocEditReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AllocEditReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._AllocEditReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AllocEditReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AllocEditReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AllocEditReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._AllocEditReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(536, 132);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 196);
            this.baseStatusBar.Name = "baseStatusBar";
            statusPanel1.Key = "sbpStatus";
            statusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(statusPanel1, "ultraStatusPanel1");
            statusPanel2.Key = "sbpCompany";
            statusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(statusPanel2, "ultraStatusPanel2");
            statusPanel3.Key = "sbpDate";
            statusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(statusPanel3, "ultraStatusPanel3");
            statusPanel4.Key = "sbpTime";
            statusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            statusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(statusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            statusPanel1,
            statusPanel2,
            statusPanel3,
            statusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(536, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            resources.ApplyResources(FileMenuTool.SharedProps, "popupMenuTool1.SharedProps");
            FileMenuTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(EditMenuTool.SharedProps, "popupMenuTool2.SharedProps");
            EditMenuTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(ViewMenu.SharedProps, "popupMenuTool3.SharedProps");
            ViewMenu.ForceApplyResources = "SharedProps";
            resources.ApplyResources(FavoritesMenu.SharedProps, "popupMenuTool4.SharedProps");
            FavoritesMenu.ForceApplyResources = "SharedProps";
            resources.ApplyResources(ToolsMenu.SharedProps, "popupMenuTool5.SharedProps");
            ToolsMenu.ForceApplyResources = "SharedProps";
            resources.ApplyResources(ActionsMenu.SharedProps, "popupMenuTool6.SharedProps");
            ActionsMenu.ForceApplyResources = "SharedProps";
            resources.ApplyResources(popupMenuTool7.SharedProps, "popupMenuTool7.SharedProps");
            popupMenuTool7.ForceApplyResources = "SharedProps";
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenuTool,
            EditMenuTool,
            ViewMenu,
            FavoritesMenu,
            ToolsMenu,
            ActionsMenu,
            popupMenuTool7});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            PrintTool.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(PrintTool.SharedProps, "buttonTool3.SharedProps");
            PrintTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(PrintPreviewTool.SharedProps, "buttonTool4.SharedProps");
            PrintPreviewTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(GenerateTool.SharedProps, "buttonTool5.SharedProps");
            GenerateTool.ForceApplyResources = "SharedProps";
            CutTool.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(CutTool.SharedProps, "buttonTool6.SharedProps");
            CutTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(CopyTool.SharedProps, "buttonTool7.SharedProps");
            CopyTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(PasteTool.SharedProps, "buttonTool8.SharedProps");
            PasteTool.ForceApplyResources = "SharedProps";
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrintTool,
            PrintPreviewTool,
            GenerateTool,
            CutTool,
            CopyTool,
            PasteTool});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool8.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            resources.ApplyResources(buttonTool15.SharedProps, "buttonTool14.SharedProps");
            buttonTool15.ForceApplyResources = "SharedProps";
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool17,
            buttonTool16,
            buttonTool15});
            popupMenuTool8.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool9.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18,
            editCopyTool,
            editPasteTool});
            popupMenuTool9.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            resources.ApplyResources(helpAboutTool.SharedProps, "buttonTool18.SharedProps");
            helpAboutTool.ForceApplyResources = "SharedProps";
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            helpAboutTool});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool21.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            CustomizeModeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(CustomizeModeTool.SharedProps, "stateButtonTool1.SharedProps");
            CustomizeModeTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(SaveCustomTool.SharedProps, "buttonTool29.SharedProps");
            SaveCustomTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool29.SharedProps, "buttonTool30.SharedProps");
            buttonTool29.ForceApplyResources = "SharedProps";
            resources.ApplyResources(buttonTool30.SharedProps, "buttonTool31.SharedProps");
            buttonTool30.ForceApplyResources = "SharedProps";
            resources.ApplyResources(OptionsTool.SharedProps, "buttonTool32.SharedProps");
            OptionsTool.ForceApplyResources = "SharedProps";
            resources.ApplyResources(ResetLayoutsTool.SharedProps, "buttonTool33.SharedProps");
            ResetLayoutsTool.ForceApplyResources = "SharedProps";
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeModeTool,
            SaveCustomTool,
            buttonTool29,
            buttonTool30,
            OptionsTool,
            ResetLayoutsTool});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool1.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            SaveCustomTool1.ForceApplyResources = "SharedPropsInternal";
            CustomizeModeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(CustomizeModeTool1.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeModeTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool1.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            logoTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool1.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            TransUIUtilTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool31.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool31.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool1.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            OptionsTool1.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool32.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            resources.ApplyResources(ResetLayoutsTool1.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            ResetLayoutsTool1.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources.ApplyResources(Navigation.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            Navigation.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            popupMenuTool13.SharedPropsInternal.Visible = false;
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool14.SharedPropsInternal.Visible = false;
            popupMenuTool14.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool16.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool36.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            popupMenuTool11,
            SaveCustomTool1,
            CustomizeModeTool1,
            logoTool1,
            TransUIUtilTool1,
            buttonTool31,
            OptionsTool1,
            buttonTool32,
            ResetLayoutsTool1,
            NewMenuTool,
            Navigation,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            buttonTool41,
            buttonTool36});
            // 
            // _AllocEditReportForm_Toolbars_Dock_Area_Left
            // 
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.Name = "_AllocEditReportForm_Toolbars_Dock_Area_Left";
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 150);
            this._AllocEditReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _AllocEditReportForm_Toolbars_Dock_Area_Right
            // 
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(536, 46);
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.Name = "_AllocEditReportForm_Toolbars_Dock_Area_Right";
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 150);
            this._AllocEditReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _AllocEditReportForm_Toolbars_Dock_Area_Top
            // 
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.Name = "_AllocEditReportForm_Toolbars_Dock_Area_Top";
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(536, 46);
            this._AllocEditReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _AllocEditReportForm_Toolbars_Dock_Area_Bottom
            // 
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 196);
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.Name = "_AllocEditReportForm_Toolbars_Dock_Area_Bottom";
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(536, 0);
            this._AllocEditReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(536, 364);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(536, 150);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 429);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _AllocEditReportFormUnpinnedTabAreaLeft
            // 
            this._AllocEditReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._AllocEditReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AllocEditReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 46);
            this._AllocEditReportFormUnpinnedTabAreaLeft.Name = "_AllocEditReportFormUnpinnedTabAreaLeft";
            this._AllocEditReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._AllocEditReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 150);
            this._AllocEditReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _AllocEditReportFormUnpinnedTabAreaRight
            // 
            this._AllocEditReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._AllocEditReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AllocEditReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(536, 46);
            this._AllocEditReportFormUnpinnedTabAreaRight.Name = "_AllocEditReportFormUnpinnedTabAreaRight";
            this._AllocEditReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._AllocEditReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 150);
            this._AllocEditReportFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _AllocEditReportFormUnpinnedTabAreaTop
            // 
            this._AllocEditReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._AllocEditReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AllocEditReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 46);
            this._AllocEditReportFormUnpinnedTabAreaTop.Name = "_AllocEditReportFormUnpinnedTabAreaTop";
            this._AllocEditReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._AllocEditReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(536, 0);
            this._AllocEditReportFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _AllocEditReportFormUnpinnedTabAreaBottom
            // 
            this._AllocEditReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._AllocEditReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AllocEditReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 196);
            this._AllocEditReportFormUnpinnedTabAreaBottom.Name = "_AllocEditReportFormUnpinnedTabAreaBottom";
            this._AllocEditReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._AllocEditReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(536, 0);
            this._AllocEditReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _AllocEditReportFormAutoHideControl
            // 
            this._AllocEditReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._AllocEditReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._AllocEditReportFormAutoHideControl.Name = "_AllocEditReportFormAutoHideControl";
            this._AllocEditReportFormAutoHideControl.Owner = this.baseDockManager;
            this._AllocEditReportFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 46);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(536, 150);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(536, 150);
            this.dockableWindow3.TabIndex = 36;
            // 
            // AllocEditReportForm
            // 
            this.ClientSize = new System.Drawing.Size(536, 216);
            this.Controls.Add(this._AllocEditReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._AllocEditReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._AllocEditReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._AllocEditReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._AllocEditReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._AllocEditReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._AllocEditReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._AllocEditReportForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._AllocEditReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "AllocEditReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        [STAThread]
        public static void Main()
        {
        }
        
        protected override void OnClickNew()
        {
            try
            {
                String key;
                 //Find the tag which identifies which child panel to display
                key = Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(this.mainPanel1);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Cancels the grid's own insert so that the new row comes from trans.GetNewRecord for the
        /// grid's EpiBinding. With an empty binding, no row is added at all.
        /// </summary>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.beforeRowInsert);
            String ctlsName = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;
            if (ctlsName.Length > 0)
                trans.GetNewRecord(ctlsName);
        }

        /// <summary>
        /// The grid's delete is cancelled and the delete is done through the transaction instead.
        /// </summary>
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            trans.Delete();
        }

        private void grid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // After a delete, re-notifies the parameter view's current row and column.
            trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Undo();
        }

        private void Undo()
        {
        }

        protected override void OnClickUndo()
        {
            Undo();
        }

        /// <summary>
        /// A failed delete is shown in an ExceptionBox and does not propagate.
        /// </summary>
        protected override void OnClickDelete()
        {
            try
            {
                    trans.Delete();
            }
            catch (Exception ex)
            {
                Ice.Lib.Framework.ExceptionBox.Show(ex);
            }
        }

        protected override void OnClickSearch( Ice.Lib.Searches.SearchOptions options)
        {
            try
            {
                // Any exception while setting the mode is swallowed, so the search goes on with
                // whatever options it has.
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.NewRow;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the parameters and then writes the launch Hashtable again, so values passed in at
        /// launch survive a clear.
        /// </summary>
        protected override void OnClickClear()
        {
            try
            {
                trans.GetNewParameters();

                if (this.LaunchFormOpts != null)
                {
                    Hashtable userParms = this.LaunchFormOpts.ValueIn as Hashtable;
                    if (userParms != null && trans.ReportParmsView.HasRow)
                    {
                        System.Data.DataRowView parmsRow = trans.ReportParmsView.dataView[trans.ReportParmsView.Row];
                        parmsRow.BeginEdit();
                        // Same key-to-column copy as on load; a bad key throws, and the catch
                        // below shows it along with any earlier failure.
                        foreach (string key2 in userParms.Keys)
                        {
                            parmsRow[key2] = userParms[key2];
                        }
                        parmsRow.EndEdit();
                        trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this.trans, trans.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                    }
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.Framework.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// DisplayMember and ValueMember must name columns that exist in trans.StyleList and
        /// trans.Schedules. SetColumnFilter limits each drop-down to its description column.
        /// </summary>
        private void SetupCombos()
        {

            mainPanel1.detailPanel1.cboStyle.DataSource = trans.StyleList;
            mainPanel1.detailPanel1.cboStyle.DisplayMember = "StyleDescription";
            mainPanel1.detailPanel1.cboStyle.ValueMember = "StyleNum";
            mainPanel1.detailPanel1.cboStyle.SetColumnFilter(new string[] { "StyleDescription" });
            mainPanel1.detailPanel1.cboSchedule.DataSource = trans.Schedules;
            mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new string[] { "SchedDesc" });
			String rptArchiveList = trans.GetRptArchiveList();
			// The archive list arrives as one string from the transaction. It is handed to
			// ComboFillDescrp together with dtArchiveList and the archive combo.
			Ice.Lib.Framework.FormFunctions.ComboFillDescrp(rptArchiveList, dtArchiveList, mainPanel1.detailPanel1.cboArchive, true);
            // Runs after all three combos are bound and re-notifies the current parameter row and
            // column.
            trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        protected override void SetDisplay()
        {
            // The base display setup runs first, and the combos are bound after it.
            base.SetDisplay();

            SetupCombos();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The event is marked Dispose before base closing runs. If the base throws a
            // BusinessObjectException, the close is cancelled and the form stays open; any other
            // exception propagates.
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.Dispose);
            try
            {
                base.OnClosing(e);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                e.Cancel = true;
            }            
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Adjusts the report toolbar to match the transaction's SsrsPrintOpt value.
            Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager, this.trans.SsrsPrintOpt);
        }

        protected override void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                case "PrintTool":
                    // A plain ordinal string comparison: only the exact value "Client" prints on
                    // the client. For example, "client" or "Client " falls to the else branch and
                    // runs RunDirect("Print") with no location.
                    if (trans.SsrsPrintOpt == "Client")
                        trans.RunDirect("Print", "Client");
                    else
                        trans.RunDirect("Print");
                    break;

                case "PrintServerTool":
                    trans.RunDirect("Print");
                    break;

                case "PrintClientTool":
                    trans.RunDirect("Print", "Client");
                    break;

                case "PrintPreviewTool":
                    trans.RunDirect("Preview");
                    break;

                case "GenerateTool":
                    trans.RunDirect("Generate");
                    break;

                case "DefSaveTool":
                    trans.SaveDefaults();
                    break;

                case "DefGetTool":
                    trans.GetDefaults();
                    break;

                case "DefRemoveTool":
                    trans.RemoveDefaults("");
                    break;

                case "ProcessTool":
                    trans.SaveProcessTask();
                    break;
            }

            // Runs for every key, including the ones handled above. Keys that match no case reach
            // only the base.
            base.OnClickMiscTool(ToolKey);
        }
    }
}
