using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALVIZO.Tests
{
    public class Start_Tests
    {
        // Start: the frame builds every screen, shows the login window and runs the board.
        [Fact]
        public void Frame_Starts_With_Login_Window_And_Running_Board()
        {
            Form_Frame frame = Program_Fixture.Frame;
            Assert.NotNull(frame.Screen_Main);
            Assert.True(frame.Screen_Login.Visible);
            Assert.Equal(MMCE_Test.NMCSDKLib.EcMstMode.eMM_RUN.ToString(), frame._equip.Board_Control.BoardMode.ToString());
        }
    }
}
