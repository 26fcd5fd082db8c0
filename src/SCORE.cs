using UnityEngine;
using TMPro;

public class SCORE : MonoBehaviour
{
    public Transform player;

    public TextMeshProUGUI score;

    // Update is called once per frame
    void Update()
    {
        // Adds 361 so the shown score counts from the start position; rounded to whole units.
        score.text = (player.position.z +361).ToString("0");
    }
}
