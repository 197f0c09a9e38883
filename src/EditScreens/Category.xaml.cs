/*
 * Lists recipe categories in a grid sorted by name, adds one from the text box, and deletes the
 * current row on the Delete key after a Yes. Each change goes through BusinessLogic.RecipeCategory
 * and is followed by BindCategories, which reads the list again with a new Entities context, so
 * the grid shows the stored rows rather than edited objects.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using MealPlanner.Data_Access;
using Xceed.Wpf.DataGrid;

namespace MealPlanner.EditScreens
{
    /// <summary>
    /// Interaction logic for Category.xaml
    /// </summary>
    public partial class Category : Window
    {
        public Category()
        {
            InitializeComponent();
            BindCategories();
        }

        private void BindCategories()
        {
            Entities e = new Entities();
            dgCategory.ItemsSource = e.RecipeCategory.OrderBy(c => c.Name).ToList();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            BusinessLogic.RecipeCategory.Add(txtCategoryName.Text);
            txtCategoryName.Text = string.Empty;
            BindCategories();
        }

        private void dgCategory_KeyDown(object sender, KeyEventArgs e)
        {
            // Asks first, as the section screen does; the category's recipes are kept without a
            // category.
            if (e.Key == Key.Delete && sender is DataGridControl &&
                MessageBox.Show("Are you sure you want to delete this category?", "Delete", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                RecipeCategory c = ((DataGridControl)sender).CurrentItem as RecipeCategory;
                // CurrentItem may be null or may not be a category; the as cast turns both cases
                // into a return with nothing deleted.
                if (c == null)
                {
                    return;
                }

                BusinessLogic.RecipeCategory.Delete(c.CategoryId);
                BindCategories();
            }
        }
    }
}
