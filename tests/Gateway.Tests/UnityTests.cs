extern alias UnityScripts;
using System;
using System.IO;
using System.Reflection;
using UnityScripts::UnityEngine;
using UnityScripts::UnityEngine.Events;
using UnityScripts::UnityEngine.UI;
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
            UnityScripts::RENRITRODropDownList list = New<Button>("List").gameObject.AddComponent<UnityScripts::RENRITRODropDownList>();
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
            typeof(UnityScripts::RENRITRODropDownList).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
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
            UnityScripts::RENRITROCalibrationMask mask = New<UnityScripts::RENRITROCalibrationMask>("Mask");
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

        // A success button hidden during its one-second wait can be clicked again once shown.
        [Fact]
        public void SuccessButtonHiddenDuringWaitClicksAgain()
        {
            Button button = New<Button>("Save");
            button.gameObject.AddComponent<Image>();
            UnityScripts::RENRITROSuccessBtn success = button.gameObject.AddComponent<UnityScripts::RENRITROSuccessBtn>();
            success.text = New<Text>("Text", button.transform);
            success.Go();
            Assert.False(button.interactable);
            foreach (string method in new[] { "OnDisable", "OnEnable" })
            {
                typeof(UnityScripts::RENRITROSuccessBtn).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(success, null);
            }
            Assert.True(button.interactable);
        }

        // A device page without the optional small action mask slider and continue forward toggle starts and syncs.
        [Fact]
        public void DevicePageWithoutOptionalControlsStartsAndSyncs()
        {
            UnityScripts::RENRITRODeviceUI page = New<UnityScripts::RENRITRODeviceUI>("CUI");
            Fill(page);
            page.smallActionMask = null;
            page.continueForward = null;
            typeof(UnityScripts::RENRITRODeviceUI).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null);
            page.labelCurrentController.text = "unsynced";
            page.OnSyncUI();
            Assert.NotEqual("unsynced", page.labelCurrentController.text);
        }

        // With a receiver of a model that no other page takes (as a Mini), the manager leaves its wait screen for the MINI page.
        [Fact]
        public void OtherReceiverShowsMiniPage()
        {
            UnityScripts::RENRITROManager manager = New<UnityScripts::RENRITROManager>("Manager");
            Fill(manager);
            Environment.SetEnvironmentVariable("RENRITRO_DEVICES", "MN0000000001:12345");
            try
            {
                typeof(UnityScripts::RENRITROManager).GetMethod("FixedUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, null);
            }
            finally
            {
                Environment.SetEnvironmentVariable("RENRITRO_DEVICES", null);
            }
            Assert.False(manager.WaitUI.activeSelf);
            Assert.Same(manager.MINIUI, manager.CurrentDeviceUI());
        }

        // Gives a script the controls its scene would, as the example does.
        static void Fill(Component script) =>
            typeof(UnityScripts::RENRITROManager).Assembly.EntryPoint.DeclaringType.GetMethod("Fill", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { script });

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
                typeof(UnityScripts::RENRITROManager).Assembly.EntryPoint.Invoke(null, null);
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
