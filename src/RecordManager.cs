/*
 * Displays the saved best wave on start by reading the float PlayerPrefs key maxWave (0 when
 * absent) and truncating it to an int.
 */
using TMPro;
using UnityEngine;

public class RecordManager : MonoBehaviour
{
    public TextMeshProUGUI recordText;

    void Start()
    {
        LoadRecord();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void LoadRecord()
    {
        float currentMaxWave = PlayerPrefs.GetFloat("maxWave", 0f);
        recordText.text = $"Максимальная волна: {(int)currentMaxWave}";
    }
}
