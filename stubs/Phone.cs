// Stand-in for the phone: no phone, emulator or Xamarin.Forms platform runs here, so this
// gives Xamarin.Forms the few platform answers the page asks for and shows the page as text.
using System;
using System.IO;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Hermes_ALRINO {
    public class Phone : DispatchProxy {
        static Button button;

        /// <summary>
        /// Answers only these four platform members with fixed values, such as 16 for every named
        /// size; any other call throws NotImplementedException, whereas a device's Xamarin.Forms
        /// platform answers them.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args) => method.Name switch {
            "GetAssemblies" => AppDomain.CurrentDomain.GetAssemblies(),
            "GetNamedSize" => 16.0,
            "get_RequestedTheme" => OSAppTheme.Light,
            "GetSystemResources" => new ResourceDictionary(),
            _ => throw new NotImplementedException(method.Name)
        };

        public static App Start() {
            Device.PlatformServices = Create<IPlatformServices, Phone>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Phone>());
            return new App();
        }

        public static void Show(Element element) {
            switch (element) {
                case Label label: Console.WriteLine(label.Text); break;
                case Image image:
                    var file = ((FileImageSource)image.Source).File;
                    Console.WriteLine(file + " (" + new FileInfo(Path.Combine(AppContext.BaseDirectory, file)).Length + " bytes)");
                    break;
                case Button tapped: button = tapped; Console.WriteLine("[ " + tapped.Text + " ]"); break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren) Show(child);
        }

        static void Main() {
            Show(Start().MainPage);
            while (Console.ReadLine() != null) ((IButtonController)button).SendClicked();
        }
    }
}
