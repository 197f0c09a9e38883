/*
 * Window that lists meal types by name in a grid. The add button passes the typed name to
 * BusinessLogic.MealType.Add, clears the box and reloads the grid.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MealPlanner.Data_Access;
using MealPlanner.BusinessLogic;

namespace MealPlanner.EditScreens
{
    /// <summary>
    /// Interaction logic for MealType.xaml
    /// </summary>
    public partial class MealType : Window
    {
        public MealType()
        {
            InitializeComponent();
            BindMealTypes();
        }

        private void BindMealTypes()
        {
            Entities e = new Entities();
            dgMealType.ItemsSource = e.MealType.OrderBy(c => c.Name).ToList();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            BusinessLogic.MealType.Add(txtTypeName.Text);
            txtTypeName.Text = string.Empty;
            // Requery with a fresh context so the grid shows the stored list after the add.
            BindMealTypes();
        }
    }
}
