// Stand-in for Xceed's DatePicker: WPF's own DatePicker, whose SelectedDate the program reads and sets.
namespace Xceed.Wpf.Controls
{
    public class DatePicker : System.Windows.Controls.DatePicker
    {
    }
}
