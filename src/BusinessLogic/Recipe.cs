/*
 * Creates, updates and deletes recipes, and each call uses its own Entities context. Add stores a
 * recipe with the name "Recipe1", an empty description and one serving, plus one section named
 * Main. It returns the new recipe id, which callers can later pass to Update or Delete.
 */
using System;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    public class Recipe
    {
        public static Guid Add(Guid categoryId)
        {
            Entities e = new Entities();
            MealPlanner.Data_Access.Recipe r = new MealPlanner.Data_Access.Recipe();
            r.Added = DateTime.Now;
            r.CategoryId = categoryId;
            r.Description = string.Empty;
            r.Name = "Recipe1";
            r.RecipeId = Guid.NewGuid();
            r.Servings = 1;
            e.AddToRecipe(r);

            MealPlanner.Data_Access.RecipeSection section = new MealPlanner.Data_Access.RecipeSection();
            section.RecipeId = r.RecipeId;
            section.SectionId = Guid.NewGuid();
            section.Name = "Main";
            // The recipe and its section are saved together by the single SaveChanges call below.
            e.AddToRecipeSection(section);

            e.SaveChanges();
            return r.RecipeId;
        }

        public static void Delete(Guid recipeId)
        {
            Entities e = new Entities();
            // First throws when no recipe has this id.
            e.DeleteObject(e.Recipe.Where(r => r.RecipeId == recipeId).First());
            e.SaveChanges();
        }

        public static void Update(Guid recipeId, string name, string description, int servings)
        {
            Entities e = new Entities();
            // First throws when no recipe has this id.
            var x = e.Recipe.Where(r => r.RecipeId == recipeId).First();
            x.Name = name;
            x.Description = description;
            x.Servings = servings;
            e.SaveChanges();
        }
    }
}
