using System;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    /// <summary>
    /// Recipes consists of sections, for example the icing for a cake or the different ingredients of the side dishes.
    /// The Section is where you would type the name for that part of the recipe.
    /// </summary>
    public class RecipeSection
    {
        /// <summary>
        /// Deletes the Section where the id passed in matches.
        /// </summary>
        /// <param name="id">the id of the section to be deleted</param>
        public static void Delete(Guid id)
        {
            Entities e = new Entities();
            // First throws when no section has this id, so nothing is deleted or saved.
            e.DeleteObject(e.RecipeSection.Where(s => s.SectionId == id).First());
            e.SaveChanges();
        }

        /// <summary>
        /// Adds the recipe section to the database
        /// </summary>
        /// <param name="name">the name of the section</param>
        /// <param name="recipeId">the id of the recipe this section is part of</param>
        public static void Add(string name, Guid recipeId)
        {
            Entities e = new Entities();
            // The recipe id is stored as given; this method does not check that the recipe exists.
            Data_Access.RecipeSection s = new Data_Access.RecipeSection
                                              {
                                                  SectionId = Guid.NewGuid(),
                                                  Name = name,
                                                  RecipeId = recipeId
                                              };
            // The section is saved straight away, so instructions can be added against its id
            // afterwards.
            e.AddToRecipeSection(s);
            e.SaveChanges();
        }
    }
}
