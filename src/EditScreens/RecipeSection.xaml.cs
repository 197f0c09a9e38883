namespace MealPlanner.EditScreens {
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    using MealPlanner.BusinessLogic;
    using MealPlanner.Data_Access;

    using Xceed.Wpf.DataGrid;

    /// <summary>
    /// Interaction logic for RecipeSection.xaml
    /// </summary>
    public partial class RecipeSection {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the RecipeSection class.
        /// </summary>
        private RecipeSection() {
            // This constructor leaves RecipeId empty and binds no sections.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the RecipeSection class.
        /// </summary>
        /// <param name="recipeId">
        /// The recipe id.
        /// </param>
        public RecipeSection(Guid recipeId) {
            this.InitializeComponent();
            this.RecipeId = recipeId;
            this.BindSections();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets RecipeId.
        /// </summary>
        public Guid RecipeId { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The bind sections.
        /// </summary>
        private void BindSections() {
            var entities = new Entities();

            // Only sections of this RecipeId, ordered by name, go into a materialized list, so the
            // grid does not change until this method runs again.
            this.dgSection.ItemsSource = entities.RecipeSection.Where(r => r.RecipeId == this.RecipeId).OrderBy(c => c.Name).ToList();
        }

        /// <summary>
        /// The btn add_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnAdd_Click(object sender, RoutedEventArgs e) {
            MealPlanner.BusinessLogic.RecipeSection.Add(this.txtSectionName.Text,this.RecipeId);
            // The name is cleared and the grid rebound after Add returns. The typed text is passed
            // on without any check here.
            this.txtSectionName.Text = string.Empty;
            this.BindSections();
        }

        /// <summary>
        /// The dg section_ key down.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void dgSection_KeyDown(object sender, KeyEventArgs e) {
            // The confirmation box shows only for the Delete key on the grid, and it shows before
            // the current item is checked, so a grid with no current item still asks first and
            // then does nothing.
            if (e.Key == Key.Delete && sender is DataGridControl &&
                MessageBox.Show(
                    "Are you sure you want to delete this section?", 
                    "Delete", 
                    MessageBoxButton.YesNo, 
                    MessageBoxImage.Exclamation) == MessageBoxResult.Yes) {
                var r = ((DataGridControl)sender).CurrentItem as Data_Access.RecipeSection;

                // A null current item, or one that is not a Data_Access.RecipeSection, ends the
                // handler without deleting.
                if (r == null) {
                    return;
                }

                // Only a section whose name, lowercased and trimmed, equals "main" is protected,
                // so " Main " is kept too. Any other name is passed on for deletion.
                if (r.Name.ToLower().Trim() == "main") {
                    MessageBox.Show("You can not delete the main section");
                    return;
                }

                MealPlanner.BusinessLogic.RecipeSection.Delete(r.SectionId);

                this.BindSections();
            }
        }
        #endregion
    }
}
