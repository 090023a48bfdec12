using UnityEngine;

/// <summary>
/// Platform under the player that follows the player's position and turns with the player's
/// rotation object.
/// </summary>
public class _3DTerrainPlatform : MonoBehaviour
{
    public GameObject player;
    public Transform playerRotation;

    public static _3DTerrainPlatform Create(GameObject player, Transform playerRotation)
    {
        _3DTerrainPlatform platform = new GameObject("3DTerrainPlatform").AddComponent<_3DTerrainPlatform>();
        platform.player = player;
        platform.playerRotation = playerRotation;
        return platform;
    }

    void Update()
    {
        transform.position = player.transform.position;
        transform.rotation = Quaternion.Euler(0, playerRotation.eulerAngles.y, 0);
    }
}
