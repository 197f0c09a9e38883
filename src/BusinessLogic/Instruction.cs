using System;
using System.Linq;
using MealPlanner.Data_Access;

namespace MealPlanner.BusinessLogic
{
    /// <summary>
    /// This class contains the functions needed to save instructions to the database
    /// </summary>
    public class Instruction
    {
        /// <summary>
        /// Deletes the instruction with the id passed in
        /// </summary>
        /// <param name="id">the id of the instruction to be deleted</param>
        public static void Delete(Guid id)
        {
            Entities e = new Entities();
            // First throws when no instruction has this id, so nothing is deleted or saved.
            e.DeleteObject(e.Instruction.Where(i => i.InstructionId == id).First());
            e.SaveChanges();
        }

        /// <summary>
        /// Adds all the data into the database for the instruction
        /// </summary>
        /// <param name="step">step number</param>
        /// <param name="instruction">the actual written instruction</param>
        /// <param name="sectionId">the section id this instruction belongs to</param>
        public static void Add(int step, string instruction, Guid sectionId)
        {
            Entities e = new Entities();
            // Instruction1 holds the text. The step number is stored as given, without any check
            // on order or on duplicates within the section.
            Data_Access.Instruction i = new Data_Access.Instruction
                                            {
                                                Instruction1 = instruction,
                                                InstructionId = Guid.NewGuid(),
                                                Number = step,
                                                RecipeSectionId = sectionId
                                            };
            // Each instruction is saved on its own, so adding several steps means one save per
            // step.
            e.AddToInstruction(i);
            e.SaveChanges();
        }
    }
}
