/*
 * Runs Program.Main with each row's lines as standard input and captures standard output, then
 * checks the captured text against the row's pattern; Main returns when the input runs out or the
 * game quits.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    /// <summary>
    /// The player's first line in most rows: the menu's StartButton receives "Level1", which moves
    /// the game into the level.
    /// </summary>
    private const string Level1 = "menu StartButton Level1\n";

    // Each row: the lines a player types, and a pattern that the end of what the game prints matches.
    [Theory]
    [InlineData("menu StartButton Level2", @"Level2: master  100; player State 0; enemy \(-?10, 0\)")]
    [InlineData(Level1 + "mark1 OnTriggerEnter2D enemy", "master  100; .* mark1 WhiteBall")]
    [InlineData(Level1 + "mark1 OnTriggerEnter2D player", "master  200; .* mark1 BlueBall playing Points; mark2 WhiteBall$")]
    [InlineData(Level1 + "mark1 OnTriggerEnter2D player\nmark1 OnTriggerEnter2D player", "master  200;")]
    [InlineData(Level1 + "enemy OnCollisionEnter2D wall", @"enemy \(10, 16\)")]
    [InlineData(Level1 + "enemy OnCollisionEnter2D wall2", @"enemy \(-10, -16\)")]
    [InlineData(Level1 + "enemy OnCollisionEnter2D wall3", @"enemy \(10, -10\)")]
    [InlineData(Level1 + "enemy OnCollisionEnter2D wall4", @"enemy \(-10, 10\)")]
    [InlineData(Level1 + "enemy OnCollisionEnter2D player", @"enemy \(-?10, 0\)")]
    [InlineData(Level1 + "keys DownArrow", "State 100")]
    [InlineData(Level1 + "keys LeftArrow\nkeys", "State 200")]
    [InlineData(Level1 + "keys DownArrow RightArrow", "State 300")]
    [InlineData(Level1 + "keys DownArrow\nkeys UpArrow LeftArrow RightArrow DownArrow", "State 0;")]
    [InlineData(Level1 + "player OnCollisionEnter2D wall", "Level1: .* State 0;")]
    [InlineData(Level1 + "player OnCollisionEnter2D enemy", "State 400.*\nMainMenu: menu")]
    [InlineData("menu QuitButton\nmenu StartButton Level1", "^MainMenu: menu")]
    public void PlaysTheLines(string lines, string pattern)
    {
        // SetIn and SetOut change the console for the whole process, so each run replaces what the
        // previous run set.
        var output = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        Program.Main();
        // Because . does not cross line breaks, the match must end on the last printed line; the
        // quit row's "^MainMenu: menu" therefore also proves that nothing after the quitting line
        // was printed.
        Assert.Matches(pattern + ".*$", output.ToString());
    }
}
