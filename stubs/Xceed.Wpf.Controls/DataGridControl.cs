// Stand-in for Xceed's DataGridControl: WPF's own DataGrid under the name and members the program uses.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/datagrid", "Xceed.Wpf.DataGrid")]

namespace Xceed.Wpf.DataGrid
{
    public class DataGridControl : System.Windows.Controls.DataGrid
    {
        public DataGridControl()
        {
            // The Delete key is left to the pages' own KeyDown handlers instead of removing the
            // row from view.
            CanUserDeleteRows = false;
            CanUserAddRows = false;
            SelectionMode = System.Windows.Controls.DataGridSelectionMode.Single;
        }

        public bool ReadOnly
        {
            get { return IsReadOnly; }
            set { IsReadOnly = value; }
        }
    }
}
