/*
 * An asset that stores which of two players won.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "GameEndData", menuName = "CustomSO/GameEndData")]
public class GameEndData : ScriptableObject
{
    public enum WinnerPlayerType
    {
        Player1,
        Player2
    }

    public WinnerPlayerType winnerPlayer;

}
