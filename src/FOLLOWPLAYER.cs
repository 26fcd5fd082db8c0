/*
 * Each frame, places this object at a fixed offset from the target and aims it at the target.
 */
using UnityEngine;

public class FOLLOWPLAYER : MonoBehaviour
{
    public Transform PLAYER; // make sure to assign this in the inspector
    /// <summary>
    /// Two units up and five back along z from the target.
    /// </summary>
    public Vector3 offset = new Vector3(0f, 2, -5);

    void Update()
    {
        if(PLAYER != null)
        {
            transform.position = PLAYER.position + offset;
            transform.LookAt(PLAYER.position);
        }
        else
        {
            // This logs again on every frame until a target is assigned.
            Debug.LogError("Player transform is null. Please assign the player in the inspector.");
        }
    }
}
