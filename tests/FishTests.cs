/*
 * Tests scene 3's fish feeding. Feed presses space at fish from through to in turn, one command
 * per fish, and returns the last command's labels. level3door.fishfeedcount tallies the feedings
 * that count.
 */
using Xunit;

public class FishTests : GameTest
{
    string[] Feed(int from, int to)
    {
        string[] shown = null;
        for (int n = from; n <= to; n++)
        {
            shown = Shown("space fish" + n);
        }
        return shown;
    }

    [Fact]
    public void FeedingTheFishInRoundsReachesTheStoveAndTheLastLine()
    {
        host = new Host(3);
        Assert.Equal(new[] { "Healthy beta fish are fed four times a day. I suppose you’re just settling for a moderately malnourished one." }, Shown());
        Assert.Equal(new[] { "Healthy betas are fed six times a day." }, Feed(1, 4));
        Assert.False(fish1.fishBool1 || fish4.fishBool4);
        Assert.Equal(new[] { "Healthy betas are fed twelve times a day." }, Feed(1, 6));
        Assert.Equal(new[] { "I think you left the stove on.", "You forgot to feed this fish." }, Feed(1, 11));
        // Rounds of 4, 6 and 11 fish give 4 + 6 + 11 = 21 counted feedings.
        Assert.Equal(21, level3door.fishfeedcount);
        Assert.Equal(new[] { "I can’t believe you’re going to make us late to dinner because of a fucking fish.", "You forgot to feed this fish." }, Shown());
    }

    [Fact]
    public void LaterFishWaitForTheirRoundAndAFishCountsOnceARound()
    {
        host = new Host(3);
        // Fish 5 is outside round one, so feeding it counts nothing. Feeding fish 1 twice counts
        // once.
        Feed(5, 5);
        Assert.Equal(0, level3door.fishfeedcount);
        Feed(1, 1);
        Feed(1, 1);
        Assert.Equal(1, level3door.fishfeedcount);
        Feed(2, 4);
        // Fish 2 to 4 bring the count to 4, and fish 7 adds nothing. Once round one is done, fish
        // 5 counts, giving 5.
        Feed(7, 7);
        Assert.Equal(4, level3door.fishfeedcount);
        Feed(5, 5);
        Assert.Equal(5, level3door.fishfeedcount);
    }
}
