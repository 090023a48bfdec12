/*
 * On Awake, passes the player and rotation transform to platform creation.
 */
using UnityEngine;

public class DemoTerrainManager : MonoBehaviour
{
    public GameObject player;
    public GameObject playerRotation;

    void Awake()
    {
        _3DTerrainPlatform.Create(player, playerRotation.transform);
    }
}
