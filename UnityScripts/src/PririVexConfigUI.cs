/*
 * Binds the vehicle and seated-walking controls of one device panel to the shared VehicleModel
 * block in RENRITROManager.vehicleModelConfig, and refreshes them from it. Start wires each
 * control so that a user change writes its field into the block through a locked pointer.
 * OnSyncUI, which the manager calls on each update, reads a snapshot of the same block and pushes
 * it back into the controls, foot speed texts, foot radars and status icons. Setting isOn or value
 * raises onValueChanged when the value differs, so a sync can fire the Start listeners, which then
 * write the same values back.
 */
using UnityEngine;
using UnityEngine.UI;

public class PririVexConfigUI : RENRITRODeviceUI {
    public RENRITROToggleGroup vehicleHubList;
    public Toggle enableVehicleHub;
    public Toggle quickDrive;
    public Slider vehicleSpeed;
    public Slider roadRoughness;
    public Toggle sitWalking;
    public Slider sitWalkingSpeed;
    public Image vibrationImg;

    public Text leftFootSpeedX;
    public Text leftFootSpeedY;
    public Text rightFootSpeedX;
    public Text rightFootSpeedY;
    public KATUIFootRadar leftFootRadar;
    public KATUIFootRadar rightFootRadar;

    public KATVHReadOnlyItem vehicleHubIcon;
    public KATVHReadOnlyItem vehicleItemAutoIcon;
    public KATVHReadOnlyItem vehicleItemHeavyIcon;
    public KATVHReadOnlyItem vehicleItemMountIcon;
    public KATVHReadOnlyItem vehicleItemAircraftIcon;

    public Sprite imgChair;
    public Sprite imgSitWalking;
    public Sprite imgSitVehicleHub;

    public Sprite imgC2;
    public Sprite imgC2Core;
    public Image deviceIcon;
    public Text deviceLabel;
    protected override unsafe void Start() {
        base.Start();
        // Removes earlier runtime listeners so the handlers added below don't pile up when Start
        // runs again.
        vehicleHubList.onValueChanged.RemoveAllListeners();
        enableVehicleHub.onValueChanged.RemoveAllListeners();
        vehicleSpeed.onValueChanged.RemoveAllListeners();
        roadRoughness.onValueChanged.RemoveAllListeners();
        sitWalking.onValueChanged.RemoveAllListeners();
        sitWalkingSpeed.onValueChanged.RemoveAllListeners();
        quickDrive.onValueChanged.RemoveAllListeners();

        // On a new selection, stores the toggle group's index as vehicleHubType. It then rebinds
        // the selected item's vehicleTrigger toggle, if the item has one, so flipping that toggle
        // writes vehicleTrigger. RemoveAllListeners keeps repeated selection from stacking
        // handlers on the same item.
        vehicleHubList.onValueChanged.AddListener((i) => {
            // Every write in this class follows the same order: LockPtr, cast Ptr() to a
            // VehicleModel pointer, set a field, then UnLockPtr. UnLockPtr must follow each
            // LockPtr inside the same handler.
            RENRITROManager.vehicleModelConfig.LockPtr();
            RENRITROGatewayStructures.VehicleModel* model = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
            model->vehicleHubType = i;
            RENRITROManager.vehicleModelConfig.UnLockPtr();

            //监控switch的toggle变化
            Toggle selected = vehicleHubList.CurrentOn();
            KATVHItem vhi = selected.GetComponent<KATVHItem>();
            if (vhi.vehicleTrigger) {
                vhi.vehicleTrigger.onValueChanged.RemoveAllListeners();
                vhi.vehicleTrigger.onValueChanged.AddListener((b) => {
                    RENRITROManager.vehicleModelConfig.LockPtr();
                    RENRITROGatewayStructures.VehicleModel* triggerModel = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
                    triggerModel->vehicleTrigger = b;
                    RENRITROManager.vehicleModelConfig.UnLockPtr();
                    Debug.Log("Vehicle Trigger Changed... " + b +"@" + vhi.gameObject.name + " @" + Time.frameCount);
                });
            }
        });
        
        // Hub mode and sitWalking are kept exclusive. Turning the hub on clears sitWalking in the
        // same locked write, and turning it off leaves sitWalking as it was.
        enableVehicleHub.onValueChanged.AddListener((b) => {
            RENRITROManager.vehicleModelConfig.LockPtr();
            RENRITROGatewayStructures.VehicleModel* model = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
            model->vehicleHub = b;

            if(b == true) {
                model->sitWalking = !b;
            }
            RENRITROManager.vehicleModelConfig.UnLockPtr();
        });

        quickDrive.onValueChanged.AddListener((b) => {
            RENRITROManager.vehicleModelConfig.LockPtr();
            RENRITROGatewayStructures.VehicleModel* model = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
            model->quickDriveMode = b;
            RENRITROManager.vehicleModelConfig.UnLockPtr();
        });
        // The slider's float goes straight into the model without scaling, so its range is
        // whatever the slider's min and max allow.
        vehicleSpeed.onValueChanged.AddListener((f) => {
            RENRITROManager.vehicleModelConfig.LockPtr();
            RENRITROGatewayStructures.VehicleModel* model = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
            model->vehicleHubSpeed = f;
            RENRITROManager.vehicleModelConfig.UnLockPtr();
        });
        roadRoughness.onValueChanged.AddListener((f) => {
            RENRITROManager.vehicleModelConfig.LockPtr();
            RENRITROGatewayStructures.VehicleModel* model = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
            model->vehicleRRSimulation = f;
            RENRITROManager.vehicleModelConfig.UnLockPtr();
        });
        // Mirrors the hub rule: turning sitWalking on clears vehicleHub, and turning it off
        // changes nothing else.
        sitWalking.onValueChanged.AddListener((b) => {
            RENRITROManager.vehicleModelConfig.LockPtr();
            RENRITROGatewayStructures.VehicleModel* model = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
            model->sitWalking = b;

            if (b == true) {
                model->vehicleHub = !b;
            }
            RENRITROManager.vehicleModelConfig.UnLockPtr();
        });
        sitWalkingSpeed.onValueChanged.AddListener((f) => {
            RENRITROManager.vehicleModelConfig.LockPtr();
            RENRITROGatewayStructures.VehicleModel* model = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
            model->sitWalkingSpeed = f;
            RENRITROManager.vehicleModelConfig.UnLockPtr();
        });
    }
    /// <summary>
    /// Relies on the manager calling UpdateTreadMillData just before this, so that
    /// currentFrameTreadMillData holds this step's frame.
    /// </summary>
    public override unsafe void OnSyncUI() {
        base.OnSyncUI();
        WalkC2ExtraData.extraInfo extra = WalkC2ExtraData.GetExtraInfoC2(currentFrameTreadMillData);
        // The format "0.##" prints up to two decimals and drops trailing zeros, so 1.234 gives "X:
        // 1.23m/s" and 2.0 gives "X: 2m/s".
        leftFootSpeedX.text = "X: " + extra.lFootSpeed.x.ToString("0.##") + "m/s";
        leftFootSpeedY.text = "Y: " + extra.lFootSpeed.y.ToString("0.##") + "m/s";
        rightFootSpeedX.text = "X: " + extra.rFootSpeed.x.ToString("0.##") + "m/s";
        rightFootSpeedY.text = "Y: " + extra.rFootSpeed.y.ToString("0.##") + "m/s";

        leftFootRadar.UpdateRadar(extra.lFootSpeed, extra.isLeftGround);
        rightFootRadar.UpdateRadar(extra.rFootSpeed, extra.isRightGround);


        // VehicleModel is a struct, so Read hands back a copy. The assignments below go through
        // the controls rather than the block, although their change events may write back.
        RENRITROGatewayStructures.VehicleModel model = RENRITROManager.vehicleModelConfig.Read();

        enableVehicleHub.isOn = model.vehicleHub;

        quickDrive.isOn = model.quickDriveMode;

        vehicleHubList.SetCurrentOn(model.vehicleHubType);

        vehicleSpeed.value = model.vehicleHubSpeed;

        roadRoughness.value = model.vehicleRRSimulation;

        sitWalking.isOn = model.sitWalking;

        sitWalkingSpeed.value = model.sitWalkingSpeed;

        bool isDown = model.isDown;
        // The full hub view appears only when hub mode is on and isDown is set. In that case the
        // hub icon takes the hub sprite, all four item icons show, and the one matching
        // vehicleHubType is lit.
        if (enableVehicleHub.isOn && isDown) {
            //显示图标
            vehicleHubIcon.gameObject.SetActive(true);
            vehicleHubIcon.GetComponent<Image>().sprite = imgSitVehicleHub;
            vehicleItemAutoIcon.gameObject.SetActive(true);
            vehicleItemHeavyIcon.gameObject.SetActive(true);
            vehicleItemMountIcon.gameObject.SetActive(true);
            vehicleItemAircraftIcon.gameObject.SetActive(true);
            vehicleHubIcon.isOn = true;
            // Index to icon: 0 is auto, 1 is mount, 2 is aircraft and 3 is heavy. Any other value
            // leaves the item icons' isOn as they were.
            switch (model.vehicleHubType) {
                case 0:
                    vehicleItemAutoIcon.isOn = true;
                    vehicleItemHeavyIcon.isOn = false;
                    vehicleItemMountIcon.isOn = false;
                    vehicleItemAircraftIcon.isOn = false;
                    break;
                case 1:
                    vehicleItemMountIcon.isOn = true;
                    vehicleItemHeavyIcon.isOn = false;
                    vehicleItemAutoIcon.isOn = false;
                    vehicleItemAircraftIcon.isOn = false;
                    break;
                case 2:
                    vehicleItemAircraftIcon.isOn = true;
                    vehicleItemMountIcon.isOn = false;
                    vehicleItemAutoIcon.isOn = false;
                    vehicleItemHeavyIcon.isOn = false;
                    break;
                case 3:
                    vehicleItemHeavyIcon.isOn = true;
                    vehicleItemMountIcon.isOn = false;
                    vehicleItemAircraftIcon.isOn = false;
                    vehicleItemAutoIcon.isOn = false;
                    break;
            }
            
            // Reads vehicleTrigger live under the lock rather than from the snapshot. The block
            // after this if/else then sets the same toggle again from the snapshot.
            Toggle selectedToggle = vehicleHubList.CurrentOn();
            if(selectedToggle != null) {

                //设置当前车形态
                KATVHItem vhi = selectedToggle.GetComponent<KATVHItem>();
                //设置当前车形态为开
                if (vhi.vehicleTrigger) {
                    RENRITROManager.vehicleModelConfig.LockPtr();
                    RENRITROGatewayStructures.VehicleModel* liveModel = (RENRITROGatewayStructures.VehicleModel*)RENRITROManager.vehicleModelConfig.Ptr();
                    vhi.vehicleTrigger.isOn = liveModel->vehicleTrigger; 
                    RENRITROManager.vehicleModelConfig.UnLockPtr();
                }
            }
        } else {
            // When comStaus is false the hub icon is hidden. Otherwise it shows the chair or
            // sit-walking sprite and is lit only when isDown. The item icons are hidden in every
            // case of this branch.
            if(!model.comStaus) {
                vehicleHubIcon.gameObject.SetActive(false);
            } else {
                vehicleHubIcon.gameObject.SetActive(true);
                if (isDown) {
                    if (!model.sitWalking) { 
                        vehicleHubIcon.GetComponent<Image>().sprite = imgChair;
                    } else { 
                        vehicleHubIcon.GetComponent<Image>().sprite = imgSitWalking;
                    }
                    vehicleHubIcon.isOn = true;
                } else {
                    vehicleHubIcon.GetComponent<Image>().sprite = imgChair;
                    vehicleHubIcon.isOn = false;
                }
            }
            vehicleItemAutoIcon.gameObject.SetActive(false);
            vehicleItemHeavyIcon.gameObject.SetActive(false);
            vehicleItemMountIcon.gameObject.SetActive(false);
            vehicleItemAircraftIcon.gameObject.SetActive(false);
        }

        // Runs after both branches. It sets the shared static KATVHItem.vehicleActived from the
        // same hub-and-isDown test and forces the selected item's trigger off when that test
        // fails. Nothing happens here if no toggle is on.
        Toggle selected = vehicleHubList.CurrentOn();
        if(selected) {
            KATVHItem vhi = selected.GetComponent<KATVHItem>();
            if (enableVehicleHub.isOn && isDown) {
                if (vhi.vehicleTrigger) {
                    vhi.vehicleTrigger.isOn = model.vehicleTrigger;
                }
                KATVHItem.vehicleActived = true;
            } else {
                if (vhi.vehicleTrigger) {
                    vhi.vehicleTrigger.isOn = false;
                }
                KATVHItem.vehicleActived = false;
            }
        }

        // Uses a substring match, so any device name containing "Core" gets the core sprite and
        // label, and the vibration image is hidden.
        if (RENRITROManager.renritroWalkStatus.deviceName.Contains("Core")) {
            deviceIcon.sprite = imgC2Core;
            deviceLabel.text = "RENRITRO Walk C 2 Core";
            vibrationImg.gameObject.SetActive(false);
        } else {
            deviceIcon.sprite = imgC2;
            deviceLabel.text = "RENRITRO Walk C 2";
            vibrationImg.gameObject.SetActive(true);
        }
    }
}
