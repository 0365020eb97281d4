/*
 * Code-behind for the deletion window. The constructor creates the view model, loads the church
 * books and sets it as DataContext, so the combo box binds to ChurchBooks and SelectedChurchBook.
 * Each delete button asks for confirmation and then calls the matching view-model delete for the
 * selected book. Counts are refreshed and success is reported only when that delete returns true.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZalleLia
{
    /// <summary>
    /// Interaction logic for DeleteRecordsView.xaml
    /// </summary>
    public partial class DeleteRecordsView : Window
    {
        DeleteRecordsVM _vm = null;

        public DeleteRecordsView()
        {
            InitializeComponent();
            _vm = new DeleteRecordsVM();
            _vm.LoadChurchBooks();
            this.DataContext = _vm;
        }

        private void btnRemoveTransferred_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Vil du slette registreringer som er overført til e-kirkebok?", "Bekreft sletting", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // A book must be selected first, because the handler reads SelectedChurchBook.KID
                // directly. This delete takes the book's id, while the historical delete below
                // takes the whole book.
                if (_vm.DeleteRecordsTransferredToEChurchbook(_vm.SelectedChurchBook.KID))
                {
                    // Counts refresh only after a successful delete, so the figures shown stay as
                    // they were when a delete returns false.
                    _vm.UpdateCounts();
                    MessageBox.Show("Sletting utført", "Sletting av overførte registreringer", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }
        private void btnRemoveHistorical_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Vil du slette registreringer fra før 01. mars 2014?", "Bekreft sletting", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                if (_vm.DeleteRecordsBeforeEChurchBook(_vm.SelectedChurchBook))
                {
                    _vm.UpdateCounts();
                    MessageBox.Show("Sletting utført", "Sletting av historiske data", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
