/*
 * Serializable seated-play settings for one game. VehicleSpeed and RRSimulation have no fields of
 * their own: each accessor reads or writes one VehicleHubList entry chosen by VRCharSitting, so
 * set VRCharSitting first. Every accessor, getters included, first replaces a null list, or one
 * whose count is not 4, with four default hubs, so even a read can change VehicleHubList.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrisaVik
{
    [Serializable]
    public class SittingModel
    {

        public int GameId { get; set; }

        /// <summary>
        /// VRCharSwitch and QuickDrive start true; SitWalking and Follow_Recommended_Settings start
        /// false.
        /// </summary>
        public bool VRCharSwitch { get; set; } = true;


        public List<VehicleHub> VehicleHubList { get; set; }

        /// <summary>
        /// Chooses which VehicleHubList entry VehicleSpeed and RRSimulation use; when unset, it
        /// holds the enum's default value.
        /// </summary>
        public Sitting VRCharSitting { get; set; }

        /// <summary>
        /// Has no backing field: for example, with VRCharSitting set to AIRCRAFT and the default
        /// list, a read returns 2, and setting 3 changes VehicleHubList[2] only.
        /// </summary>
        public float VehicleSpeed
        {
            get => GetVehicleSpeed();
            set => SetVehicleSpeed(value);
        }

        private float GetVehicleSpeed()
        {
            // The fallback when VRCharSitting matches no case below; it equals the MOUNTS default
            // speed.
            var result = 1.1f;
            // A list of any length other than 4 is replaced, not padded: for example, three custom
            // entries are discarded in favour of the four defaults below.
            if (VehicleHubList == null || VehicleHubList.Count() != 4)
            {
                VehicleHubList = new List<VehicleHub>() {
            new VehicleHub(){
             // Default speeds by index are 1.7, 1.1, 2 and 1.2, with roughness 1 for all; the same
             // list literal is repeated in all four accessors, so a change to one copy must be
             // made in every copy.
             VehicleSpeed=1.7f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.1f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=2f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.2f,
              RRSimulation=1f
            }
            };
            }
            // The index order is AUTO 0, MOUNTS 1, AIRCRAFT 2, HEAVYVEHICLES 3, and all four
            // accessors share it.
            switch (VRCharSitting)
            {
                case Sitting.AUTO:
                    result = VehicleHubList[0].VehicleSpeed;
                    break;
                case Sitting.MOUNTS:
                    result = VehicleHubList[1].VehicleSpeed;
                    break;
                case Sitting.AIRCRAFT:
                    result = VehicleHubList[2].VehicleSpeed;
                    break;
                case Sitting.HEAVYVEHICLES:
                    result = VehicleHubList[3].VehicleSpeed;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes only the selected entry; if VRCharSitting matches no case, the value is dropped,
        /// though the list may still have been rebuilt.
        /// </summary>
        private void SetVehicleSpeed(float value)
        {
                // Because of this rebuild, setting a speed on a list with the wrong count also
                // resets every other entry's speed and roughness to the defaults.
                if (VehicleHubList == null || VehicleHubList.Count() != 4)
                {
                    VehicleHubList = new List<VehicleHub>() {
            new VehicleHub(){
             VehicleSpeed=1.7f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.1f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=2f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.2f,
              RRSimulation=1f
            }
            };
                }
                switch (VRCharSitting)
                {
                    case Sitting.AUTO:
                        VehicleHubList[0].VehicleSpeed  = value;
                        break;
                    case Sitting.MOUNTS:
                    VehicleHubList[1].VehicleSpeed = value;
                    break;
                    case Sitting.AIRCRAFT:
                    VehicleHubList[2].VehicleSpeed = value;
                    break;
                    case Sitting.HEAVYVEHICLES:
                    VehicleHubList[3].VehicleSpeed = value;
                    break;
                }
        }


        /// <summary>
        /// Follows the VehicleSpeed pattern over each entry's RRSimulation; for example, with
        /// MOUNTS and the default list, a read gives 1, and writing 0.5 updates VehicleHubList[1]
        /// only.
        /// </summary>
        public float RRSimulation
        {
            get => GetRRSimulation();
            set => SetRRSimulation(value);
        }

        private float GetRRSimulation()
        {
            // The fallback is 1.1 when VRCharSitting matches no case, even though every default
            // roughness is 1.
            var result = 1.1f;
            if (VehicleHubList == null || VehicleHubList.Count() != 4)
            {
                VehicleHubList = new List<VehicleHub>() {
            new VehicleHub(){
             VehicleSpeed=1.7f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.1f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=2f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.2f,
              RRSimulation=1f
            }
            };
            }
            switch (VRCharSitting)
            {
                case Sitting.AUTO:
                    result = VehicleHubList[0].RRSimulation;
                    break;
                case Sitting.MOUNTS:
                    result = VehicleHubList[1].RRSimulation;
                    break;
                case Sitting.AIRCRAFT:
                    result = VehicleHubList[2].RRSimulation;
                    break;
                case Sitting.HEAVYVEHICLES:
                    result = VehicleHubList[3].RRSimulation;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Like SetVehicleSpeed, it may rebuild the list and then changes only the selected entry's
        /// roughness.
        /// </summary>
        private void SetRRSimulation(float value)
        {
            if (VehicleHubList == null || VehicleHubList.Count() != 4)
            {
                VehicleHubList = new List<VehicleHub>() {
            new VehicleHub(){
             VehicleSpeed=1.7f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.1f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=2f,
              RRSimulation=1f
            },
             new VehicleHub(){
             VehicleSpeed=1.2f,
              RRSimulation=1f
            }
            };
            }
            switch (VRCharSitting)
            {
                case Sitting.AUTO:
                    VehicleHubList[0].RRSimulation = value;
                    break;
                case Sitting.MOUNTS:
                    VehicleHubList[1].RRSimulation = value;
                    break;
                case Sitting.AIRCRAFT:
                    VehicleHubList[2].RRSimulation = value;
                    break;
                case Sitting.HEAVYVEHICLES:
                    VehicleHubList[3].RRSimulation = value;
                    break;
            }
        }

        /// <summary>
        /// Plain stored settings, independent of VehicleHubList and VRCharSitting.
        /// </summary>
        public float SitWalkingSpeed { get; set; } = 1.0f;
     
        public bool SitWalking { get; set; }

        public bool QuickDrive { get; set; } = true;

        public bool Follow_Recommended_Settings { get; set; }
    }

    [Serializable]
    public class VehicleHub
    {
        /// <summary>
        /// The 1.1 and 1.0 initial values apply to hubs a caller creates; the list SittingModel
        /// builds sets its own speed for each slot.
        /// </summary>
        public float VehicleSpeed { get; set; } = 1.1f;

        public float RRSimulation { get; set; } = 1.0f;
    }


}
