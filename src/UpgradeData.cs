/*
 * Game/Upgrade asset holding an upgrade's name, description, icon, stat type string, value and
 * stack limit.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NewUpgradeData", menuName = "Game/Upgrade")]
public class UpgradeData : ScriptableObject
{
    public string upgradeName;
    public string upgradeDescription;
    public Sprite upgradeIcon;
    public string statType;
    public float value;
    public int maxStacks;

}
