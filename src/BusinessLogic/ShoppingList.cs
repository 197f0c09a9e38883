using System;
using System.Collections.Generic;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    /// <summary>
    /// Works out the ingredients needed for the meals in the planner.
    /// </summary>
    public class ShoppingList
    {
        /// <summary>
        /// One row of the shopping list: an ingredient in one measure, totalled over the meals.
        /// </summary>
        public class Item
        {
            public string Category { get; set; }
            public string Ingredient { get; set; }
            public decimal Amount { get; set; }
            public string Measure { get; set; }
        }

        /// <summary>
        /// Lists every ingredient needed for the meals planned from start to end, both included.
        /// </summary>
        /// <param name="start">the first date, as the planner's From</param>
        /// <param name="end">the last date, as the planner's To</param>
        /// <returns>the ingredients sorted by category, then name</returns>
        public static List<Item> Load(DateTime start, DateTime end)
        {
            Entities e = new Entities();
            List<Data_Access.Planner> meals = e.Planner.Include("Recipe").Where(p => p.Date >= start && p.Date <= end).ToList();

            Dictionary<string, Item> items = new Dictionary<string, Item>();
            // Each recipe's lines are read once, for all its meals in the range.
            foreach (IGrouping<Data_Access.Recipe, Data_Access.Planner> recipeMeals in meals.GroupBy(m => m.Recipe))
            {
                // The servings of each meal scale the recipe's amounts; a meal without servings, or
                // a recipe of no servings, takes the recipe as written.
                Data_Access.Recipe recipe = recipeMeals.Key;
                decimal scale = recipeMeals.Sum(m => m.Servings.HasValue && recipe.Servings != 0 ? (decimal)m.Servings.Value / recipe.Servings : 1);

                Guid recipeId = recipe.RecipeId;
                List<Guid> sectionIds = e.RecipeSection.Where(s => s.RecipeId == recipeId).Select(s => s.SectionId).ToList();
                List<RecipeIngredients> lines = e.RecipeIngredients.Include("Ingredients.IngredientCategory").Include("Metric").Where(ri => sectionIds.Contains(ri.RecipeSectionId)).ToList();
                foreach (RecipeIngredients line in lines)
                {
                    // Lines of the same ingredient in the same measure are added together.
                    string key = line.Ingredients.IngredientId + "/" + line.Metric.MetricId;
                    if (!items.ContainsKey(key))
                    {
                        items[key] = new Item
                                         {
                                             Category = line.Ingredients.IngredientCategory == null ? string.Empty : line.Ingredients.IngredientCategory.Name,
                                             Ingredient = line.Ingredients.Name,
                                             Measure = line.Metric.Name
                                         };
                    }
                    items[key].Amount += line.Amount * scale;
                }
            }

            return items.Values.OrderBy(i => i.Category).ThenBy(i => i.Ingredient).ToList();
        }
    }
}
