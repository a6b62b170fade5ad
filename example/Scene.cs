/*
 * Builds a small scene from bare objects and runs it without a game loop: an upgrades panel
 * pre-filled with hidden slots, an enemy with health and a collider, and projectiles driven by
 * sending Update and OnTriggerEnter2D messages. Main runs the parts in order: upgrades from args,
 * shots until the enemy is gone, one shot after that, then the record. It prints each result to
 * the console. Slots reaches the panel's private list by reflection, so UpgradesPanel, Main and
 * the panel share one list.
 */
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static PlayerUpgradesUI UpgradesPanel(int slotCount)
    {
        PlayerUpgradesUI panel = new GameObject().AddComponent<PlayerUpgradesUI>();
        for (int i = 0; i < slotCount; i++)
        {
            // Slots start hidden. The Image and text added here are the same objects the item
            // fills later.
            UpgradeItem item = new GameObject { activeSelf = false }.AddComponent<UpgradeItem>();
            (item.upgradeIcon, item.countText) = (item.gameObject.AddComponent<Image>(), item.gameObject.AddComponent<TextMeshProUGUI>());
            Slots(panel).Add(item.gameObject);
        }
        return panel;
    }

    /// <summary>
    /// Returns the panel's own list, not a copy, so Add in UpgradesPanel fills the panel itself.
    /// </summary>
    public static List<GameObject> Slots(PlayerUpgradesUI panel) =>
        (List<GameObject>)typeof(PlayerUpgradesUI).GetField("upgradeItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);

    public static GameObject Enemy(float health)
    {
        GameObject enemy = new GameObject { tag = "Enemy" };
        // (3,4) is 5 units from the origin, where a new projectile's position starts.
        enemy.transform.position = new Vector2(3, 4);
        enemy.AddComponent<EnemyHealth>().health = health;
        enemy.AddComponent<Collider2D>();
        return enemy;
    }

    public static int Fire(GameObject enemy, float damage)
    {
        Projectile projectile = new GameObject().AddComponent<Projectile>();
        (projectile.enemyTransform, projectile.damage, projectile.speed, Time.deltaTime) = (enemy.transform, damage, 2, 0.5f);
        int frames = 0;
        // Stops at 100 frames, when the projectile reads as destroyed, or when it sits exactly on
        // the enemy. A projectile gone during its first Update still counts 1 frame.
        for (; frames < 100 && projectile != null && projectile.transform.position != enemy.transform.position; frames++)
            projectile.gameObject.SendMessage("Update");
        // A projectile that survived the loop is handed the enemy's collider by hand.
        if (projectile != null) projectile.gameObject.SendMessage("OnTriggerEnter2D", enemy.GetComponent<Collider2D>());
        return frames;
    }

    public static void Main(string[] args)
    {
        PlayerUpgradesUI panel = UpgradesPanel(7);
        for (int i = 0; i < args.Length; i++)
        {
            UpgradeData upgrade = ScriptableObject.CreateInstance<UpgradeData>();
            upgrade.upgradeName = args[i];
            // A name already seen earlier in args updates its slot instead of adding one: Damage,
            // Speed, Damage gives two adds and one update.
            if (Array.IndexOf(args, args[i]) < i) panel.UpdateUpgradeItem(upgrade);
            else panel.AddUpgradeItem(upgrade);
        }
        // Only activated slots print, in list order.
        foreach (GameObject slot in Slots(panel).FindAll(slot => slot.activeSelf))
            Console.WriteLine(slot.GetComponent<UpgradeItem>().upgradeName + ": " + slot.GetComponent<TextMeshProUGUI>().text);
        GameObject enemy = Enemy(25);
        // Ends once the stub's == reports the destroyed enemy as null. Health 25 at 10 per shot
        // goes 15, 5, -5.
        while (enemy != null)
            Console.WriteLine($"Hit in {Fire(enemy, 10)} frames, health {enemy.GetComponent<EnemyHealth>().health}");
        // The destroyed enemy's transform and collider can still be read here.
        Console.WriteLine($"Enemy destroyed; next shot removed in {Fire(enemy, 10)} frame(s)");
        RecordManager record = new GameObject().AddComponent<RecordManager>();
        record.recordText = record.gameObject.AddComponent<TextMeshProUGUI>();
        record.gameObject.SendMessage("Start");
        Console.WriteLine(record.recordText.text);
    }
}
