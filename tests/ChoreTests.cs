/*
 * Tests the chore scenes 2, 4, 6 and 8. The door draws distinct chores numbered 1 to 9 and asks
 * for them one at a time, and only the chore being asked moves its counter. prompts and places are
 * indexed by chore number, with index 0 unused. places holds the host command that does the chore
 * and prompts holds the question shown for it.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ChoreTests : GameTest
{
    const string Opening = "We can’t leave yet. If you forgot the stove, what else did you forget?";
    static readonly string[] prompts = { null, "Do you have any emails", "Water the plants", "Do the dishes", "Have you washed your hands?", "Make the bed", "Did you turn off the lights", "Do you have any emails", "Water the plants", "Do the dishes" };
    /// <summary>
    /// Every chore is done with space at its object, except hands, which is done by clicking the
    /// basin.
    /// </summary>
    static readonly string[] places = { null, "space PC", "space Plants", "space Sink", "click Basin", "space Bed", "space Lights", "space PC", "space Plants", "space Sink" };

    // Does each drawn chore once it alone is asked, after the lead lines.
    void DoEachChoreInTurn(int[] drawn, Func<int> cursor, int lead)
    {
        for (int i = 0; i < drawn.Length; i++)
        {
            // Each turn, one plain frame must show the lead lines with the current chore's prompt
            // last. Doing that chore must then move the door's counter past i.
            string[] shown = Shown();
            Assert.Equal(lead + 1, shown.Length);
            Assert.Equal(prompts[drawn[i]], shown[^1]);
            Shown(places[drawn[i]]);
            Assert.True(cursor() > i);
        }
    }

    [Fact]
    public void LevelTwoAsksTheDrawnChoresOneAtATimeAtTheDoor()
    {
        // The level 2 door stays silent until it is entered. It then shows the opening and the
        // first drawn prompt.
        host = new Host(2);
        Assert.Empty(Shown());
        Assert.Equal(new[] { Opening, prompts[level2door.level2[0]] }, Shown("enter Door"));
        DoEachChoreInTurn(level2door.level2, () => level2door.level2ArrListCount, 1);
        // After the last chore the closing line shows, and leaving the door clears it.
        Assert.Equal(new[] { "They’re all there without you.They’re talking about you." }, Shown());
        Assert.Empty(Shown("leave Door"));
    }

    [Theory]
    [InlineData(4, "You know, that clock could be wrong. The clock out in the hall might give you a more accurate time.")]
    [InlineData(6, "leave through the bathroom")]
    public void LevelsFourAndSixAskEachDrawnChoreThenClose(int level, string closing)
    {
        host = new Host(level);
        // These doors talk without being entered, with one line ahead of each prompt, so lead is
        // 1.
        int[] drawn = level == 4 ? level4door.level4 : level6door.level6;
        DoEachChoreInTurn(drawn, () => level == 4 ? level4door.level4ArrListCount : level6door.level6ArrListCount, 1);
        Assert.Equal(new[] { closing }, Shown());
    }

    [Fact]
    public void LevelEightTauntsThenAsksItsNineChores()
    {
        host = new Host(8);
        Assert.Equal(new[] { "You honestly thought you were going to leave the house today? That’s funny.", prompts[level8door.level8[0]] }, Shown());
        string[] shown = Shown();
        // From the second frame on, three taunts come before each prompt, hence a lead of 3.
        Assert.Equal(new[] { "You’re still trying? Good luck.", "It’s a good thing you’re an expert at wasting everyone’s time.", "Oh, and animal cruelty.", prompts[level8door.level8[0]] }, shown);
        DoEachChoreInTurn(level8door.level8, () => level8door.level8ArrListCount, 3);
        Assert.True(level8door.taskCompletion);
        Assert.Empty(Shown());
    }

    [Fact]
    public void OnlyTheAskedChoreCountsAndItCanBeDoneAwayFromTheDoor()
    {
        host = new Host(2);
        // Replacing the draw with PC, plants and dishes fixes which chore is asked first.
        level2door.level2 = new[] { 1, 2, 3 };
        Shown("enter Door");
        // Watering the plants while the PC is asked leaves them undone.
        Shown("space Plants");
        Assert.False(PlantsBool.plantsBool1);
        Shown("enter PC");
        Shown("leave Door");
        // The PC chore done away from the door counts only on the next entry to the door, which
        // then asks for plants.
        Shown("space PC");
        Assert.Equal(0, level2door.taskCount);
        Assert.Equal(new[] { Opening, prompts[2] }, Shown("enter Door"));
        Assert.Equal(1, level2door.taskCount);
        // While the player is at the door, doing the asked chore shows the next prompt in the same
        // frame.
        Assert.Equal(new[] { Opening, prompts[3] }, Shown("space Plants"));
    }

    [Fact]
    public void EachLevelDrawsDistinctChoresOneToNine()
    {
        foreach (int level in new[] { 2, 4, 6, 8 })
        {
            host = new Host(level);
            for (int start = 0; start < 300; start++)
            {
                // Sending Start again draws anew, so 300 draws per level test the range and the
                // lack of repeats.
                host.Find("Door").SendMessage("Start");
                int[] drawn = level == 2 ? level2door.level2 : level == 4 ? level4door.level4 : level == 6 ? level6door.level6 : level8door.level8;
                Assert.All(drawn, chore => Assert.InRange(chore, 1, 9));
                Assert.Equal(drawn.Length, drawn.Distinct().Count());
            }
        }
    }

    [Fact]
    public void ClickingATaskObjectCountsOnlyWithinTenUnits()
    {
        host = new Host(2);
        Transform basin = host.Find("Basin").transform;
        // At 12 units the basin is on the ray but too far to count. Moved to 5, the click counts
        // and washes the hands.
        basin.position = new Vector3(0f, 0f, 12f);
        Shown("click Basin");
        Assert.False(Raytrace.isInteractive);
        basin.position = new Vector3(0f, 0f, 5f);
        Shown("click Basin");
        Assert.True(Raytrace.isInteractive);
        Assert.True(HandsBool.handsBool1);
    }
}
