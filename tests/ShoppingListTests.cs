/*
 * Tests ShoppingList.Load on a fresh database. Each test builds a week of planned meals through
 * BusinessLogic and compares the totals per ingredient and measure with sums worked out by hand.
 * The tests cover scaling by meal servings over recipe servings, merging lines of one ingredient
 * across recipes, leaving out meals after the end date, and a meal with no servings.
 */
using System;
using System.Linq;
using MealPlanner.Data_Access;
using Xunit;

namespace MealPlanner.Tests
{
    public class ShoppingListTests : DatabaseTest
    {
        [Fact]
        public void ListTotalsTheScaledIngredientsOfTheMealsInRange()
        {
            Guid metricId = AddMetric("cup (c)");
            BusinessLogic.MealType.Add("dinner");
            Guid mealTypeId = new Entities().MealType.First().MealTypeId;
            BusinessLogic.IngredientCategory.Add("Baking");
            Guid bakingId = new Entities().IngredientCategory.First().CategoryId;

            // Bread serves 4 with 2 cups of flour; pancakes serve 2 with 1 cup of flour and 1 of milk.
            Guid bread = AddRecipe("Breads");
            BusinessLogic.Recipe.Update(bread, "Bread", string.Empty, 4);
            BusinessLogic.Ingredients.Add("Flour", string.Empty, bakingId, 2, metricId, MainSection(bread));
            Guid pancakes = BusinessLogic.Recipe.Add(new Entities().RecipeCategory.First().CategoryId);
            BusinessLogic.Recipe.Update(pancakes, "Pancakes", string.Empty, 2);
            // Lower-case "flour" matches Flour, so both recipes' lines share one ingredient and
            // one measure and are totalled into one row, which keeps the Baking category.
            BusinessLogic.Ingredients.Add("flour", string.Empty, Guid.Empty, 1, metricId, MainSection(pancakes));
            BusinessLogic.Ingredients.Add("Milk", string.Empty, Guid.Empty, 1, metricId, MainSection(pancakes));

            DateTime start = new DateTime(2026, 12, 14);
            DateTime end = start.AddDays(7).AddSeconds(-1);
            BusinessLogic.Planner.Add(start, mealTypeId, bread, 2);
            // start plus six days is Sunday, which is inside the range.
            BusinessLogic.Planner.Add(start.AddDays(6), mealTypeId, bread, 8);
            BusinessLogic.Planner.Add(start.AddDays(2), mealTypeId, pancakes, 4);
            // start plus seven days is next Monday, past end, so these pancakes add nothing.
            BusinessLogic.Planner.Add(start.AddDays(7), mealTypeId, pancakes, 2);

            // Rows are sorted by category, so Milk, with an empty category, comes before Baking.
            var list = BusinessLogic.ShoppingList.Load(start, end);

            // Flour: 2 * 2/4 + 2 * 8/4 + 1 * 4/2 = 7 cups; milk: 1 * 4/2 = 2 cups.
            Assert.Equal(new[] { "/Milk/2/cup (c)", "Baking/Flour/7/cup (c)" }, list.Select(i => i.Category + "/" + i.Ingredient + "/" + i.Amount.ToString("0.##") + "/" + i.Measure).ToArray());
        }

        [Fact]
        public void MealWithoutServingsCountsTheRecipeAsWritten()
        {
            Guid recipeId = AddRecipe("Breads");
            BusinessLogic.Recipe.Update(recipeId, "Bread", string.Empty, 4);
            BusinessLogic.Ingredients.Add("Flour", string.Empty, Guid.Empty, 3, AddMetric("cup (c)"), MainSection(recipeId));
            Entities e = new Entities();
            // The planner row is built directly, so its Servings stays null.
            e.AddToPlanner(new Data_Access.Planner { PlannerId = Guid.NewGuid(), Date = new DateTime(2026, 12, 15), Recipe = e.Recipe.First() });
            e.SaveChanges();

            // Null servings give a scale of 1, so the 3 cups are counted as written and are not
            // scaled against the recipe's 4 servings.
            Assert.Equal(3m, BusinessLogic.ShoppingList.Load(new DateTime(2026, 12, 14), new DateTime(2026, 12, 20)).Single().Amount);
        }
    }
}
