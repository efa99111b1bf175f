/*
 * Checks how ControlsModuleConfiguration reads a settings table: a null table must throw
 * ArgumentException, an empty table must keep each asserted default (9 digits, "/mobile", no CSS
 * class, every listed switch off), and values that fail to parse must fall back to those same
 * defaults.
 */
using System;
using System.Collections;
using lantaLia;
using Xunit;

public class ConfigurationTests
{
    [Fact]
    public void NullTableIsRejected()
    {
        Assert.Throws<ArgumentException>(() => new ControlsModuleConfiguration(null));
    }

    [Fact]
    public void EmptyTableKeepsEveryDefault()
    {
        ControlsModuleConfiguration config = new ControlsModuleConfiguration(new Hashtable());
        Assert.Equal(9, config.NumberDisplay);
        Assert.Equal("/mobile", config.MobileUrl);
        Assert.Equal(string.Empty, config.CustomCssClass);
        Assert.False(config.ShowLoginLinkSetting || config.ShowCounterSetting || config.ShowMobileDetect || config.ShowArticleCommentManager);
    }

    [Fact]
    public void ValueThatDoesNotParseKeepsItsDefault()
    {
        Hashtable settings = new Hashtable();
        // Neither value parses: "abc" is not an integer, and bool.TryParse accepts only "true" or
        // "false" in any case, not "yes".
        settings["NumberDisplaySetting"] = "abc";
        settings["ShowCounterSetting"] = "yes";
        ControlsModuleConfiguration config = new ControlsModuleConfiguration(settings);
        Assert.Equal(9, config.NumberDisplay);
        Assert.False(config.ShowCounterSetting);
    }
}
