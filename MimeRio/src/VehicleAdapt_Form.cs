using IxviLio;
using System;

namespace MimeRio
{
    /// <summary>
    /// Pairs the vehicle hub as ArmbandAdapt_Form pairs the armband: once its receiver is
    /// detected, Pair sends it the connect command (0x03), then records and saves it as the paired
    /// receiver. The pairing time makes the home page wait before it asks the hub for its link
    /// again.
    /// </summary>
    public class VehicleAdapt_Form : ArmbandAdapt_Form
    {
        public VehicleAdapt_Form() : base("Pair Vehicle Hub", "Vehicle hub receiver {0} found. Turn the hub on and click Pair.", "Plug the vehicle hub receiver into a USB port.", "Vehicle hub paired.")
        {
        }

        protected override string ReceiverSN => VehicleUSBHelper.objVehicleRENRITROModel.serialNumber;

        protected override bool ReceiverConnected => VehicleUSBHelper.walk_c2_Vehicle_connect;

        protected override bool Pair()
        {
            string sn = VehicleUSBHelper.objVehicleRENRITROModel.serialNumber;
            byte[] command = new byte[32];
            byte[] result = new byte[32];
            new byte[] { 0x20, 0x1F, 0x55, 0xAA, 0x00, 0x00, 0x03 }.CopyTo(command, 0);
            if (!KATSDKInterfaceHelper.SendHIDCommand(sn, command, command.Length, result, result.Length))
            {
                return false;
            }
            VehicleUSBHelper.timeVehiclePair = DateTime.Now;
            VehicleUSBHelper.vehicleDevices.ReceiverSN = sn;
            new VehicleUSBHelper().VehicleSnInfoWrite();
            return true;
        }
    }
}
