// Stand-in for the commercial UI control library's grid and combo (Infragistics.Win.UltraWinGrid):
// a small working replacement on WinForms. The combo is a drop-down list of a table's rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
        }

        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    /// <summary>
    /// An empty control that shows no rows or columns, unlike the library's grid.
    /// </summary>
    public class UltraGrid : Control
    {
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    /// <summary>
    /// A drop-down list over the rows of its DataSource (a DataTable or DataView): each row shows
    /// its DisplayMember and stands for its ValueMember, which Value reads and writes.
    /// </summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private class Item
        {
            public object Value;
            public string Text;
            public override string ToString() { return Text; }
        }

        private object dataSource;
        private DataTable table;
        private string displayMember = "";
        private string valueMember = "";
        private object value;
        private bool filling;

        public UltraCombo()
        {
            // DropDownList lets the user only pick a row, while the library's combo also accepts
            // typed text.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public event EventHandler ValueChanged;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        /// <summary>
        /// These settings are only stored, so the list never shows check boxes, whereas in the
        /// library's combo a CheckStateMember turns the list into a multi-select check list.
        /// </summary>
        public CheckedListSettings CheckedListSettings { get; } = new CheckedListSettings();
        public Size PreferredDropDownSize { get; set; }
        /// <summary>
        /// Only stored: nothing here completes typed text, unlike the library's combo.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (table != null)
                {
                    table.RowChanged -= OnTableChanged;
                    table.RowDeleted -= OnTableChanged;
                    table.TableCleared -= OnTableCleared;
                }
                dataSource = value;
                table = value is DataView ? ((DataView)value).Table : value as DataTable;
                if (table != null)
                {
                    table.RowChanged += OnTableChanged;
                    table.RowDeleted += OnTableChanged;
                    table.TableCleared += OnTableCleared;
                }
                Fill();
            }
        }

        public new string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; Fill(); }
        }

        public new string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; Fill(); }
        }

        /// <summary>
        /// The chosen row's value; setting it chooses the row whose value reads the same, or none.
        /// </summary>
        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Select(value);
            }
        }

        private void OnTableChanged(object sender, DataRowChangeEventArgs e) { Fill(); }

        private void OnTableCleared(object sender, DataTableClearEventArgs e) { Fill(); }

        private void Fill()
        {
            filling = true;
            Items.Clear();
            if (table != null && table.Columns.Contains(valueMember))
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    string text = table.Columns.Contains(displayMember) ? Convert.ToString(row[displayMember]) : Convert.ToString(row[valueMember]);
                    Items.Add(new Item { Value = row[valueMember], Text = text });
                }
            }
            filling = false;
            Select(value);
        }

        private void Select(object wanted)
        {
            filling = true;
            int index = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Convert.ToString(((Item)Items[i]).Value) == Convert.ToString(wanted))
                {
                    index = i;
                    break;
                }
            }
            SelectedIndex = index;
            filling = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling || SelectedIndex < 0)
                return;
            value = ((Item)SelectedItem).Value;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
