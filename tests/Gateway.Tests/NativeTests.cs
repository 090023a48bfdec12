using System;
using Xunit;

namespace Gateway.Tests
{
    public class NativeTests
    {
        // The rich text box of the forms asks kernel32 for msftedit.dll whenever its window is
        // made; Gateway's .config maps kernel32 to the stand-in, so the box is still created.
        [Fact]
        public void RichTextboxWindowIsCreatedThroughKernel32StandIn()
        {
            using (var box = new RENRITRO_Alpha_RichTextbox())
            {
                Assert.NotEqual(IntPtr.Zero, box.Handle);
            }
        }
    }
}
