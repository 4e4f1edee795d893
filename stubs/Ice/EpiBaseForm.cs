// Stand-in for the host's client framework: the base form, panels and bound controls
// (Ice.Lib.Framework). On load the form loads its transaction, binds every control that has an
// EpiBinding ("View.Column") to that view, and passes toolbar clicks to its OnClick... methods.
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction epiTransaction;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            epiTransaction = trans;
        }

        public LaunchFormOptions LaunchFormOpts { get; set; }

        public string EpiGuid { get; set; }

        /// <summary>
        /// Toolbar art is not rebuilt; the form takes the toolbar's clicks from here on.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ToolClick += (sender, e) => OnToolClick(e.Tool.Key);
        }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool":
                    OnClickNew();
                    break;
                case "DeleteTool":
                    OnClickDelete();
                    break;
                case "UndoTool":
                    OnClickUndo();
                    break;
                case "PrimarySearchTool":
                    OnClickSearch(new Ice.Lib.Searches.SearchOptions());
                    break;
                case "ClearTool":
                    OnClickClear();
                    break;
                default:
                    OnClickMiscTool(key);
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            epiTransaction.TransactionLoad();
            Bind(this);
            SetDisplay();
            base.OnLoad(e);
            OnFormLoaded();
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // Only combos, check boxes and text boxes have their EpiBinding read here. A
                // grid's binding is never read, so no EpiUltraGrid is tied to a view, whereas the
                // framework binds grids to their views as well.
                string binding = control is EpiUltraCombo ? ((EpiUltraCombo)control).EpiBinding
                    : control is EpiCheckBox ? ((EpiCheckBox)control).EpiBinding
                    : control is EpiTextBox ? ((EpiTextBox)control).EpiBinding : null;
                EpiDataView view;
                if (!string.IsNullOrEmpty(binding) && epiTransaction.Views.TryGetValue(binding.Split('.')[0], out view))
                    view.Bind(control, binding.Split('.')[1]);
                Bind(control);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            epiTransaction.Dispose(true);
        }

        protected virtual void OnFormLoaded() { }
        protected virtual void SetDisplay() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(Ice.Lib.Searches.SearchOptions options) { }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
            if (ToolKey == "ExitTool")
                Close();
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : UserControl
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();

        public string EpiGuid { get; set; }
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans)
        {
        }
    }

    public class EpiLabel : UltraLabel
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : UltraGroupBox
    {
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : UltraTextEditor
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiCheckBox : UltraCheckEditor
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiUltraCombo : UltraCombo
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }

        /// <summary>
        /// The drop-down shows only its display column, so there is nothing more to filter.
        /// </summary>
        public void SetColumnFilter(string[] columns)
        {
        }
    }

    /// <summary>
    /// EpiBinding is only stored on this grid and nothing binds it, so it shows no rows, unlike the
    /// framework's grid, which shows the rows of the view it is bound to.
    /// </summary>
    public class EpiUltraGrid : UltraGrid
    {
        public string EpiBinding { get; set; }
    }
}
