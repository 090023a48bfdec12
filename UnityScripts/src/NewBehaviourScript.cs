/*
 * Each frame, builds a greeting from the name and age typed into the input fields and clears it on
 * invalid input; Start logs a sample greeting.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewBehaviourScript : MonoBehaviour
{
    public InputField nameInput;
    public InputField ageInput;
    public Text ResultText;
    void Start()
    {
        Debug.Log(Dorys_function("Alex", 9));
    }
    public string Dorys_function(string name, int age) 
    {
        return "Hello, " + name + "!" + "oh, you are " + age + " years old!";
    }
    // Update is called once per frame
    void Update()
    {
        string name = nameInput.text;
        string age = ageInput.text;
        // An empty field or an age starting with '-', such as "-3", clears the result text.
        if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(age)|| age[0] == '-')//负数/null是无效的
        {
            ResultText.text = "";
        }else
        {
            ResultText.text = "Hello, " + name + "!" + "oh, you are " + age + " years old!";
        }
    }
}
