/*
 * Edits one recipe in a panel. Fill loads the recipe's name, description and servings, its
 * sections, the measures and the ingredient categories, and draws each section's ingredient lines
 * and numbered instructions, each with its own Delete button. Each add, delete or section edit
 * calls a BusinessLogic class and then calls Fill again, which clears the drawn sections and
 * rebuilds them with a new Entities context. Saving raises RecipeUpdated so the owner can reload
 * its list. Fill must run before any handler, because every handler uses RecipeId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MealPlanner.Data_Access;

namespace MealPlanner.Pages
{
    /// <summary>
    /// Interaction logic for Ingredients.xaml
    /// </summary>
    public partial class Ingredients : UserControl
    {
        public delegate void RecipeUpdatedHandler();
        /// <summary>
        /// btnSave_Click raises this without a null check, so a handler has to be attached before
        /// the Save button is used.
        /// </summary>
        public event RecipeUpdatedHandler RecipeUpdated;

        public Ingredients()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The recipe shown in the panel, set by Fill.
        /// </summary>
        public Guid RecipeId { get; set; }

        /// <summary>
        /// Shows the recipe with its sections, ingredients and instructions.
        /// </summary>
        /// <param name="recipeId">the id of the recipe</param>
        public void Fill(Guid recipeId)
        {
            this.RecipeId = recipeId;
            Entities e = new Entities();

            // First throws InvalidOperationException when no recipe has the id, before any control
            // is changed.
            Data_Access.Recipe recipe = e.Recipe.Where(r => r.RecipeId == recipeId).First();
            txtName.Text = recipe.Name;
            txtDescription.Text = recipe.Description;
            txtServings.Text = recipe.Servings.ToString();

            List<RecipeSection> sections = e.RecipeSection.Where(s => s.RecipeId == recipeId).OrderBy(s => s.Name).ToList();
            cbIngredientSection.ItemsSource = sections;
            // Both section boxes share one list sorted by name and start on the section whose name
            // sorts first.
            cbIngredientSection.SelectedIndex = 0;
            cbInstructionSection.ItemsSource = sections;
            cbInstructionSection.SelectedIndex = 0;
            cbMetric.ItemsSource = e.Metric.OrderBy(m => m.Name).ToList();
            LoadIngredientCategories();

            // The panel is cleared first so that repeated calls to Fill replace the drawn lines
            // instead of adding to them.
            spSections.Children.Clear();
            foreach (RecipeSection section in sections)
            {
                Guid sectionId = section.SectionId;
                spSections.Children.Add(new Label { Content = section.Name, FontWeight = FontWeights.Bold });

                // Include loads each line's ingredient and measure, which the line text needs.
                // There is no OrderBy, so lines appear in whatever order the query returns.
                List<RecipeIngredients> lines = e.RecipeIngredients.Include("Ingredients").Include("Metric").Where(ri => ri.RecipeSectionId == sectionId).ToList();
                foreach (RecipeIngredients line in lines)
                {
                    // Delete removes the ingredient itself, with its lines.
                    AddLine(line.Amount.ToString("0.##") + " " + line.Metric.Name + " " + line.Ingredients.Name, line.Ingredients.IngredientId, btnDeleteIngredient_Click);
                }

                List<Data_Access.Instruction> instructions = e.Instruction.Where(i => i.RecipeSectionId == sectionId).OrderBy(i => i.Number).ToList();
                foreach (Data_Access.Instruction instruction in instructions)
                {
                    // The number and the text make a line such as "2. Bake".
                    AddLine(instruction.Number + ". " + instruction.Instruction1, instruction.InstructionId, btnDeleteInstruction_Click);
                }
            }
        }

        private void LoadIngredientCategories()
        {
            Entities e = new Entities();
            cbIngredientCategory.ItemsSource = e.IngredientCategory.OrderBy(c => c.Name).ToList();
        }

        /// <summary>
        /// Adds a line of text with a delete button that carries the id.
        /// </summary>
        private void AddLine(string text, Guid id, RoutedEventHandler delete)
        {
            DockPanel line = new DockPanel();
            // The id travels in Tag, and the delete handlers cast it back to Guid.
            Button btnDelete = new Button { Content = "Delete", Tag = id, Margin = new Thickness(3), Padding = new Thickness(5, 0, 5, 0) };
            btnDelete.Click += delete;
            // The button is docked right and added before the text, so the text block, as the last
            // child, fills the remaining width.
            DockPanel.SetDock(btnDelete, Dock.Right);
            line.Children.Add(btnDelete);
            line.Children.Add(new TextBlock { Text = text, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(5, 3, 3, 3) });
            spSections.Children.Add(line);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Convert.ToInt32 throws FormatException when the servings text is not a whole number,
            // and then nothing is saved.
            BusinessLogic.Recipe.Update(this.RecipeId, txtName.Text, txtDescription.Text, Convert.ToInt32(txtServings.Text));
            // The recipe list shows the name and description, so it is reloaded.
            this.RecipeUpdated();
        }

        private void lblEditSections_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ShowDialog blocks until the section screen closes, so the Fill call below picks up
            // the screen's changes.
            EditScreens.RecipeSection screen = new EditScreens.RecipeSection(this.RecipeId);
            screen.ShowDialog();
            this.Fill(this.RecipeId);
        }

        private void btnDeleteIngredient_Click(object sender, RoutedEventArgs e)
        {
            BusinessLogic.Ingredients.Delete((Guid)((Button)sender).Tag);
            this.Fill(this.RecipeId);
        }

        private void btnDeleteInstruction_Click(object sender, RoutedEventArgs e)
        {
            BusinessLogic.Instruction.Delete((Guid)((Button)sender).Tag);
            this.Fill(this.RecipeId);
        }

        private void btnAddCategory_Click(object sender, RoutedEventArgs e)
        {
            BusinessLogic.IngredientCategory.Add(txtIngredientCategory.Text);
            txtIngredientCategory.Text = string.Empty;
            // Only the category box is reloaded: the drawn lines show no categories, so Fill is
            // not needed.
            LoadIngredientCategories();
        }

        private void btnAddIngredient_Click(object sender, RoutedEventArgs e)
        {
            // The category may be left empty; an empty id stores the ingredient without one.
            IngredientCategory category = cbIngredientCategory.SelectedValue as IngredientCategory;
            // The measure and section must be selected, or reading MetricId or SectionId from null
            // throws. ParseAmount takes a decimal such as 0.25 or a fraction such as 1/4 and
            // throws FormatException for anything else.
            BusinessLogic.Ingredients.Add(txtIngredientName.Text, txtIngredientDescription.Text, category == null ? Guid.Empty : category.CategoryId, BusinessLogic.Ingredients.ParseAmount(txtAmount.Text), ((Metric)cbMetric.SelectedValue).MetricId, ((RecipeSection)cbIngredientSection.SelectedValue).SectionId);
            txtIngredientName.Text = string.Empty;
            txtIngredientDescription.Text = string.Empty;
            txtAmount.Text = string.Empty;
            this.Fill(this.RecipeId);
        }

        private void btnAddInstruction_Click(object sender, RoutedEventArgs e)
        {
            // The step text must parse as an integer; Convert.ToInt32 throws FormatException
            // otherwise.
            BusinessLogic.Instruction.Add(Convert.ToInt32(txtStep.Text), txtInstruction.Text, ((RecipeSection)cbInstructionSection.SelectedValue).SectionId);
            txtStep.Text = string.Empty;
            txtInstruction.Text = string.Empty;
            this.Fill(this.RecipeId);
        }
    }
}
