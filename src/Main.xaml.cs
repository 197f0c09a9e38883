/*
 * Main window that first checks that the local database can be queried and seeds default meal
 * types and units when their tables are empty. It then switches between three pages that are built
 * once and reused. Each navigation button clears the spContainer panel and adds one page back,
 * refreshing the planner grid or the shopping list on the way. The recipe page's category-added
 * event is routed to the planner page so the planner's category list stays current. If the
 * database check fails, the window closes before any page is created.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MealPlanner.Data_Access;
using Xceed.Wpf.DataGrid;
using MealPlanner.Pages;

namespace MealPlanner
{
    /// <summary>
    /// Interaction logic for Main.xaml
    /// </summary>
    public partial class Main : Window
    {
        /// <summary>
        /// Built once in the constructor and reused on every switch, so each page keeps its own
        /// state between visits.
        /// </summary>
        private Pages.Recipe recipePage;
        private Pages.Planner plannerPage;
        private ShoppingList shoppingListPage;

        public Main()
        {
            // license
            Licenser.LicenseKey = "YOUR-XCEED-LICENSE-KEY";

            InitializeComponent();
            // Seeding, page creation and event wiring happen only when the database query
            // succeeds.
            if (CheckSQL())
            {
                LoadValues();

                // initiate other pages
                recipePage = new Pages.Recipe();
                plannerPage = new Pages.Planner();
                shoppingListPage = new ShoppingList();

                // load the recipe screen
                spContainer.Children.Clear();
                spContainer.Children.Add(recipePage);

                // Subscribed so that the planner's category and meal-type combo boxes are reloaded
                // whenever the recipe page adds a category.
                recipePage.CategoryAddedEvent += new Pages.Recipe.CategoryAdded(recipePage_CategoryAddedEvent);
            }
            else
            {
                Close();
            }
        }
        /// <summary>
        /// Checks if the SQL Server 2008 Compact Edition database is installed.
        /// </summary>
        /// <returns>returns true if it is installed</returns>
        private bool CheckSQL()
        {
            try
            {
                Entities e = new Entities();
                // ToList forces the query to run against the database. Without it, the deferred
                // query would never be sent and the check would pass regardless.
                e.Recipe.ToList();
                return true;
            }
            catch (Exception)
            {
                // Any exception, not only a missing database engine, is reported with this install
                // message and treated as failure.
                MessageBox.Show("You must download \"Microsoft SQL Server Compact 3.5 and Microsoft Synchronization Services for ADO.Net v1.0 for Windows Desktop\" to run this application. Please check www.mealplanner-downloads.example/mealplanner for the free download link.");
                return false;
            }
        }

        /// <summary>
        /// Everytime a category is added, we reload the category combo boxes in planner to include the new category.
        /// </summary>
        private void recipePage_CategoryAddedEvent()
        {
            plannerPage.Reload();
        }

        /// <summary>
        /// Loads default values
        /// </summary>
        private void LoadValues()
        {
            Entities e = new Entities();
            
            // Meal Type
            List<MealType> types = e.MealType.ToList();
            // Seeding happens only when the table has no rows at all, so existing meal types are
            // left as they are on later starts.
            if (types.Count == 0)
            {
                List<string> mealTypes = new List<string>
                                             {
                                                 "breakfast", 
                                                 "brunch", 
                                                 "lunch",
                                                 "afternoon",
                                                 "dinner",
                                                 "supper",
                                                 "snack"
                                             };

                foreach (string name in mealTypes)
                {
                    MealType mealType = new MealType
                                            {
                                                Name = name,
                                                MealTypeId = Guid.NewGuid()
                                            };
                    e.AddToMealType(mealType);
                }
            }

            // Metric
            List<Metric> metrics = e.Metric.ToList();
            // Units follow the same rule: the list is added only to an empty Metric table, each
            // entry with a new Guid and an empty description.
            if (metrics.Count == 0)
            {
                List<string> metricTypes = new List<string>
                                               {
                                                   "teaspoon",
                                                   "kilogram (kg)",
                                                   "pound (lb)",
                                                   "tablespoon",
                                                   "gram (g)",
                                                   "cup (c)",
                                                   "ml",
                                                   "fl ounce (fl oz)",
                                                   "ounce (oz)",
                                                   "quart",
                                                   "Aus tablespoon (20ml)",
                                                   "pint",
                                                   "gallon"
                                               };

                foreach (string type in metricTypes)
                {
                    Metric m = new Metric
                                   {
                                       Name = type,
                                       MetricId = Guid.NewGuid(),
                                       Description = string.Empty
                                   };
                    e.AddToMetric(m);
                }
            }

            // One SaveChanges commits both seed lists together. When neither table was empty,
            // nothing was added and there is nothing to save.
            e.SaveChanges();
        }

        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("http://www.mealplanner-downloads.example/meal-planner");
        }

        private void Recipes_Click(object sender, RoutedEventArgs e)
        {
            spContainer.Children.Clear();
            spContainer.Children.Add(recipePage);
        }

        private void btnPlanner_Click(object sender, RoutedEventArgs e)
        {
            spContainer.Children.Clear();
            // DataBind runs before the page is shown, so the grid reflects planner rows added
            // since the last visit, filtered by the planner's start and end dates.
            plannerPage.DataBind();
            spContainer.Children.Add(plannerPage);
        }

        private void btnShoppingList_Click(object sender, RoutedEventArgs e)
        {
            spContainer.Children.Clear();
            // The shopping list takes its date range from the planner page's start and end
            // pickers, so it covers the same period as the planner grid.
            shoppingListPage.LoadShoppingList(plannerPage.dpStart.SelectedDate.Value, plannerPage.dpEnd.SelectedDate.Value);
            spContainer.Children.Add(shoppingListPage);
        }
    }
}
