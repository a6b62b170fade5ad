/*
 * Game/Wave asset with curves for enemy count, health, damage and armor multipliers, maximum
 * values for count, health and damage, and a spawn interval.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NewWave", menuName = "Game/Wave")]
public class WaveData : ScriptableObject
{
    public AnimationCurve EnemyCountCurve;
    public AnimationCurve HealthMultiplierCurve;
    public AnimationCurve DamageMultiplierCurve;
    public AnimationCurve ArmorCoefMultiplierCurve;
    public int MaxEnemyCount;
    public float MaxHealthMultiplier;
    public float MaxDamageMultiplier;
    public float spawnInterval;
}
