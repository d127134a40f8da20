/*
 * Page whose XAML-wired button handler opens a fixed web page in the platform browser.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Hermes_ALRINO {
    public partial class MainPage : ContentPage {
        public MainPage() {
            InitializeComponent();
        }
		            
		/// <summary>
		/// Awaits Browser.OpenAsync, which hands the fixed address to the browser.
		/// </summary>
		async void Button_Clicked(System.Object sender, System.EventArgs e) => await Browser.OpenAsync("https://novedades.example/visor_novedades.php");
    }
}
