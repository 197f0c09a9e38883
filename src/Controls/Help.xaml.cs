/*
 * A user control whose image, when clicked with the left mouse button, passes its Value to
 * BusinessLogic.Help.ShowHelp.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MealPlanner.Controls
{
	/// <summary>
	/// Interaction logic for Help.xaml
	/// </summary>
	public partial class Help : UserControl
	{
		public Help()
		{
			InitializeComponent();
		}

	    #region Properties

        /// <summary>
        /// The host sets this before a click; it is the only input the click handler uses.
        /// </summary>
        public Helper.Values Value { get; set; }

        #endregion
        #region Event Methods

        private void imgHelp_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
	    {
	        MealPlanner.BusinessLogic.Help.ShowHelp(this.Value);
	    }

	    #endregion
	}
}
