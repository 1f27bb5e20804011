/*
 * Calls Device.Home, then checks that Device.Page is a HomePage and that Device.Screen contains
 * both button labels.
 */
using Xunit;

namespace PdfCreator.Tests;

[MainThread]
public class StartTests
{
    [Fact]
    public void TheHomePageComesUpWithItsActions()
    {
        Device.Home();
        var screen = Device.Screen;
        Assert.IsType<Pages.HomePage>(Device.Page);
        Assert.Contains("[button] Create PDF", screen);
        Assert.Contains("[button] PDF Tools", screen);
    }
}
