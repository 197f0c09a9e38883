using System;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    /// <summary>
    /// Ingredients must be stored in categories, such as dairy, meat, etc. This class provides the needed functions
    /// for ingredient category
    /// </summary>
    public class IngredientCategory
    {
        /// <summary>
        /// Adds a new ingredient category to the database
        /// </summary>
        /// <param name="name">the name of the ingredient category</param>
        public static void Add(string name)
        {
            // Each call uses its own Entities context and saves at once, so the category is stored
            // before the method returns.
            Entities e = new Entities();
            // Description is set to an empty string rather than left null.
            Data_Access.IngredientCategory c = new Data_Access.IngredientCategory
            {
                CategoryId = Guid.NewGuid(),
                Name = name,
                Description = string.Empty
            };
            e.AddToIngredientCategory(c);
            e.SaveChanges();
        }
    }
}
