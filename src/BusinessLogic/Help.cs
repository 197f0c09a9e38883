/*
 * Turns a help topic from the Helper.Values enumeration into a fixed explanatory sentence and
 * shows it in the modal Help window. ShowHelp is static and keeps no state. It picks the text with
 * a switch, hands it to a new Help window through that window's Message property, and then blocks
 * until the user closes the window.
 */
namespace MealPlanner.BusinessLogic
{
    /// <summary>
    /// Has no fields or instance members; callers use only the static ShowHelp method.
    /// </summary>
    public class Help
    {
        /// <summary>
        /// Shows the help screen for the value passed in containing the help information
        /// for that field or value.
        /// </summary>
        /// <param name="value"></param>
        public static void ShowHelp(MealPlanner.Helper.Values value)
        {
            
            // Starts empty, so a Values member with no matching case below still opens the window,
            // just with no text in it.
            string helpText = string.Empty;
            // Each case sets the text and breaks. There is no default branch, so an unmatched
            // value leaves helpText as the empty string.
            switch (value)
            {
                case Helper.Values.RecipeCategory:
                    helpText = "You can group recipes into categories such as breads or cakes. This makes finding recipes in the future easier.";
                    break;
                case Helper.Values.IngredientAmount:
                    helpText = "Enter in the amount of ingredients required such as 0.25 or 1/4. You will enter in the metric (e.g. cup) in another field.";
                    break;
                case Helper.Values.IngredientCategory:
                    helpText = "A category to help organize ingredients.";
                    break;
                case Helper.Values.IngredientDescription:
                    helpText = "A description of the ingredient.";
                    break;
                case Helper.Values.IngredientMetric:
                    helpText = "The type of measurement used for this ingredient. E.g. Grams (g)";
                    break;
                case Helper.Values.IngredientName:
                    helpText = "The name of the ingredient.";
                    break;
                case Helper.Values.PlannerCategory:
                    helpText = "The category of the recipes you want to choose from.";
                    break;
                case Helper.Values.PlannerDate:
                    helpText = "The date you plan to have this meal.";
                    break;
                case Helper.Values.PlannerMeal:
                    helpText = "The recipe you are planning to use for this meal.";
                    break;
                case Helper.Values.PlannerMealType:
                    helpText = "The type of meal, such as breakfast or lunch. This is to help categorize meals (will be helpful in future releases).";
                    break;
                case Helper.Values.PlannerServings:
                    helpText = "How many servings will this recipe have to cater for. This will increase or decrease the recipe ingredients to suit.";
                    break;
                case Helper.Values.RecipeDescription:
                    helpText = "A description of the recipe. Used to help identify recipes if there are numerous recipes of similar type or name.";
                    break;
                case Helper.Values.RecipeName:
                    helpText = "The name of the recipe.";
                    break;
                case Helper.Values.Recipes:
                    helpText = "A list of all recipes under the category selected.";
                    break;
                case Helper.Values.RecipeSection:
                    // Names main as the default section for the user's benefit; this method only
                    // shows the text and creates no section itself.
                    helpText = "A recipe sometimes includes different parts such as icing or side dishes. This helps seperate them so you can tell what ingredients are for what part. By default everything is under the section main.";
                    break;
                case Helper.Values.RecipeServings:
                    helpText = "How many servings this recipe is meant for.";
                    break;
                case Helper.Values.Ingredients:
                    helpText = "Here you can describe the recipe and add the ingredients.";
                    break;
                case Helper.Values.Instructions:
                    helpText = "Each recipe has steps to follow to create. You can enter them here. This is optional.";
                    break;
            }

            // Message is set in the object initializer, which runs after the Help constructor has
            // called InitializeComponent, so the Message setter can write straight into the
            // window's text block.
            MealPlanner.Help h = new MealPlanner.Help { Message = helpText };
            // ShowDialog is modal and returns only once the help window is closed, so the caller
            // of ShowHelp waits until the user dismisses it.
            h.ShowDialog();
        }
    }
}
