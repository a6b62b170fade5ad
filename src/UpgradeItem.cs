/*
 * Shows one upgrade's name, icon and count. Setup starts the count at 1, and each update adds one.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UpgradeItem : MonoBehaviour
{
    public string upgradeName;
    public Image upgradeIcon;
    public TextMeshProUGUI countText;

    public void Setup(UpgradeData upgrade)
    {
        upgradeName = upgrade.upgradeName;
        upgradeIcon.sprite = upgrade.upgradeIcon;
        countText.text = "1";
    }

    public void UpdateItemCount()
    {
        // The count exists only in the label text.
        countText.text = (int.Parse(countText.text) + 1).ToString();
    }
}
