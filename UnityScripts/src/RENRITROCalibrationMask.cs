/*
 * Shows a calibration overlay whose confirm button runs the caller's callback, then reveals a
 * success label and hides the overlay shortly afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class RENRITROCalibrationMask : MonoBehaviour
{
    public Button ConfirmCalibrateBtn;
    public Text successLabel;
    public int contdownTime = 3;
    public void Show(System.Action callback)
    {
        successLabel.gameObject.SetActive(false);
        gameObject.SetActive(true);

        // Clearing first keeps repeated Show calls from stacking old callbacks.
        ConfirmCalibrateBtn.onClick.RemoveAllListeners();
        ConfirmCalibrateBtn.onClick.AddListener(() =>
        {
            callback();
            StopAllCoroutines();
            StartCoroutine(PostCloseMe());
        });

    }

    IEnumerator PostCloseMe()
    {
        // Waits one frame before showing the label, then hides the overlay about 0.6 seconds
        // later.
        yield return 1;
        successLabel.gameObject.SetActive(true);
        yield return new WaitForSeconds(.6f);
            gameObject.SetActive(false);
    }
}
