using System.Windows.Controls;

namespace WPFControls.Custom
{
    /// <summary>
    /// Drop-down list of items, one of which is selected; the plate's letter picker.
    /// </summary>
    public class DropDown : ComboBox
    {
    }
}
