using System.Drawing;
using System.Reflection;
using System.Resources;
using PrisaVik;
using Xunit;

namespace Gateway.Tests
{
    public class ResourcesTests
    {
        // Each part's Properties.Resources class hands out its art, and a form's designer finds
        // its own resources (Namespace.Form.resources, as ComponentResourceManager(typeof(Form)) reads them).
        [Fact]
        public void ArtLoadsThroughResourcesClassesAndFormResources()
        {
            var program = typeof(SittingModel).Assembly;
            foreach (var (part, name) in new[] { ("RenlaVo", "button_close"), ("ZalmeTro", "Asset_2"),
                ("NorveRio", "pic_loco"), ("Gateway", "PC_icon"), ("MimeRio", "Add"), ("ObraRo", "mini_s"), ("IxviLio", "logo") })
            {
                var property = program.GetType(part + ".Properties.Resources", true)
                    .GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic);
                Assert.IsType<Bitmap>(property.GetValue(null));
            }
            var form = new ResourceManager("RenlaVo.Tips_Form_Device_Disable", program);
            Assert.IsType<Icon>(form.GetObject("$this.Icon"));
        }

        // A record written while the game list is not loaded (null) keeps the current settings;
        // the walk manager thread that writes it has no handler.
        [Fact]
        public void RecordUpdateWithoutGameListKeepsSettings()
        {
            var (games, record) = (IxviLio.System_Info.GameList, IxviLio.WalkManager.GameRecord);
            IxviLio.System_Info.GameList = null;
            IxviLio.WalkManager.GameRecord = new PrisaVik.GameRecordModel();
            try
            {
                typeof(ObraRo.Home_Form_Mini_Main).GetMethod("UpdateDeviceWalkManager", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                Assert.NotNull(IxviLio.WalkManager.GameRecord.walkingSpeed);
            }
            finally
            {
                (IxviLio.System_Info.GameList, IxviLio.WalkManager.GameRecord) = (games, record);
            }
        }

        // The Mini home page with the language set to Japanese (1) loads its configs in Japanese.
        [Fact]
        public void MiniHomePageLoadsJapaneseLanguageConfig()
        {
            var (language, culture, file) = (IxviLio.System_Info.language, System.Threading.Thread.CurrentThread.CurrentUICulture, IxviLio.ComUtility.Language_File);
            var home = (ObraRo.Home_Form_Mini_Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ObraRo.Home_Form_Mini_Main));
            System.GC.SuppressFinalize(home);
            // Only the Form part is built; the page's own constructor would start its device threads.
            typeof(System.Windows.Forms.Form).GetConstructor(System.Type.EmptyTypes).Invoke(home, null);
            (IxviLio.ComUtility.Language_File = new System.Xml.XmlDocument()).LoadXml("<LanguageConfig><Language Value=\"1\" /></LanguageConfig>");
            try
            {
                typeof(ObraRo.Home_Form_Mini_Main).GetMethod("InitializeComponent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, null);
                typeof(ObraRo.Home_Form_Mini_Main).GetMethod("Config_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, null);
                Assert.Equal("ja", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                (IxviLio.System_Info.language, System.Threading.Thread.CurrentThread.CurrentUICulture, IxviLio.ComUtility.Language_File) = (language, culture, file);
            }
        }
    }
}
