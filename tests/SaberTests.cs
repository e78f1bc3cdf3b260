/*
 * Drives the stubbed player by text commands and checks its status line: which blade shows after a
 * colour is chosen, hum and vibration while the saber is held, the reset on start, and the timed
 * level changes.
 */
using UnityEngine;
using Xunit;

// One class: the tests share static state.
public class SaberTests
{
    [Theory]
    [InlineData("Blue")]
    [InlineData("Red")]
    [InlineData("Green")]
    public void ChosenColourShowsThatBladeAlone(string colour)
    {
        Player.Load("Laser");
        PlayerPrefs.SetInt("Saber", 0);
        Player.Run("press " + colour);
        Assert.Contains($"[{colour}Blade]", Player.Run("press Saber"));
    }

    [Fact]
    public void HoldingHumsAndVibratesUntilReleased()
    {
        Player.Load("Laser");
        // The expected count is taken relative to the current one, since vibrations is static and
        // keeps the counts of earlier tests.
        var vibrations = Handheld.vibrations + 8;
        Player.Run("press Saber");
        Assert.Contains("hum: True, loop: True", Player.Run("wait 1"));
        Player.Run("release Saber");
        Assert.Contains("[], hum: False", Player.Run("wait 1"));
        Assert.Equal(vibrations, Handheld.vibrations);
    }

    [Fact]
    public void StartingLaserHidesBladesAndResetsChoiceToBlue()
    {
        PlayerPrefs.SetInt("Saber", 2);
        Player.Load("Laser");
        Assert.Contains("[BlueBlade]", Player.Run("press Saber"));
    }

    [Fact]
    public void SplashLoadsLaserAfterThreeSecondsAndHomeLoadsSplash()
    {
        Player.Load("Splash");
        // A wait of 2.875 seconds is 23 frames and 3 seconds is 24, so the change to Laser must
        // come on the 24th frame and no earlier.
        Assert.StartsWith("Splash", Player.Run("wait 2.875"));
        Assert.StartsWith("Laser", Player.Run("wait 0.125"));
        Assert.StartsWith("Splash", Player.Run("press Home"));
    }
}
