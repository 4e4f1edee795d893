// Stand-in for the commercial UI control library's base types (Infragistics.Shared,
// Infragistics.Win, .Misc, .UltraWinEditors): a small working replacement on WinForms.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>
    /// A sub-object found by its key: tools, status panels and panes.
    /// </summary>
    public class KeyedSubObjectBase
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// Sub-objects in order, found by key (null when none has it).
    /// </summary>
    public class KeyedSubObjectsCollection<T> : Collection<T> where T : KeyedSubObjectBase
    {
        public T this[string key]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Key == key)
                        return item;
                }
                return null;
            }
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }

    public enum UIElementBorderStyle { Default, None, Solid, Etched }

    /// <summary>
    /// Look of a control or tool. Images are not rebuilt: the image index is kept and not drawn.
    /// </summary>
    public class Appearance
    {
        public object Image { get; set; }
        public object FontData { get; } = new object();
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public System.Drawing.Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
