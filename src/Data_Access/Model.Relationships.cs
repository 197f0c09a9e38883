using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using MealPlanner.Data_Access;

// The attributes Entity Framework maps the attribute-based entity classes by: the assembly holds
// an entity model, and each relationship that a navigation property names.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("Model", "RecipeCategory1", "IngredientCategory", RelationshipMultiplicity.ZeroOrOne, typeof(IngredientCategory), "Ingredients", RelationshipMultiplicity.Many, typeof(Ingredients))]
[assembly: EdmRelationshipAttribute("Model", "RecipeIngredients1", "Ingredients", RelationshipMultiplicity.One, typeof(Ingredients), "RecipeIngredients", RelationshipMultiplicity.Many, typeof(RecipeIngredients))]
[assembly: EdmRelationshipAttribute("Model", "MealType1", "MealType", RelationshipMultiplicity.ZeroOrOne, typeof(MealType), "Planner", RelationshipMultiplicity.Many, typeof(Planner))]
[assembly: EdmRelationshipAttribute("Model", "Metric1", "Metric", RelationshipMultiplicity.One, typeof(Metric), "RecipeIngredients", RelationshipMultiplicity.Many, typeof(RecipeIngredients))]
[assembly: EdmRelationshipAttribute("Model", "Recipe1", "Recipe", RelationshipMultiplicity.ZeroOrOne, typeof(Recipe), "Planner", RelationshipMultiplicity.Many, typeof(Planner))]
