using System.Windows;

namespace WpfApplication9
{
    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application
    {
    }
}
