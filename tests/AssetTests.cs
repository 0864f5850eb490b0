/*
 * Tests corruption accumulation, stage changes, reset and the default winner, setting the shared
 * static frame time before each accumulation call.
 */
using UnityEngine;
using Xunit;

public class AssetTests
{
    [Fact]
    public void AccumulatesOncePerFrame()
    {
        var corruption = new CorruptionData();
        // Four half-second frames are expected to total 40, which is past the first cap and so in
        // stage 1.
        Time.deltaTime = 0.5f;
        for (int frame = 0; frame < 4; frame++)
        {
            corruption.AccumulateCorruptionOverTime();
        }
        Assert.Equal(40f, corruption.CurrentCorruptionLevel);
        Assert.Equal(1, corruption.CurrentCorruptionStage);
    }

    // Each cap (32, 65, 98) starts the next stage.
    [Theory]
    [InlineData(1.5f, 0)]
    [InlineData(1.6f, 1)]
    [InlineData(3.25f, 2)]
    [InlineData(4.9f, 3)]
    public void StageChangesAtEachCap(float seconds, int stage)
    {
        var corruption = new CorruptionData();
        // One call covers the whole duration; for example, 1.5 s is expected to stay in stage 0
        // while 1.6 s reaches stage 1.
        Time.deltaTime = seconds;
        corruption.AccumulateCorruptionOverTime();
        Assert.Equal(stage, corruption.CurrentCorruptionStage);
    }

    [Fact]
    public void ResetPutsLevelAndStageBackToZero()
    {
        var corruption = new CorruptionData();
        Time.deltaTime = 5f;
        corruption.AccumulateCorruptionOverTime();
        corruption.ResetCurrentCorruption();
        Assert.Equal(0f, corruption.CurrentCorruptionLevel);
        Assert.Equal(0, corruption.CurrentCorruptionStage);
    }

    [Fact]
    public void WinnerIsPlayer1UntilSet()
    {
        var gameEnd = new GameEndData();
        // A fresh instance is expected to hold Player1 before any assignment.
        Assert.Equal(GameEndData.WinnerPlayerType.Player1, gameEnd.winnerPlayer);
        gameEnd.winnerPlayer = GameEndData.WinnerPlayerType.Player2;
        Assert.Equal(GameEndData.WinnerPlayerType.Player2, gameEnd.winnerPlayer);
    }
}
