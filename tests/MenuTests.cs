/*
 * Runs the stub player once per case with a stored sound setting and typed lines, then checks that
 * the screens printed last match the expected ones.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
    [Theory]
    [InlineData(0, "SoundButtonClick\nSoundButtonClick", "menu, sound off\nmenu, sound on\nmenu, sound off\n")]
    [InlineData(1, "Escape\nNoButtonClick\nEscape", "StartApp ad\nquit dialog, sound on\n")]
    [InlineData(1, "PlayButtonClick", "interstitial ad\nlevel 1\nloading, menu, sound on\n")]
    [InlineData(1, "HelpButtonClick\nMouse0", "help, sound on\nmenu, sound on\n")]
    [InlineData(1, "Link2", "warship.battle\nmenu, sound on\n")]
    public void MenuDoesItsJob(int sound, string lines, string screen) {
        // Stored as a file beside the test binary, where PlayerPrefs.GetInt reads it.
        PlayerPrefs.SetInt("SOUND", sound);
        var output = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        Player.Main();
        // Only the tail is checked, so earlier output is not compared.
        Assert.EndsWith(screen, output.ToString());
    }
}
