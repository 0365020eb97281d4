/*
 * Opens the main window only when started with exactly two arguments, a connection string and a
 * flag; any other count shows a message and shuts down.
 */
using System.Windows;

namespace OppdaterSokn
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public string PrirariaConnectionString { get; private set; }
        public bool IsLabSak { get; private set; }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length == 2)
            {
                // Quotes are stripped anywhere in the string, and the flag is true only for
                // exactly "True", so "true" gives false.
                PrirariaConnectionString = e.Args[0].Replace("\"", "");
                IsLabSak = e.Args[1] == "True";
                new MainWindow().Show();
            }
            else
            {
                MessageBox.Show("Dette programmet må startes fra TelsaLia Menighet", "Ugyldig command parameter", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                Shutdown();
            }
        }
    }
}
