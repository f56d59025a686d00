using System.Windows;
namespace ErrorStyleIDataErrorInfoWpfValidation
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
