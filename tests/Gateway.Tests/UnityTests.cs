extern alias Part011;
using System;
using System.IO;
using System.Reflection;
using Part011::UnityEngine;
using Part011::UnityEngine.Events;
using Part011::UnityEngine.UI;
using Xunit;

namespace Gateway.Tests
{
    public class UnityTests
    {
        static T New<T>(string name, Transform parent = null) where T : Component, new()
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(parent);
            return go.AddComponent<T>();
        }

        // Picking an option of the drop-down list stores its index, shows its text, closes the list and reports the index.
        [Fact]
        public void DropDownOptionSelectsItsIndex()
        {
            Part011::RENRITRODropDownList list = New<Button>("List").gameObject.AddComponent<Part011::RENRITRODropDownList>();
            Text label = New<Text>("Label", list.transform);
            list.itemList = new[] { "Left", "Right" };
            list.itemContent = new GameObject("Items");
            Button right = null;
            foreach (string item in list.itemList)
            {
                right = New<Button>(item, list.itemContent.transform);
                New<Text>("Text", right.transform);
            }
            int reported = -1;
            list.onValueChanged = new UnityEvent<int>();
            list.onValueChanged.AddListener(i => reported = i);
            typeof(Part011::RENRITRODropDownList).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
            Assert.Equal("Left", label.text);

            list.GetComponent<Button>().onClick.Invoke();
            Assert.True(list.itemContent.activeSelf);
            right.onClick.Invoke();
            Assert.Equal(1, list.value);
            Assert.Equal("Right", label.text);
            Assert.False(list.itemContent.activeSelf);
            Assert.Equal(1, reported);
        }

        // Confirming the calibration mask runs the callback of the latest Show only.
        [Fact]
        public void CalibrationConfirmRunsLatestCallback()
        {
            Part011::RENRITROCalibrationMask mask = New<Part011::RENRITROCalibrationMask>("Mask");
            mask.ConfirmCalibrateBtn = New<Button>("Confirm");
            mask.successLabel = New<Text>("Success");
            mask.gameObject.SetActive(false);
            int first = 0, second = 0;
            mask.Show(() => first++);
            mask.Show(() => second++);
            Assert.True(mask.gameObject.activeSelf);
            Assert.False(mask.successLabel.gameObject.activeSelf);

            mask.ConfirmCalibrateBtn.onClick.Invoke();
            Assert.Equal(0, first);
            Assert.Equal(1, second);
        }

        // With a Walk C2 receiver named, the example lists it, and the manager shows the C2 page, which starts and names the model.
        [Fact]
        public void NamedC2ReceiverShowsC2Page()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Environment.SetEnvironmentVariable("RENRITRO_DEVICES", "C2RCV0000001:12087");
            try
            {
                Console.SetOut(output);
                typeof(Part011::RENRITROManager).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                Console.SetOut(console);
                Environment.SetEnvironmentVariable("RENRITRO_DEVICES", null);
            }
            Assert.Contains("Found 1 Devices:\n DeviceName: SN:C2RCV0000001", output.ToString());
            Assert.Contains("device page: C2UI", output.ToString());
            Assert.Matches("C2UI shows: .*deviceLabel \"RENRITRO Walk C 2\"", output.ToString());
        }
    }
}
