using System;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    public class RecipeCategory
    {
        /// <summary>
        /// Deletes the recipe category with the passed in id
        /// </summary>
        /// <param name="id">the id of the category</param>
        public static void Delete(Guid id)
        {
            Entities en = new Entities();
            // First throws when no category has this id, so nothing is deleted or saved.
            en.DeleteObject(en.RecipeCategory.Where(r => r.CategoryId == id).First());
            en.SaveChanges();
        }

        /// <summary>
        /// Adds a recipe category with the passed in name
        /// </summary>
        /// <param name="name">name of the category</param>
        public static void Add(string name)
        {
            Entities e = new Entities();
            // The id is generated here, not by the database. Description is not set.
            Data_Access.RecipeCategory rc = new Data_Access.RecipeCategory()
            {
                Name = name,
                CategoryId = Guid.NewGuid()
            };
            e.AddToRecipeCategory(rc);
            e.SaveChanges();
        }
    }
}
