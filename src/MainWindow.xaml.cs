/*
 * Validates the StudentName text through WPF's IDataErrorInfo contract, with the window acting as
 * its own binding source. Setting StudentName raises PropertyChanged, and the binding engine can
 * then ask the indexer for that property's message, where an empty string means the value is
 * valid.
 */
using System.Windows;
using System.ComponentModel;
namespace ErrorStyleIDataErrorInfoWpfValidation
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, IDataErrorInfo, INotifyPropertyChanged
    {
        private string _studentName;
        public MainWindow()
        {

            // Makes the window the binding source, so XAML bindings to StudentName read and write
            // this class's property.
            this.DataContext = this;
            InitializeComponent();
        }

        public string StudentName
        {
            get
            {
                return _studentName;
            }

            set
            {
                _studentName = value;
                OnPropertyChanged("StudentName");
            }
        }

        public string this[string columnName]
        {
            get
            {
                string validationMessage = string.Empty;
                if (columnName == "StudentName")
                {
                    // Null is treated as empty, so an unset name has length 0 and fails. Lengths 6
                    // to 10 pass: "Alice" (5) fails, "Jonathan" (8) passes.
                    string name = StudentName ?? string.Empty;
                    if (name.Length < 6 || name.Length > 10)
                    {
                        validationMessage = "Name should be between range 3-50";
                    }
                }
                return validationMessage;
            }
        }

        public string Error
        {
            get
            {
                // Object-level error is always empty; only per-property messages from the indexer
                // are reported.
                return string.Empty;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying to a local keeps the null check and the call on the same delegate, even if a
            // handler unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
