using System;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    /// <summary>
    /// This class contains the functions needed for enterinf and storing planner (meal) information
    /// </summary>
    public class Planner
    {
        /// <summary>
        /// Adds the passed in data to the database
        /// </summary>
        /// <param name="date">the date of the meal</param>
        /// <param name="mealTypeId">the id of the MealType</param>
        /// <param name="recipeId">the id of the Recipe</param>
        /// <param name="servings">the number of servings you want this to be</param>
        public static void Add(DateTime date, Guid mealTypeId, Guid recipeId, int servings)
        {
            Entities e = new Entities();
            Data_Access.Planner p = new Data_Access.Planner()
                                       {
                                           Date = date,
                                           MealType = e.MealType.Where(m => m.MealTypeId == mealTypeId).FirstOrDefault(),
                                           Recipe = e.Recipe.Where(r => r.RecipeId == recipeId).FirstOrDefault(),
                                           Servings = servings,
                                           PlannerId = Guid.NewGuid()
                                       };
            e.AddToPlanner(p);
            e.SaveChanges();
        }
    }
}
