/*
 * Checks the BusinessLogic classes against a fresh copy of the database for each test, supplied by
 * DatabaseTest. Each test makes its changes through BusinessLogic calls and then reads the results
 * back with a new Entities context, so the asserts see stored rows. Together the tests fix what
 * each delete removes and what it keeps, how an ingredient name is matched against existing ones,
 * and how amounts are parsed.
 */
using System;
using System.Globalization;
using System.Linq;
using MealPlanner.Data_Access;
using Xunit;

namespace MealPlanner.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterward, so each test gets its
    /// own database file through this base class.
    /// </summary>
    public class BusinessLogicTests : DatabaseTest
    {
        [Fact]
        public void RecipeCategoryAddAndDeleteKeepsItsRecipesWithoutCategory()
        {
            Guid recipeId = AddRecipe("Breads");
            // AddRecipe creates the Breads category, so the category is looked up by name to get
            // its id.
            Guid categoryId = new Entities().RecipeCategory.Where(c => c.Name == "Breads").First().CategoryId;

            BusinessLogic.RecipeCategory.Delete(categoryId);

            Entities e = new Entities();
            // After one category is added and deleted, Empty requires that the copied database
            // starts with no recipe categories.
            Assert.Empty(e.RecipeCategory.ToList());
            // A null CategoryId shows that the recipe survived the delete with its link to the
            // category cleared.
            Assert.Null(e.Recipe.Where(r => r.RecipeId == recipeId).First().CategoryId);
        }

        [Fact]
        public void RecipeAddHasMainSectionAndUpdateChangesIt()
        {
            Guid recipeId = AddRecipe("Cakes");

            Entities e = new Entities();
            Data_Access.Recipe recipe = e.Recipe.Where(r => r.RecipeId == recipeId).First();
            // Recipe.Add must give a new recipe the name Recipe1, one serving and a single section
            // named Main.
            Assert.Equal("Recipe1", recipe.Name);
            Assert.Equal(1, recipe.Servings);
            Assert.Equal("Main", e.RecipeSection.Where(s => s.RecipeId == recipeId).Single().Name);

            BusinessLogic.Recipe.Update(recipeId, "Sponge", "Light", 8);

            // A new context is used because the earlier context would hand back its already
            // tracked object with the old values.
            recipe = new Entities().Recipe.Where(r => r.RecipeId == recipeId).First();
            Assert.Equal("Sponge", recipe.Name);
            Assert.Equal("Light", recipe.Description);
            Assert.Equal(8, recipe.Servings);
        }

        [Fact]
        public void RecipeDeleteRemovesSectionsLinesInstructionsAndPlannedMeals()
        {
            Guid recipeId = AddRecipe("Cakes");
            Guid sectionId = MainSection(recipeId);
            // Passing Guid.Empty as the category stores Flour without one.
            BusinessLogic.Ingredients.Add("Flour", string.Empty, Guid.Empty, 2, AddMetric("cup (c)"), sectionId);
            BusinessLogic.Instruction.Add(1, "Mix", sectionId);
            BusinessLogic.MealType.Add("dinner");
            // The planned meal makes the recipe delete reach the planner as well.
            BusinessLogic.Planner.Add(DateTime.Today, new Entities().MealType.First().MealTypeId, recipeId, 2);

            BusinessLogic.Recipe.Delete(recipeId);

            Entities e = new Entities();
            Assert.Empty(e.Recipe.ToList());
            Assert.Empty(e.RecipeSection.ToList());
            Assert.Empty(e.RecipeIngredients.ToList());
            Assert.Empty(e.Instruction.ToList());
            Assert.Empty(e.Planner.ToList());
            // The ingredient itself is kept for other recipes.
            Assert.Single(e.Ingredients.ToList());
        }

        [Fact]
        public void UnknownIdsThrowAndChangeNothing()
        {
            Guid recipeId = AddRecipe("Cakes");

            // Both calls must throw InvalidOperationException for an id that is not stored, and
            // the check below shows that the existing recipe is unchanged.
            Assert.Throws<InvalidOperationException>(() => BusinessLogic.Recipe.Update(Guid.NewGuid(), "Other", string.Empty, 2));
            Assert.Throws<InvalidOperationException>(() => BusinessLogic.Recipe.Delete(Guid.NewGuid()));

            Assert.Equal("Recipe1", new Entities().Recipe.Where(r => r.RecipeId == recipeId).Single().Name);
        }

        [Fact]
        public void SectionAddAndDeleteRemovesItsLinesAndInstructions()
        {
            Guid recipeId = AddRecipe("Cakes");
            BusinessLogic.RecipeSection.Add("Icing", recipeId);
            // The new section's id is found by its name.
            Guid icingId = new Entities().RecipeSection.Where(s => s.Name == "Icing").First().SectionId;
            BusinessLogic.Ingredients.Add("Sugar", string.Empty, Guid.Empty, 1, AddMetric("cup (c)"), icingId);
            BusinessLogic.Instruction.Add(1, "Whisk", icingId);

            BusinessLogic.RecipeSection.Delete(icingId);

            Entities e = new Entities();
            // Only Main is left, so deleting a section does not touch the recipe's other sections.
            Assert.Equal("Main", e.RecipeSection.Where(s => s.RecipeId == recipeId).Single().Name);
            Assert.Empty(e.RecipeIngredients.ToList());
            Assert.Empty(e.Instruction.ToList());
        }

        [Fact]
        public void IngredientAddReusesAKnownNameAndDeleteRemovesItsLines()
        {
            Guid sectionId = MainSection(AddRecipe("Breads"));
            Guid metricId = AddMetric("teaspoon");
            BusinessLogic.IngredientCategory.Add("Spices");
            Guid categoryId = new Entities().IngredientCategory.First().CategoryId;

            BusinessLogic.Ingredients.Add("Salt", "Fine", categoryId, 1, metricId, sectionId);
            // " salt", with a leading space and in lower case, must match Salt. No second
            // ingredient is made, the description and category stay as first added, and only a
            // second line, of 0.5, is stored.
            BusinessLogic.Ingredients.Add(" salt", "Coarse", Guid.Empty, 0.5m, metricId, sectionId);

            Entities e = new Entities();
            Data_Access.Ingredients salt = e.Ingredients.Include("IngredientCategory").Single();
            Assert.Equal("Fine", salt.Description);
            Assert.Equal("Spices", salt.IngredientCategory.Name);
            // The amounts are sorted because the store returns lines in no set order.
            Assert.Equal(new[] { 0.5m, 1m }, e.RecipeIngredients.Select(ri => ri.Amount).OrderBy(a => a).ToList());

            BusinessLogic.Ingredients.Delete(salt.IngredientId);

            e = new Entities();
            Assert.Empty(e.Ingredients.ToList());
            Assert.Empty(e.RecipeIngredients.ToList());
        }

        [Fact]
        public void IngredientWithUnknownMeasureIsKeptWithoutALine()
        {
            Guid sectionId = MainSection(AddRecipe("Breads"));

            // The unknown measure makes Add throw, but the ingredient row is still stored first.
            Assert.Throws<InvalidOperationException>(() => BusinessLogic.Ingredients.Add("Yeast", string.Empty, Guid.NewGuid(), 1, Guid.NewGuid(), sectionId));

            Entities e = new Entities();
            // An unknown category leaves the new ingredient without one.
            Assert.Null(e.Ingredients.Include("IngredientCategory").Single().IngredientCategory);
            // No line is stored, so the ingredient row and its line are not saved as one unit.
            Assert.Empty(e.RecipeIngredients.ToList());
        }

        [Fact]
        public void InstructionAddAndDelete()
        {
            Guid sectionId = MainSection(AddRecipe("Breads"));
            BusinessLogic.Instruction.Add(2, "Bake", sectionId);

            Data_Access.Instruction instruction = new Entities().Instruction.Single();
            Assert.Equal("Bake", instruction.Instruction1);
            // The step number is stored as given, so step 2 is accepted with no step 1.
            Assert.Equal(2, instruction.Number);
            Assert.Equal(sectionId, instruction.RecipeSectionId);

            BusinessLogic.Instruction.Delete(instruction.InstructionId);

            Assert.Empty(new Entities().Instruction.ToList());
        }

        [Fact]
        public void MealTypeAdd()
        {
            BusinessLogic.MealType.Add("brunch");

            Assert.Equal("brunch", new Entities().MealType.Single().Name);
        }

        [Fact]
        public void PlannerAddIsReadBackInTheWeekAsThePlannerPageReadsIt()
        {
            Guid recipeId = AddRecipe("Cakes");
            BusinessLogic.MealType.Add("lunch");
            Guid mealTypeId = new Entities().MealType.First().MealTypeId;
            // The planner page's week: Monday 00:00:00 to Sunday 23:59:59.
            DateTime start = DateTime.ParseExact(new DateTime(2026, 12, 14, 15, 30, 0).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), "dd/MM/yyyy", null);
            // start is Monday 14 Dec 2026 at 00:00:00, with the time dropped by the round trip
            // through text, so end is Sunday 20 Dec at 23:59:59.
            DateTime end = start.AddDays(7).AddSeconds(-1);

            BusinessLogic.Planner.Add(start, mealTypeId, recipeId, 4);
            // end.Date is Sunday at midnight, the last day inside the week.
            BusinessLogic.Planner.Add(end.Date, mealTypeId, recipeId, 2);
            // Next Monday at midnight is one second past end and must be left out.
            BusinessLogic.Planner.Add(start.AddDays(7), mealTypeId, recipeId, 3);

            Entities e = new Entities();
            var week = e.Planner.Include("Recipe").Include("MealType").Where(p => p.Date >= start && p.Date <= end).OrderBy(p => p.Date).ToList();
            // In date order the values are 4 and 2: the first two meals are in the week, and the
            // third is not.
            Assert.Equal(new int?[] { 4, 2 }, week.Select(p => p.Servings).ToArray());
            Assert.Equal("Recipe1", week[0].Recipe.Name);
            Assert.Equal("lunch", week[1].MealType.Name);
        }

        [Fact]
        public void IngredientCategoryAdd()
        {
            BusinessLogic.IngredientCategory.Add("Dairy");

            Data_Access.IngredientCategory category = new Entities().IngredientCategory.Single();
            Assert.Equal("Dairy", category.Name);
            // Add must store an empty description rather than null.
            Assert.Equal(string.Empty, category.Description);
        }

        [Fact]
        public void AmountTakesADecimalOrAFraction()
        {
            Assert.Equal(0.25m, BusinessLogic.Ingredients.ParseAmount("0.25"));
            // "1/4" is read as 1 divided by 4, giving 0.25.
            Assert.Equal(0.25m, BusinessLogic.Ingredients.ParseAmount("1/4"));
            Assert.Throws<FormatException>(() => BusinessLogic.Ingredients.ParseAmount("a quarter"));
        }
    }
}
