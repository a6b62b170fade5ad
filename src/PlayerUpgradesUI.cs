/*
 * Shows acquired upgrades in a fixed list of preassigned UI slots: adding an upgrade sets up and
 * activates the next unused slot, while updating one refreshes the item count on every slot whose
 * upgradeName matches.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerUpgradesUI : MonoBehaviour
{
    [SerializeField] private List<GameObject> upgradeItems = new List<GameObject>(7);
    /// <summary>
    /// Index of the next unused slot in upgradeItems, advanced once per added upgrade.
    /// </summary>
    private int currentUpgradeItemSlot = 0;

    public void AddUpgradeItem(UpgradeData upgrade)
    {
        upgradeItems[currentUpgradeItemSlot].GetComponent<UpgradeItem>().Setup(upgrade);
        upgradeItems[currentUpgradeItemSlot].SetActive(true);
        currentUpgradeItemSlot++;
    }
    public void UpdateUpgradeItem(UpgradeData upgrade)
    {
        foreach (GameObject upgradeItem in upgradeItems)
        {
            UpgradeItem upgradeComponent = upgradeItem.GetComponent<UpgradeItem>();
            if (upgradeComponent.upgradeName == upgrade.upgradeName)
            {
                upgradeComponent.UpdateItemCount();
            }
        }
    }
}
