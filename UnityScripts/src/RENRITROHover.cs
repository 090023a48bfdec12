/*
 * Logs this GameObject's name each time omo is called.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class RENRITROHover : MonoBehaviour {
    public void omo() {
        Debug.Log("Mouse is over GameObject." + name);
    }
}
