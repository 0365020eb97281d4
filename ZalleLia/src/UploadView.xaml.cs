/*
 * Code-behind for the upload window. The constructor creates the view model, loads the church
 * books and sets it as DataContext. The upload button runs UploadData off the window's
 * thread, since it blocks until every post has been answered; IsNotRunning disables the button
 * meanwhile. A failed upload is shown in a message box.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

namespace ZalleLia
{
    /// <summary>
    /// Interaction logic for UploadView.xaml
    /// </summary>
    public partial class UploadView : Window
    {
        UploadViewVM _vm = null;

        public UploadView()
        {
            InitializeComponent();
            _vm = new UploadViewVM();
            _vm.LoadChurchBooks();
            this.DataContext = _vm;
        }

        private async void btnUpload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await Task.Run(() => _vm.UploadData());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message, "Overføring til sentral server", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
