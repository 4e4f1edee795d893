// Stand-in for the commercial UI control library's status bar (Infragistics.Win.UltraWinStatusBar):
// a small working replacement on WinForms, a strip at the bottom showing its panels' text.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Spring, Automatic, Fixed }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel : KeyedSubObjectBase
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        private PanelStyle style;

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public PanelSizingMode SizingMode
        {
            // Default and Fixed read back as Automatic in this stub, while the library returns the
            // mode that was set.
            get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set
            {
                Label.Spring = value == PanelSizingMode.Spring;
                Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                // The text is written once here, not kept current as in the library's Date and
                // Time panels.
                if (value == PanelStyle.Date)
                    Label.Text = DateTime.Now.ToShortDateString();
                else if (value == PanelStyle.Time)
                    Label.Text = DateTime.Now.ToShortTimeString();
            }
        }
    }

    public class StatusPanelsCollection : KeyedSubObjectsCollection<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;

        internal StatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        protected override void InsertItem(int index, UltraStatusPanel item)
        {
            base.InsertItem(index, item);
            bar.Items.Insert(index, item.Label);
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            SizingGrip = false;
        }

        public StatusPanelsCollection Panels { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
