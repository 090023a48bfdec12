/*
 * Gives a button a one-second confirmation look. Go disables the button and swaps in infoText and
 * infoColor, and a coroutine restores the originals after one second of scaled time. Enabling or
 * disabling the component also resets the original text and color.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class RENRITROSuccessBtn : MonoBehaviour
{
    public Color orgColor;
    public Color infoColor;
    public string orgText;
    public string infoText;
    public Text text;
    private void OnEnable() {
        text.text = orgText;
        GetComponent<Image>().color = orgColor;
    }
    private void OnDisable() {
        GetComponent<Button>().interactable = true;
        text.text = orgText;
        GetComponent<Image>().color = orgColor;
    }
    IEnumerator _go() {
        GetComponent<Button>().interactable = false;
        text.text = infoText;
        Image img = GetComponent<Image>();
        img.color = infoColor;
        yield return new WaitForSeconds(1);
        GetComponent<Button>().interactable = true;
        text.text = orgText;
        img.color = orgColor;
    }

    public void Go() {
        StartCoroutine(_go());
    }
}
