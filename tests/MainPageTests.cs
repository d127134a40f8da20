using System;
using System.IO;
using Hermes_ALRINO;
using Xamarin.Forms;
using Xunit;

public class MainPageTests {
    static string Output(Action action) {
        var output = new StringWriter();
        // Later console writes, including the Browser stub's line, go into this writer.
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void TheAppOpensOnItsPageWithTheLogoAndTheThreeAlertCases() {
        var app = Phone.Start();
        Assert.IsType<MainPage>(app.MainPage);
        var page = Output(() => Phone.Show(app.MainPage));
        Assert.Contains("logohermes.png (", page);
        Assert.Contains("1: Detección de fuego.", page);
        Assert.Contains("2: Detección de humo o gas.", page);
        Assert.Contains("3: Detección de movimiento en horario prohibido.", page);
    }

    [Fact]
    public void TheButtonOpensTheAlertDetailsInTheBrowser() {
        var page = (ContentPage)Phone.Start().MainPage;
        // Assumes the button is the StackLayout's last child.
        var button = (IButtonController)((StackLayout)page.Content).Children[^1];
        Assert.Equal("Browser: https://novedades.example/visor_novedades.php", Output(button.SendClicked).Trim());
    }
}
