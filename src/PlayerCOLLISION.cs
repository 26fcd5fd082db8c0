/*
 * Turns off the movement component, which stops its FixedUpdate, once this object collides with
 * anything tagged OBSTACLE.
 */
using UnityEngine;

public class PlayerCOLLISION : MonoBehaviour
{
    public PLAYERMOVEMENT movement;

    void OnCollisionEnter(Collision collisionInfo)
    {
        if(collisionInfo.collider.tag == "OBSTACLE")
        {
            movement.enabled = false;
        }
    }

}
