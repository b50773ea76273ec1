/*
 * Runs Program.Main once per case on scripted input and checks the printed log with a regular
 * expression.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
    [Theory]
    [InlineData("PlayGame level1\nPlayGame level3\nPlayGame level2\nQuitToMenu\nQuitApplication",
        "^StartSDK YOUR_UNITY_ANALYTICS_PROJECT_ID\nLoadLevel GameScene1\n.*\n.*\nLoadLevel GameScene2\n.*\nLoadLevel MenuScene\n.*\nQuit\n$")]
    [InlineData("PauseGame\nPauseGame", "overlay True 0.8 body True True .*\n.*overlay False 0.8 body False True ")]
    [InlineData("ToggleSideMenu\nTogglePopUp\nToggleSideMenu", "side True popup False\n.*side True popup True\n.*side False popup True\n$")]
    [InlineData("\nToggleSound\nToggleMusic\nPlayGame level1",
        "sound True True .*\nsound False False .*\n.* music True True .*\nLoadLevel GameScene1\nsound False False music True True ")]
    [InlineData("OpenSocial\nOpenSocial", "Authenticate\n.*\nShowAchievementsUI\n")]
    public void JobRunsFromTheStart(string input, string expected)
    {
        // Set before Main because PlayerPrefs keeps one static store across cases and GetInt
        // throws on a missing key.
        PlayerPrefs.SetInt("SoundOn", 0);
        PlayerPrefs.SetInt("MusicOn", 1);
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        Program.Main();
        // Matches searches rather than matching the whole text, and . skips newlines, so each .*
        // spans one line and only ^ or $ pins an end.
        Assert.Matches(expected, output.ToString());
    }
}
