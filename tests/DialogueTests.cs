/*
 * Tests the scripted lines of scenes 0, 1, 5, 7 and 9. Each Shown call runs one frame, so the
 * expected arrays trace how a dialogue advances by frame, by entry or by key press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class DialogueTests : GameTest
{
    [Fact]
    public void ClickingStartLoadsLevelOne()
    {
        host = new Host(0);
        // The load message is the last line Run returns, and by then the host has already built
        // scene 1.
        Assert.Equal("loading scene 1", host.Run("click Start")[^1]);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.NotNull(host.Get<level1Door>("Door"));
    }

    [Fact]
    public void LevelOneDoorAndStoveTalkInTurnAndSpaceTurnsTheStoveOff()
    {
        host = new Host(1);
        // With no input the lines advance one step per frame and then stay on the last.
        Assert.Equal(new[] { "Did you turn off the stove?", "One of these days you’re going to fuck up." }, Shown());
        Assert.Equal(new[] { "Are you sure it’s off?", "Why did you check this again?" }, Shown());
        Assert.Equal(new[] { "But are you sure?", "You’re making yourself late to dinner" }, Shown());
        Assert.Equal(new[] { "Thank god you have your priorities straight." }, Shown());
        Assert.Equal(new[] { "I didn’t raise you to behave like this." }, Shown());
        // Entering the stove keeps the line. Space there turns the stove off and clears the text.
        Assert.Equal(new[] { "I didn’t raise you to behave like this." }, Shown("enter Stove"));
        Assert.False(level1Stove.stoveOff);
        Assert.Empty(Shown("space Stove"));
        Assert.True(level1Stove.stoveOff);
    }

    [Fact]
    public void LevelFiveBathroomLineShowsUntilTheDoorIsCrossed()
    {
        host = new Host(5);
        Assert.Equal(new[] { "Minimum sentence for water damage is 75 years. You’re welcome." }, Shown());
        Assert.Empty(Shown("enter BathDoor"));
        // A fresh scene 5 shows nothing, so the crossed door's state lives in a static that
        // survives the reload.
        host = new Host(5);
        Assert.Empty(Shown());
    }

    [Fact]
    public void LevelSevenEachSpaceAtTheFishShowsTheNextLine()
    {
        host = new Host(7);
        Assert.Equal(new[] { "Did you feed the fish?" }, Shown("enter Fish"));
        Assert.Equal(new[] { "Did you feed the fish?", "The fish is dead.", "Maybe if you try again he’ll get better." }, Shown("space Fish"));
        Assert.Empty(Shown());
        Assert.Equal(new[] { "Is it working?" }, Shown("space Fish"));
        Assert.Empty(Shown("enter Fish"));
    }

    [Fact]
    public void LevelNineAnswersEachEnteredDoorOncePerEntry()
    {
        host = new Host(9);
        // Two doors entered in one frame give one line in that frame and another in the next.
        // After that, a door speaks again only on a new entry.
        host.Frame(() =>
        {
            host.Find("door3").SendMessage("OnTriggerEnter");
            host.Find("door1").SendMessage("OnTriggerEnter");
        });
        Assert.Equal(new[] { "You already fucked up." }, GUILayout.labels);
        Assert.Equal(new[] { "You’re not leaving the house today." }, Shown());
        Assert.Empty(Shown());
        Assert.Equal(new[] { "You already fucked up." }, Shown("enter door1"));
    }
}
