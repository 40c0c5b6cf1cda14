/*
 * Aligns formatting and resource lookups with the user's UI culture when the application object is
 * built.
 */
using System.Globalization;
using System.Threading;
using ZaldeLio.Properties;

namespace ZaldeLio
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        private App()
        {
            CultureInfo currentCulture = CultureInfo.CurrentUICulture;
            CultureInfo.DefaultThreadCurrentCulture = currentCulture;
            Thread.CurrentThread.CurrentUICulture = currentCulture;
            // Resource strings are then looked up in this culture even if a thread's culture
            // changes later.
            ZaldeLio.Properties.Resources.Culture = currentCulture;
        }
    }
}
