/*
 * Holds two inspector colors, both white by default, beside a Button.
 */
using UnityEngine;
using UnityEngine.UI;


[RequireComponent(typeof(Button))]
public class BTNTint : MonoBehaviour
{
    public Color Normal = Color.white;
    public Color Tint = Color.white;
}
