using System;
using MealPlanner.Data_Access;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MealPlanner.Pages
{
    /// <summary>
    /// Interaction logic for Planner.xaml
    /// </summary>
    public partial class Planner : UserControl
    {
        public Planner()
        {
            InitializeComponent();

            // The combo boxes are filled once here; Main calls Reload again whenever a recipe
            // category is added.
            Reload();

            // set the default days
            dpStart.SelectedDate = DateTime.ParseExact(GetStartOfWeek().ToString("dd/MM/yyyy"), "dd/MM/yyyy", null);
            // The text round trip drops the time of day, so the start is Monday 00:00:00. The end
            // is 7 days later less one second, Sunday 23:59:59, so the range covers exactly one
            // week.
            dpEnd.SelectedDate = dpStart.SelectedDate.Value.AddDays(7).AddSeconds(-1);
        }

        /// <summary>
        /// Load combo boxes
        /// </summary>
        public void Reload()
        {
            Entities e = new Entities();

            cbCategory.ItemsSource = e.RecipeCategory.OrderBy(f => f.Name).ToList();
            cbMealType.ItemsSource = e.MealType.OrderBy(f => f.Name).ToList();
        }

        /// <summary>
        /// We always start the week on a monday. This function sets the start of a week as monday.
        /// </summary>
        /// <returns></returns>
        private DateTime GetStartOfWeek()
        {
            // Monday is the first day and Sunday the last, so Sunday goes back six days. The time
            // of day is kept here and dropped by the caller.
            switch (DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    return DateTime.Now.AddDays(-4);
                case DayOfWeek.Monday:
                    return DateTime.Now;
                case DayOfWeek.Saturday:
                    return DateTime.Now.AddDays(-5);
                case DayOfWeek.Sunday:
                    return DateTime.Now.AddDays(-6);
                case DayOfWeek.Thursday:
                    return DateTime.Now.AddDays(-3);
                case DayOfWeek.Tuesday:
                    return DateTime.Now.AddDays(-1);
                case DayOfWeek.Wednesday:
                    return DateTime.Now.AddDays(-2);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// When the selection in the category combo box changes, update the recipe combo box based on the category.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCategory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no category selected the cast or CategoryId access throws, and the meal list is
            // left as it was.
            try
            {
                Entities entities = new Entities();
                Guid categoryId = ((RecipeCategory)cbCategory.SelectedValue).CategoryId;
                cbMeal.ItemsSource = entities.Recipe.Where(r => r.CategoryId == categoryId).OrderBy(r => r.Name).ToList();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Adds an item to the meal plan
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Date, meal type, meal and a whole number of servings must all be set before anything
            // is saved.
            int servings;
            if (dpDate.SelectedDate == null || cbMealType.SelectedValue == null || cbMeal.SelectedValue == null || !int.TryParse(txtServings.Text, out servings))
            {
                MessageBox.Show("Please select a meal, a date and a meal type, and enter the number of servings");
                return;
            }
            BusinessLogic.Planner.Add(dpDate.SelectedDate.Value, ((MealType)cbMealType.SelectedValue).MealTypeId, ((Data_Access.Recipe)cbMeal.SelectedValue).RecipeId, servings);
            ClearScreen();
            DataBind();
        }

        /// <summary>
        /// Fill the meal plan grid with data
        /// </summary>
        public void DataBind()
        {
            Entities e = new Entities();
            // Both bounds are inclusive. Recipe and MealType are loaded with each row so the grid
            // can show their names.
            dgPlanner.ItemsSource = e.Planner.Include("Recipe").Include("MealType").Where(p => p.Date >= dpStart.SelectedDate.Value && p.Date <= dpEnd.SelectedDate.Value).ToList()
                .Select(p => new { p.Date, Recipe = p.Recipe.Name, MealType = p.MealType.Name, p.Servings }).ToList();
        }

        private void ClearScreen()
        {
            // Resetting the category can reload the meal list through cbCategory_SelectionChanged,
            // so the meal is reset after it.
            cbCategory.SelectedIndex = 0;
            cbMeal.SelectedIndex = 0;
            txtServings.Text = string.Empty;
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            DataBind();
        }

        private void lblAddMealType_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            EditScreens.MealType screen = new EditScreens.MealType();
            screen.ShowDialog();
            // ShowDialog blocks until the screen closes, so the reload picks up any meal type
            // added there.
            Reload();
        }
    }
}
