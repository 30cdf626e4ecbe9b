using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace I2CDemo.Tests
{
    /// <summary>
    /// Start, detection of the adapter and the board, and plugging the adapter in and out.
    /// </summary>
    [Collection("Form")]
    public class StartTests
    {
        private readonly FormFixture f;

        public StartTests(FormFixture p_fixture)
        {
            f = p_fixture;
        }

        [Fact]
        public void start_finds_the_adapter_and_the_board()
        {
            // The fixture has already seen "Status: Normal Operation".
            Assert.True(Form1.m_PKS_attached);
            Assert.True(f.wait(() => (f.led("PKS") == Color.LawnGreen) && (f.led("FAN") == Color.LawnGreen)));
            Assert.Equal(5, f.ui(() => f.get<TabControl>("tabControl1").TabCount));
        }

        /// <summary>
        /// A WM_DEVICECHANGE message for the adapter (VID 04D8, PID 0036), laid out by Form1's own
        /// declaration of it as this runtime marshals it, and sent through Form1's own WndProc.
        /// </summary>
        private void device_change(int p_event)
        {
            string l_name = @"\\?\USB#VID_04D8&PID_0036#0001#{4d1e55b2-f16f-11cf-88cb-001111000030}";
            Form1.DEV_BROADCAST_DEVICEINTERFACE_1 l_header = new Form1.DEV_BROADCAST_DEVICEINTERFACE_1();

            l_header.dbcc_size = 28 + 2 * (l_name.Length + 1);
            l_header.dbcc_devicetype = 5;       // DBT_DEVTYP_DEVICEINTERFACE
            l_header.dbcc_classguid = new byte[16];
            l_header.dbcc_name = new char[255];
            l_name.CopyTo(0, l_header.dbcc_name, 0, l_name.Length);

            IntPtr l_buffer = Marshal.AllocHGlobal(Marshal.SizeOf(l_header));
            Marshal.StructureToPtr(l_header, l_buffer, false);
            f.ui(() =>
            {
                Message l_message = Message.Create(f.m_form.Handle, 0x0219, (IntPtr)p_event, l_buffer);
                typeof(Form1).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.m_form, new object[] { l_message });
            });
            Marshal.FreeHGlobal(l_buffer);
        }

        [Fact]
        public void removal_and_arrival_of_the_adapter()
        {
            device_change(0x8004);      // DBT_DEVICEREMOVECOMPLETE
            Assert.False(Form1.m_PKS_attached);
            Assert.Equal("Status: Looking for PKSA", f.ui(() => f.status()));
            Assert.Equal(Color.DarkOliveGreen, f.ui(() => f.led("PKS")));
            Assert.Equal(Color.DarkOliveGreen, f.ui(() => f.led("FAN")));

            device_change(0x8000);      // DBT_DEVICEARRIVAL
            Assert.True(Form1.m_PKS_attached);
            Assert.Equal(Color.LawnGreen, f.ui(() => f.led("PKS")));
            f.wait_for_board();
            Assert.True(f.wait(() => f.led("FAN") == Color.LawnGreen));
        }
    }
}
