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
        Console.SetOut(output);
        Program.Main();
        Assert.Equal("Bow at 135, arrow at x 5\nBow reset to 0\nADmob initialized\nAd counter : 1\nAd counter : 2\n" +
            "Interstitial shown: android-unit\nBanner shown: android-unit\n", output.ToString().ReplaceLineEndings("\n"));
    }

    [Fact]
    public void BowTurnsAboutTheHandAndStopsAtMaxAngle()
    {
        Time.deltaTime = 0.5f;
        var archery = Program.Bow();
        archery.TurnArchery();
        archery.gameObject.SendMessage("Update");
        Assert.NotEqual(0, archery.transform.position.y);
        for (int i = 0; i < 4; i++) archery.gameObject.SendMessage("Update");
        Assert.Equal(archery.maxAngle, archery.transform.eulerAngles.z);
        Assert.Equal(archery.maxAngle, archery.handRight.transform.eulerAngles.z);
    }

    [Fact]
    public void BackGroundPairHidesTogether()
    {
        var pair = new RandomBackGround { backGround = new GameObject(), palalat = new GameObject() };
        pair.Active(false);
        Assert.False(pair.backGround.activeSelf || pair.palalat.activeSelf);
    }
}
