using System;
using System.IO;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.Tests
{
    /// <summary>
    /// Gives each test a fresh copy of the shipped MealPlanner.db, found by the program's own
    /// connection string through DataDirectory.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        private readonly string folder;

        protected DatabaseTest()
        {
            folder = Path.Combine(Path.GetTempPath(), "MealPlannerTests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MealPlanner.db"), Path.Combine(folder, "MealPlanner.db"));
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            try
            {
                Directory.Delete(folder, true);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Adds a measure as Main.LoadValues seeds them.
        /// </summary>
        protected static Guid AddMetric(string name)
        {
            Entities e = new Entities();
            Metric m = new Metric { MetricId = Guid.NewGuid(), Name = name, Description = string.Empty };
            e.AddToMetric(m);
            e.SaveChanges();
            return m.MetricId;
        }

        /// <summary>
        /// Adds a category and a recipe in it, as the Recipes screen does.
        /// </summary>
        protected static Guid AddRecipe(string category)
        {
            BusinessLogic.RecipeCategory.Add(category);
            return BusinessLogic.Recipe.Add(new Entities().RecipeCategory.Where(c => c.Name == category).First().CategoryId);
        }

        protected static Guid MainSection(Guid recipeId)
        {
            return new Entities().RecipeSection.Where(s => s.RecipeId == recipeId).First().SectionId;
        }
    }
}
