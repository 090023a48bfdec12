/*
 * Plain holder of seven integers: left, right, waist and receiver versions plus foot, waist and
 * receiver Num values. Unlike most models here, it is not marked [Serializable].
 */
namespace PrisaVik
{
    public class C2FirmwareUpdaeModel
    {
        public int LeftVersions { get; set; }

        public int RightVersions { get; set; }

        public int FootNum { get; set; }

        public int WaistVersions { get; set; }

        public int WaistNum { get; set; }

        public int ReceiverVersions { get; set; }

        public int ReceiverNum { get; set; }

    }
}
