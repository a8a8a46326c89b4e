/*
 * Drives the example end to end as a player would: each test writes saved settings to a temporary
 * file, opens the main menu, feeds commands through Example.Command and checks the lines
 * Player.Print wrote. The constructor points PlayerPrefs at that file and captures standard
 * output, and Play reads then clears that capture, so each check sees only what its own commands
 * printed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job of shared/JOBS.md, each through the example's own scenes, frames and input.
public class Jobs : IDisposable
{
	/// <summary>
	/// Screen points handed to Example.Command, where a click becomes one frame's tap.
	/// </summary>
	const string StartButton = "click 560 340", QuitButton = "click 440 540", MenuSound = "click 900 250";
	const string RestartButton = "click 70 150", LevelSound = "click 800 150";
	/// <summary>
	/// xUnit builds a new instance for each test, so each test has its own prefs file, which
	/// Dispose deletes.
	/// </summary>
	readonly string prefs = Path.GetTempFileName();
	readonly StringWriter output = new StringWriter();

	public Jobs()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		// Player.Print goes through Console.WriteLine, so every effect lands in this writer; this
		// and the environment variable are process-wide, which is why parallel runs are turned
		// off.
		Console.SetOut(output);
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}

	// Opens the main menu with these saved settings, runs the commands and returns what was printed.
	List<string> Open(string saved, params string[] commands)
	{
		// Written before Example.Open so the scenes' scripts find these settings when they start.
		File.WriteAllText(prefs, saved);
		Example.Open();
		return Play(commands);
	}

	// Runs the commands and returns what was printed since the last call.
	List<string> Play(params string[] commands)
	{
		foreach (string command in commands) Example.Command(command);
		// Trim drops the carriage return that a Windows line end leaves after splitting on the
		// newline.
		var lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToList();
		output.GetStringBuilder().Clear();
		return lines;
	}

	static void InOrder(List<string> lines, params string[] expected)
	{
		int at = 0;
		foreach (string line in expected)
		{
			// Each search starts at the previous match, so order is enforced; IndexOf gives -1
			// when the line is absent from that point on.
			at = lines.IndexOf(line, at);
			Assert.True(at >= 0, line + " missing or out of order in:\n" + string.Join("\n", lines));
		}
	}

	[Fact]
	public void MainMenuStartOpensTheLevelMenu()
	{
		InOrder(Open("ses=1", StartButton), "mainMenu plays once button", "scene loaded: levelMenu");
	}

	[Fact]
	public void MainMenuQuitButtonClicksOnlyWithSoundAndEscapeQuits()
	{
		InOrder(Open("ses=1", QuitButton), "mainMenu plays once button", "application quits");
		var muted = Open("ses=0", QuitButton);
		Assert.Contains("application quits", muted);
		Assert.DoesNotContain("mainMenu plays once button", muted);
		Assert.Contains("application quits", Open("ses=1", "key escape"));
	}

	[Fact]
	public void MainMenuSoundToggleStoresSwapsAndHoldsOnTheNextOpening()
	{
		InOrder(Open("ses=1"), "mainMenu plays arkases", "soundStyle shows sound");
		InOrder(Play(MenuSound), "soundStyle shows soundmute", "mainMenu stops arkases");
		Assert.Equal(0, PlayerPrefs.GetInt("ses"));
		InOrder(Play(MenuSound), "mainMenu plays arkases", "soundStyle shows sound");
		Assert.Equal(1, PlayerPrefs.GetInt("ses"));
		Play(MenuSound);
		// The three toggles took ses from 1 to 0, back to 1, then to 0, so the reopened menu
		// starts muted.
		var reopened = Open(File.ReadAllText(prefs));
		InOrder(reopened, "soundStyle shows soundmute", "mainMenu stops arkases");
		Assert.DoesNotContain("mainMenu plays arkases", reopened);
	}

	[Fact]
	public void LevelMenuOpeningShowsOnlyLevelsFlaggedOne()
	{
		// sahne10 holds 2, not 1, so level 10 stays locked, like 4 and 17, which have no entry.
		var lines = Open("sahne2=1\nlevel3=1\nsahne9=1\nsahne10=2\nsahne18=1\nses=0", StartButton);
		// LevelMenuController's Start runs before audiomanage's Start stops the menu's source, and before any Update.
		var opening = lines.SkipWhile(l => l != "scene loaded: levelMenu").TakeWhile(l => l != "levelMenu stops").ToList();
		foreach (int n in new[] { 2, 3, 9, 18 })
		{
			Assert.Contains("lock" + n + " hidden", opening);
			Assert.DoesNotContain("level" + n + " hidden", lines);
		}
		foreach (int n in new[] { 4, 10, 17 })
		{
			Assert.Contains("level" + n + " hidden", opening);
			Assert.DoesNotContain("lock" + n + " hidden", lines);
		}
		Assert.DoesNotContain("level1 hidden", lines);
	}

	[Fact]
	public void LevelMenuShowsAFlagSavedWhileItIsOpen()
	{
		Open("", StartButton);
		// Written to the file while the level menu is open, so only a later frame can show level
		// 5.
		PlayerPrefs.SetInt("sahne5", 1);
		InOrder(Play("wait 0.1"), "level5 shown", "lock5 hidden");
	}

	[Fact]
	public void TapOnAnUnlockedLevelLoadsItAfterTheClickAndALockedLevelTakesNoTap()
	{
		Open("sahne2=1", StartButton);
		// x 400 falls on level 3's box (80 + 160 * 2, 120 wide), which is locked here, so the tap
		// prints nothing; x 240 is level 2.
		Assert.Empty(Play("click 400 160"));
		var tapped = Play("click 240 160", "wait 0.1");
		InOrder(tapped, "loading text shown", "levelMenu plays once click");
		Assert.DoesNotContain("scene loaded: scene2", tapped);
		// The load only appears in a later wait, after the click sound, not in the frame of the
		// tap.
		Assert.Contains("scene loaded: scene2", Play("wait 0.3"));
		// Scenes holds mainMenu at 0 and levelMenu at 1, so sceneN sits at index N + 1.
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void LoadButtonLoadsALockedLevel()
	{
		Open("", StartButton);
		InOrder(Play("send Load7", "wait 0.4"), "loading text shown", "levelMenu plays once click", "scene loaded: scene7");
	}

	[Fact]
	public void RestartReloadsTheLoadedLevel()
	{
		Open("", StartButton, "send Load4", "wait 0.4");
		Assert.Contains("scene loaded: scene4", Play(RestartButton));
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void LevelSoundToggleFlipsTheStoredSettingAndTheSound()
	{
		Open("ses=1", StartButton);
		Assert.Contains("soundStyle shows sound", Play("send Load1", "wait 0.4"));
		InOrder(Play(LevelSound), "soundStyle shows soundmute", "level stops motor");
		Assert.Equal(0, PlayerPrefs.GetInt("ses"));
		InOrder(Play(LevelSound), "level plays motor", "soundStyle shows sound");
		Assert.Equal(1, PlayerPrefs.GetInt("ses"));
	}

	[Fact]
	public void LevelSoundFollowsTheStoredSettingAtSceneStart()
	{
		Assert.Contains("level stops motor", Open("ses=0", StartButton, "send Load1", "wait 0.4"));
		Assert.Contains("level plays motor", Open("ses=1", StartButton, "send Load1", "wait 0.4"));
	}

	[Fact]
	public void EscapeInALevelGoesBackToTheMainMenu()
	{
		Open("", StartButton, "send Load1", "wait 0.4");
		Assert.Contains("scene loaded: mainMenu", Play("key escape"));
	}
}
