/*
 * Drives corruption from the command line as the engine would: it runs one accumulation per frame
 * at a fixed frame time, then records the winner and resets.
 */
#:project ../src/Game.csproj
// Plays the engine's part. Arguments: SECONDS FRAMES WINNER
using System.Globalization;
using UnityEngine;

var corruption = new CorruptionData();
var gameEnd = new GameEndData();
string State() => $"level {corruption.CurrentCorruptionLevel}, stage {corruption.CurrentCorruptionStage}";
// Parsed with the invariant culture so that a dot decimal reads the same in any locale.
Time.deltaTime = float.Parse(args[0], CultureInfo.InvariantCulture);
int frames = int.Parse(args[1]);
for (int frame = 1; frame <= frames; frame++)
{
    corruption.AccumulateCorruptionOverTime();
    Console.WriteLine($"frame {frame}: {State()}");
}
gameEnd.winnerPlayer = Enum.Parse<GameEndData.WinnerPlayerType>(args[2]);
Console.WriteLine($"winner: {gameEnd.winnerPlayer}");
corruption.ResetCurrentCorruption();
Console.WriteLine($"after reset: {State()}");
