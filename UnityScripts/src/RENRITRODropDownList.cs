/*
 * Builds a drop-down from a Button: clicking it toggles a prebuilt panel of option buttons. Start
 * labels the options from itemList, and each option sets value, updates the shown text, closes the
 * panel and raises onValueChanged with the chosen index. The panel follows contentPosition every
 * frame and is hidden whenever this component is disabled.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class RENRITRODropDownList : MonoBehaviour
{
    public string[] itemList = new string[] { };

    public GameObject itemContent;
    public GameObject contentPosition;

    [System.NonSerialized]
    protected int _value = 0;

    public int value
    {
        get
        {
            return _value;
        }
        set
        {
            _value = value;
            // Out-of-range indexes are still stored but leave the label unchanged; for example,
            // value = 5 with three items keeps the old text.
            if (_value < 0 || itemList.Length <= _value)
            {
                return;
            }
            base.GetComponent<Button>()
                .GetComponentInChildren<Text>().text = itemList[_value];
        }
    }

    public UnityEvent<int> onValueChanged;

    private void OnDisable()
    {
        itemContent.gameObject.SetActive(false);
    }

    // Start is called before the first frame update
    void Start()
    {
        var dropDown = base.GetComponent<Button>();

        itemContent.SetActive(false);

        dropDown.onClick.RemoveAllListeners();
        dropDown.onClick.AddListener(() =>
        {
            if (itemContent.activeSelf)
            {
                itemContent.SetActive(false);
            }
            else
            {
                itemContent.SetActive(true);
            }
        });

        var options = itemContent.GetComponentsInChildren<Button>(true);
        // Option buttons, including inactive ones, must match itemList one to one, or Start
        // throws.
        if (options.Length != itemList.Length)
        {
            throw new System.Exception("Content Not Ready");
        }

        var selectedLabel = dropDown.GetComponentInChildren<Text>();
        try
        {
            selectedLabel.text = itemList[value];
        }
        catch (System.Exception)
        {
            Debug.Break();
        }
        for (var index = 0; index < itemList.Length; index++)
        {
            // Copying the loop index gives each listener its own index rather than the final one.
            var thisValue = index;
            options[index].GetComponentInChildren<Text>(true).text = itemList[index];
            options[index].onClick.RemoveAllListeners();
            options[index].onClick.AddListener(() =>
            {
                this.value = thisValue;
                selectedLabel.text = itemList[this.value];
                itemContent.SetActive(false);
                onValueChanged?.Invoke(this.value);
            });
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Keeps the panel pinned to contentPosition each frame.
        itemContent.transform.position = contentPosition.transform.position;
    }
}
