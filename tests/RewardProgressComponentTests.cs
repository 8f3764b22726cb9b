/*
 * Runs Example.Main with console output captured and checks each printed reward line, then checks
 * that SetActive(false) on a component deactivates its GameObject.
 */
using System;
using System.IO;
using PELSALIA.AoK;
using UnityEngine;
using Xunit;

public class RewardProgressComponentTests
{
    [Fact]
    public void SetupShowsEachRewardAndItsMarkerOnTheSameElement()
    {
        var output = new StringWriter();
        Console.SetOut(output);

        Example.Main(new[] { "gold;1;a;Completed", "wood;2;b;Locked", "iron;3;c;None" });

        // "iron" matches neither sprite, so its name prints as empty, and for None the marker is
        // expected to be inactive, hence "-".
        Assert.Equal(new[] { "gold | 1 | a | completed", "wood | 2 | b | locked", " | 3 | c | -" },
            output.ToString().TrimEnd().Split(Environment.NewLine));
    }

    [Fact]
    public void SetActiveFalseDeactivatesTheElement()
    {
        var element = new GameObject().AddComponent<RewardProgressComponent>();

        element.SetActive(false);

        Assert.False(element.gameObject.activeSelf);
    }
}
