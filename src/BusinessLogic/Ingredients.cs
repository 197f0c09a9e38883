/*
 * Links ingredients to recipe sections and reads typed amounts. Add looks up an ingredient by
 * name, creates and saves it if none matches, then links it to a section with an amount and a
 * metric. Delete removes an ingredient by id, and ParseAmount turns a typed amount into a decimal.
 * Each database method opens its own Entities context.
 */
using System;
using System.Globalization;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    public class Ingredients
    {
        public static void Add(string name, string description, Guid categoryId, decimal amount, Guid metricTypeGuid, Guid sectionId)
        {
            Entities e = new Entities();
            // Matching ignores case and surrounding spaces, so " Flour" finds a stored "flour" and
            // no second ingredient is made.
            MealPlanner.Data_Access.Ingredients i = e.Ingredients.Where(x => x.Name.Trim().ToLower() == name.Trim().ToLower()).FirstOrDefault();
            if (i == null)
            {
                i = new MealPlanner.Data_Access.Ingredients();
                i.Description = description;
                i.Name = name;
                i.IngredientCategory = e.IngredientCategory.Where(c => c.CategoryId == categoryId).FirstOrDefault();
                i.IngredientId = Guid.NewGuid();
                e.AddToIngredients(i);
                // This save runs before the metric lookup, so a new ingredient stays stored even
                // if that lookup throws.
                e.SaveChanges();
            }

            RecipeIngredients ri = new RecipeIngredients();
            ri.Amount = amount;
            // First throws when no metric has this id.
            ri.Metric = e.Metric.Where(m => m.MetricId == metricTypeGuid).First();
            ri.Ingredients = i;
            ri.RecipeSectionId = sectionId;
            ri.RecipeIngredientId = Guid.NewGuid();
            e.AddToRecipeIngredients(ri);

            e.SaveChanges();
        }

        public static void Delete(Guid ingredientId)
        {
            Entities e = new Entities();
            // First throws when no ingredient has this id.
            e.DeleteObject(e.Ingredients.Where(i => i.IngredientId == ingredientId).First());
            e.SaveChanges();
        }

        /// <summary>
        /// Reads an amount typed as a decimal such as 0.25 or as a fraction such as 1/4.
        /// </summary>
        /// <param name="amount">the amount as typed</param>
        /// <returns>the amount</returns>
        public static decimal ParseAmount(string amount)
        {
            string[] parts = amount.Split('/');
            // Exactly one slash makes a fraction: "1/4" gives 1 / 4 = 0.25. A zero divisor throws,
            // and "1/2/3" falls through to a plain parse, which fails.
            if (parts.Length == 2)
            {
                return decimal.Parse(parts[0], CultureInfo.InvariantCulture) / decimal.Parse(parts[1], CultureInfo.InvariantCulture);
            }
            return decimal.Parse(amount, CultureInfo.InvariantCulture);
        }

    }
}
