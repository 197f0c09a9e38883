/*
 * Modal window that displays one help message. Setting Message stores the text and copies it into
 * the txtMessage text block at once.
 */
using System.Windows;

namespace MealPlanner
{
    /// <summary>
    /// Interaction logic for Help.xaml
    /// </summary>
    public partial class Help : Window
    {
        public string Message
        {
            get { return message; }
            set { message = value; txtMessage.Text = message; }
        }
        private string message = string.Empty;

        public Help()
        {
            InitializeComponent();
        }
    }
}
