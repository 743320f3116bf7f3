/*
 * Runs the example program and drives the bow and background scripts directly against the engine
 * stub, checking console text, angles, positions and active flags.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void ExamplePlaysTheBowAndTheAds()
    {
        var output = new StringWriter();
        // Console.SetOut captures Debug.Log, which the stub writes to the console, so the whole
        // run can be compared as one string.
        Console.SetOut(output);
        Program.Main();
        Assert.Equal("Bow at 135, arrow at x 5\nBow reset to 0\nADmob initialized\nAd counter : 1\nAd counter : 2\n" +
            "Interstitial shown: android-unit\nBanner shown: android-unit\n", output.ToString().ReplaceLineEndings("\n"));
    }

    [Fact]
    public void BowTurnsAboutTheHandStopsAtMaxAngleAndResets()
    {
        Time.deltaTime = 0.5f;
        var bow = Program.Bow();
        bow.TurnArchery();
        bow.gameObject.SendMessage("Update");
        // The bow starts on the x axis at (1, 0, 0), so a nonzero y shows its position moved, not
        // just its angle.
        Assert.NotEqual(0, bow.transform.position.y);
        for (int i = 0; i < 4; i++) bow.gameObject.SendMessage("Update");
        Assert.Equal(bow.maxAngle, bow.transform.eulerAngles.z);
        Assert.Equal(bow.maxAngle, bow.handRight.transform.eulerAngles.z);
        bow.SetArchery();
        Assert.False(bow.arrowControl.gameObject.activeSelf);
    }

    [Fact]
    public void BackGroundPairHidesTogether()
    {
        var pair = new RandomBackGround { backGround = new GameObject(), palalat = new GameObject() };
        pair.Active(false);
        Assert.False(pair.backGround.activeSelf || pair.palalat.activeSelf);
    }
}
