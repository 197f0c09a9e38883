using System;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    public class MealType
    {
        /// <summary>
        /// Adds a meal type (such as breakfast, morning tea, etc) to the database
        /// </summary>
        /// <param name="name">the meal type name</param>
        public static void Add(string name)
        {
            // No duplicate check is made; adding an existing name creates a second meal type with
            // a new id.
            Entities e = new Entities();
            Data_Access.MealType t = new Data_Access.MealType
                                             {
                                                 MealTypeId = Guid.NewGuid(),
                                                 Name = name,
                                             };
            e.AddToMealType(t);
            e.SaveChanges();
        }
    }
}
