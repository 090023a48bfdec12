/*
 * Shows a message box with the given text; OK hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoMessageBox : MonoBehaviour
{
    public Button btnOK;
    public Text info;
    public void Show(string strInfo)
    {
        info.text = strInfo;
        // Clearing first stops listeners from piling up over repeated Show calls.
        btnOK.onClick.RemoveAllListeners();
        btnOK.onClick.AddListener(() => {
            gameObject.SetActive(false);
        });
        gameObject.SetActive(true);
    }
}
