/*
 * Drives Scene.Main with chosen standard input and checks the positions it prints, one line per
 * input line.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

// Each test runs example/Scene.cs on its own standard input and reads the lines it prints.
public class SceneTests
{
	static string[] Run(string input)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Scene.Main();
		// Main returns once input runs out, and dropping empty entries discards the piece after
		// the final newline, so index n holds the state after step n+1.
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void KeysPushTheBallUnderTripledGravityAndOppositeKeysCancel()
	{
		Assert.StartsWith("ball (0.08, -0.04, 0.08) ", Run("wd\nwdas\n")[1]);
		Assert.StartsWith("ball (-0.04, -0.01, -0.04) ", Run("as\n")[0]);
	}

	[Fact]
	public void CameraFollowsTheBallAndZoomsOutWhileCIsHeld()
	{
		string[] lines = Run("wd\nwdc\n");
		Assert.Contains("camera (0.04, 20.00, -9.96) ", lines[0]);
		Assert.Contains("camera (0.12, 40.00, -19.88) ", lines[1]);
	}

	[Fact]
	public void MovingBarTurnsBackAtEachBound()
	{
		// Field 11 of each line is the bar's z with its closing bracket, which is trimmed before
		// parsing.
		float[] z = Run(new string('\n', 100)).Select(l => float.Parse(l.Split(' ')[11].TrimEnd(')'), CultureInfo.InvariantCulture)).ToArray();
		Assert.InRange(z.Max(), 60f, 60.4f);
		Assert.InRange(z.Min(), 39.6f, 40f);
	}

	[Fact]
	public void SpinningBarTurns45DegreesIn50Steps()
	{
		// Fifty empty lines hold no keys, and index 49 is the line printed after the last step.
		Assert.EndsWith("spinner (0.00, 45.00, 0.00)", Run(new string('\n', 50))[49]);
	}
}
