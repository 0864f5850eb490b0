/*
 * Holds a corruption meter in an asset: a level that grows at a per-second rate on each call, and
 * a stage from 0 to 3 taken from the level against three caps. ResetCurrentCorruption sets both
 * back to zero.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "CorruptionData", menuName = "CustomSO/CorruptionData")]
public class CorruptionData : ScriptableObject
{
    [SerializeField] private float currentCorruptionLevel;
    [SerializeField] private int currentCorruptionStage;
    
    [Header("Stage Corruption Criteria ranging from 0.f to 100.f")]
    public float stageZeroCorruptionCap = 32f;
    public float stageOneCorruptionCap = 65f;
    public float stageTwoCorruptionCap = 98f;
    public float stageThreeCorruptionCap = 100f;
    [Space]
    public float corruptionAccumulationRatePerSeconds = 20f;
    
    public float CurrentCorruptionLevel => currentCorruptionLevel;
    public int CurrentCorruptionStage => currentCorruptionStage;

    public void ResetCurrentCorruption()
    {
        currentCorruptionLevel = 0f;
        currentCorruptionStage = 0;
    }
    
    public void AccumulateCorruptionOverTime()
    {
        // Multiplying by Time.deltaTime makes per-frame calls add the rate per second. The level
        // is never clamped.
        this.currentCorruptionLevel += corruptionAccumulationRatePerSeconds * Time.deltaTime;

        // With the default caps, a level of 40 is not below 32 but is below 65, so it gives stage
        // 1. A level of 98 or more gives stage 3.
        if (currentCorruptionLevel < stageZeroCorruptionCap)
        {
            currentCorruptionStage = 0;
        }
        else if (currentCorruptionLevel < stageOneCorruptionCap)
        {
            currentCorruptionStage = 1;
        }
        else if (currentCorruptionLevel < stageTwoCorruptionCap)
        {
            currentCorruptionStage = 2;
        }
        else
        {
            currentCorruptionStage = 3;
        }
    }
} 
