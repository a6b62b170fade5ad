/*
 * Game/Tip menu asset holding one piece of tip text.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NewTip", menuName = "Game/Tip")]
public class TipData : ScriptableObject
{
    public string text;
}
