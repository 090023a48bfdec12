using PrisaVik;
using Xunit;

namespace Gateway.Tests
{
    public class ModelsTests
    {
        // The seated-mode speed of each sitting mode lives in its own entry of the hub list.
        [Fact]
        public void SittingModeSpeedIsKeptPerVehicle()
        {
            var model = new SittingModel { VRCharSitting = Sitting.MOUNTS };
            Assert.Equal(1.1f, model.VehicleSpeed);
            model.VehicleSpeed = 1.5f;
            model.VRCharSitting = Sitting.AIRCRAFT;
            Assert.Equal(2f, model.VehicleSpeed);
            model.VRCharSitting = Sitting.MOUNTS;
            Assert.Equal(1.5f, model.VehicleSpeed);
        }
    }
}
