// Stand-in for Xceed's NumericTextBox: WPF's own TextBox, whose Text the program reads and clears.
namespace Xceed.Wpf.Controls
{
    public class NumericTextBox : System.Windows.Controls.TextBox
    {
    }
}
