/*
 * Sets a new MainPage as the application's root page when constructed.
 */
using Xamarin.Forms;

namespace Hermes_ALRINO {
    public class App : Application {
        public App() {
            MainPage = new MainPage();
        }
    }
}
