using System.Windows;

namespace VelreTec
{
    public partial class App : Application
    {
    }
}
