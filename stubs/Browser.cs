// Stand-in for the phone's browser (Xamarin.Essentials.Browser): no phone runs here,
// so it writes the address it was asked to open on the console.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials {
    public static class Browser {
        public static Task OpenAsync(string uri) {
            Console.WriteLine("Browser: " + uri);
            return Task.CompletedTask;
        }
    }
}
