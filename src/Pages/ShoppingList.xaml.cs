using System;
using System.Windows.Controls;

namespace MealPlanner.Pages
{
    /// <summary>
    /// Interaction logic for ShoppingList.xaml
    /// </summary>
    public partial class ShoppingList : UserControl
    {
        public ShoppingList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list with the ingredients needed for the meals planned from start to end.
        /// </summary>
        public void LoadShoppingList(DateTime start, DateTime end)
        {
            lblShoppingList.Content = "Shopping List: " + start.ToShortDateString() + " - " + end.ToShortDateString();
            dgShoppingList.ItemsSource = BusinessLogic.ShoppingList.Load(start, end);
        }
    }
}
