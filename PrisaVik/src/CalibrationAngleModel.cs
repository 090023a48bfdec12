/*
 * Holds three doubles named for OpenXR, OpenVR and Oculus VR; not marked serializable.
 */
namespace PrisaVik
{
    public class CalibrationAngleModel
    {
        public double OpenXRAngle { get; set; }

        public double OpenVRAngle { get; set; }

        public double OculusVR { get; set; }

    }
}
