/*
 * Feeds scripted lines to Play.Main through the console and checks that the last printed status
 * line contains the expected text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayTests
{
    // Plays the lines and reads the last line printed.
    [Theory]
    [InlineData("PlayGame\nHorizontal -1", "ball (-5.1, 0.0, 0.0) camera (-5.1, 10.0, -5.0)")]
    [InlineData("PlayGame\nHorizontal 1\nHorizontal 0\n\n", "ball (0.0, 0.0, 0.0)")]
    [InlineData("PlayGame\nVertical 1\n\n", "complete True")]
    [InlineData("PlayGame\nVertical 1\n\n\n", "Menu")]
    [InlineData("PlayGame\nEscape", "timeScale 0 pause True")]
    [InlineData("PlayGame\nEscape\nVertical -1\nunPauseGame", "ball (0.0, 0.0, -5.1) camera (0.0, 10.0, -10.1) timeScale 1 pause False")]
    [InlineData("PlayGame\nEscape\nloadMenu", "Menu")]
    [InlineData("ViewPi", "Pi_View")]
    [InlineData("loadSMaze", "SPi_Maze")]
    [InlineData("ViewPi\nBack\nQuitGame\nPlayGame", "Menu")]
    public void Plays(string input, string expected)
    {
        // Engine statics outlive each run, and a run can end paused or quitting, so they are reset
        // first.
        Time.timeScale = 1;
        Input.axes.Clear();
        Application.quitting = false;
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Play.Main();
        // TrimEnd drops the final newline, so the last element is the status printed after the
        // final input line.
        Assert.Contains(expected, output.ToString().TrimEnd().Split('\n')[^1]);
    }
}
