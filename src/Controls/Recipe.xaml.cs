/*
 * A user control that shows one recipe and reports clicks to its host. Clicking the name raises
 * recipeSelected with RecipeId. Clicking the delete image asks for confirmation, then calls the
 * business-logic Recipe.Delete and raises Deleted. Each handler invokes its event directly, so the
 * host must subscribe before the user can click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MealPlanner.BusinessLogic;

namespace MealPlanner.Controls
{
    /// <summary>
    /// Interaction logic for Recipe.xaml
    /// </summary>
    public partial class Recipe : UserControl
    {
        public delegate void ClickHandler(Guid recipeId);
        public event ClickHandler recipeSelected;

        public Recipe()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Both text properties are write-only and go straight into their labels, so the shown text
        /// cannot be read back here.
        /// </summary>
        public string RecipeName { set { this.lblName.Content = value; } }
        public string RecipeDescription { set { this.lblDescription.Content = value; } }
        public Guid RecipeId { get; set; }


        #endregion

        private void lblName_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.recipeSelected(this.RecipeId);
        }


        #region Delete Handling

        public delegate void DeletedHandler();
        public event DeletedHandler Deleted;

        private void imgDelete_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Choosing No leaves the recipe untouched and raises no event.
            if (MessageBox.Show("Are you sure you wish to delete this recipe?", "Delete", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                MealPlanner.BusinessLogic.Recipe.Delete(RecipeId);
                this.Deleted();
            }
        }

        #endregion
    }
}
