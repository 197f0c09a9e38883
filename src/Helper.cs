/*
 * Holds Helper.Values, the keys for the help text that fields and screens can show.
 */
namespace MealPlanner
{
    public class Helper
    {
        /// <summary>
        /// The fields and screens that have help text, see BusinessLogic.Help.ShowHelp.
        /// </summary>
        public enum Values
        {
            /// <summary>
            /// No member is given a value, so each takes its position from zero, and reordering the
            /// members changes their numbers.
            /// </summary>
            Ingredients,
            IngredientAmount,
            IngredientCategory,
            IngredientDescription,
            IngredientMetric,
            IngredientName,
            Instructions,
            PlannerCategory,
            PlannerDate,
            PlannerMeal,
            PlannerMealType,
            PlannerServings,
            RecipeCategory,
            RecipeDescription,
            RecipeName,
            Recipes,
            RecipeSection,
            RecipeServings
        }
    }
}
