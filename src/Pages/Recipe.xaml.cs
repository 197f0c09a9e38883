/*
 * Runs a three-pane recipe browser. Categories read through the Entities context become buttons,
 * clicking one lists that category's recipes as Recipe controls, and selecting a recipe shows an
 * Ingredients editor for it. CategoryId holds the current category, and recipes are reloaded with
 * it after a delete, an ingredient update or an add. Each category reload also raises
 * CategoryAddedEvent so subscribers learn the list was rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using MealPlanner.Data_Access;
using MealPlanner.Controls;

namespace MealPlanner.Pages
{
    /// <summary>
    /// Interaction logic for Recipe.xaml
    /// </summary>
    public partial class Recipe : System.Windows.Controls.UserControl
    {

        public Guid CategoryId { get; set; }
        public delegate void CategoryAdded();
        /// <summary>
        /// Backing delegate for CategoryAddedEvent; the custom add and remove accessors lock on
        /// this instance while they change it.
        /// </summary>
        CategoryAdded categoryAdded;
        public event CategoryAdded CategoryAddedEvent
        {
            add
            {
                lock (this)
                    categoryAdded += value;
            }
            remove
            {
                lock (this)
                    categoryAdded -= value;
            }
        }
        public Recipe()
        {
            InitializeComponent();

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.LoadCategories();
        }
        /// <summary>
        /// Rebuilds every category button from scratch, sorted by name; it runs on Loaded and again
        /// after the add-category dialog closes.
        /// </summary>
        private void LoadCategories()
        {
            Entities db = new Entities();
            List<RecipeCategory> cats = db.RecipeCategory.OrderBy(c => c.Name).ToList<RecipeCategory>();
            this.spCategories.Children.Clear();
            foreach (RecipeCategory cat in cats)
            {
                Button btn = new Button() { Content = cat.Name };
                btn.Template = (ControlTemplate)FindResource("GlassButton");
                btn.Height = 25;
                btn.Click += new RoutedEventHandler(btn_Click);
                // The button keeps the category Guid in Tag, and btn_Click turns it back into a
                // Guid through its string form.
                btn.Tag = cat.CategoryId;
                this.spCategories.Children.Add(btn);
            }
            // Notifies listeners after each rebuild, the first one on Loaded included.
            categoryAdded();
        }
        private void LoadRecipes(Guid categoryId)
        {
            Entities db = new Entities();
            List<MealPlanner.Data_Access.Recipe> recipes;
            // Guid.Empty means no filter, so every recipe is listed, ordered by name.
            if (categoryId != Guid.Empty)
            {
                recipes = db.Recipe.Where(c => c.CategoryId == categoryId).OrderBy(c => c.Name).ToList<MealPlanner.Data_Access.Recipe>();
            }
            else
            {
                recipes = db.Recipe.OrderBy(c => c.Name).ToList<MealPlanner.Data_Access.Recipe>();
            }
            this.spRecipes.Children.Clear();
            foreach (MealPlanner.Data_Access.Recipe recipe in recipes)
            {
                Controls.Recipe recipeControl = new Controls.Recipe();
                recipeControl.RecipeName = recipe.Name;
                recipeControl.RecipeDescription = recipe.Description;
                recipeControl.RecipeId = recipe.RecipeId;

                // Child events route back here so the page can show ingredients or refresh after a
                // delete.
                recipeControl.recipeSelected += new Controls.Recipe.ClickHandler(recipeControl_recipeSelected);
                recipeControl.Deleted += new Controls.Recipe.DeletedHandler(recipeControl_Deleted);
                this.spRecipes.Children.Add(recipeControl);
            }

        }

        /// <summary>
        /// The ingredients pane is cleared because it may still show the recipe that was just
        /// deleted.
        /// </summary>
        void recipeControl_Deleted()
        {
            this.LoadRecipes(this.CategoryId);
            this.spIngredients.Children.Clear();
        }

        void btn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Guid categoryId;
            // Convert.ToString gives an empty string for a null Tag, which maps to Guid.Empty and
            // therefore lists all recipes.
            if (Convert.ToString(btn.Tag) == string.Empty)
            {
                categoryId = Guid.Empty;
            }
            else
            {
                categoryId = new Guid(Convert.ToString(btn.Tag));
            }
            this.CategoryId = categoryId;
            this.LoadRecipes(categoryId);
            this.lblCategory.Content = btn.Content;
        }
        void recipeControl_recipeSelected(Guid recipeId)
        {
            LoadIngedients(recipeId);
        }
        void LoadIngedients(Guid recipeId)
        {
            // A new Ingredients control replaces the previous one each time, so only one recipe's
            // ingredients are shown.
            Ingredients ingredients = new Ingredients();
            ingredients.RecipeUpdated += new Ingredients.RecipeUpdatedHandler(ingredients_RecipeUpdated);
            ingredients.Fill(recipeId);
            this.spIngredients.Children.Clear();
            this.spIngredients.Children.Add(ingredients);
        }
        void ingredients_RecipeUpdated()
        {
            LoadRecipes(CategoryId);
        }

        private void lblAddCategory_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            EditScreens.Category screen = new EditScreens.Category();
            // ShowDialog blocks until the dialog closes, so the reload that follows sees any
            // category saved in it.
            screen.ShowDialog();
            this.LoadCategories();

        }

        private void lblAddRecipe_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A recipe can only be added once a category is selected. The new recipe's id opens in
            // the ingredients pane, then the list is refreshed to include it.
            if (this.CategoryId != Guid.Empty)
            {
                System.Guid recipeid = BusinessLogic.Recipe.Add(this.CategoryId);
                this.LoadIngedients(recipeid);
                this.LoadRecipes(this.CategoryId);
            }
            else
            {
                MessageBox.Show("Please select a category first. If none exist, please create one");
            }
        }
    }
}
