/*
 * Checks the I/O expander tab at slave address 0x40: clicking an indicator, the IOCON check boxes,
 * writing one register chosen by a radio button, and reading every register back. Each test puts
 * known bytes on the board first, acts through the form on the UI thread, then reads the board and
 * the indicators. An indicator value of 75 shows a set bit and 25 a clear one.
 */
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Xunit;
using static I2CDemo.Tests.FormFixture;

namespace I2CDemo.Tests
{
    /// <summary>
    /// The I/O expander tab.
    /// </summary>
    [Collection("Form")]
    public class IoTests
    {
        private readonly FormFixture f;

        public IoTests(FormFixture p_fixture)
        {
            f = p_fixture;
        }

        [Fact]
        public void indicator_click_writes_its_register()
        {
            GaugeContainer l_iodir = f.get<GaugeContainer>("gaugeContainer_IO_IODir");

            // IODIR starts at 0 and is loaded into the form before the click, so the toggle starts
            // from a known value.
            write(0x40, 0, 0x00);
            f.ui(() =>
            {
                click(f.get<Button>("button_io_read_iodir"));
                // Pressing on indicator SI_0 flips bit 0, turning 0x00 into 0x01 and writing it to
                // the board.
                mouse(l_iodir, "MouseDown", find(l_iodir, "SI_0"));
            });
            Assert.Equal(0x01, read(0x40, 0, 1)[0]);
            Assert.Equal(75, f.ui(() => l_iodir.StateIndicators["SI_0"].Value));
            Assert.Equal("Status: IODIR Updated", f.ui(() => f.status()));
        }

        [Fact]
        public void iocon_boxes_and_a_register_by_its_radio_button()
        {
            write(0x40, 5, 0x00);
            f.ui(() =>
            {
                click(f.get<Button>("button_io_read_config"));
                foreach (string l_name in new[] { "intpol", "odr", "disslw", "seqop" })
                    click(f.get<CheckBox>("checkBox_io_" + l_name));
            });
            // All four boxes start clear from 0x00; together their bits make 0x36, that is 0x02 +
            // 0x04 + 0x10 + 0x20.
            Assert.Equal(0x36, read(0x40, 5, 1)[0]);

            f.ui(() =>
            {
                click(f.get<RadioButton>("radioButton_IO_GPIO"));
                f.get<TextBox>("textBox_IO_Reg_Value").Text = "5A";
                click(f.get<Button>("button_IO_Write"));
            });
            Assert.Equal("Status: Register Written", f.ui(() => f.status()));
            // With the GPIO radio button chosen, "5A" lands in register 9 as 0x5A.
            Assert.Equal(0x5A, read(0x40, 9, 1)[0]);

            f.ui(() =>
            {
                f.get<TextBox>("textBox_IO_Reg_Value").Text = "";
                click(f.get<Button>("button_I2C_Read_New"));
            });
            // The read address ends up as 09, the register written above, and its value comes back
            // as "5A".
            Assert.Equal("09", f.ui(() => f.get<TextBox>("textBox_IO_Rd_Word_Addr").Text));
            Assert.Equal("5A", f.ui(() => f.get<TextBox>("textBox_IO_Reg_Value").Text));
            Assert.Equal("0101 1010", f.ui(() => f.get<Label>("label_IO_Reg_Value").Text));
        }

        [Fact]
        public void read_all_shows_every_register_and_reset_clears_them()
        {
            // Eleven registers are written from address 0 in one transfer, with a different bit
            // pattern in each.
            write(0x40, 0, 0x01, 0x02, 0x04, 0x08, 0x10, 0x22, 0x40, 0x80, 0x03, 0x05, 0x06);
            f.ui(() => click(f.get<Button>("button_IO_Read")));
            Assert.Equal("Status: Registers Updated", f.ui(() => f.status()));
            // Register 0 holds 0x01, so IODIR's SI_0 is set; 0x80 is the only byte with bit 7 set,
            // and it lights INTF's SI_7.
            Assert.Equal(75, f.ui(() => f.get<GaugeContainer>("gaugeContainer_IO_IODir").StateIndicators["SI_0"].Value));
            Assert.Equal(75, f.ui(() => f.get<GaugeContainer>("gaugeContainer_IO_INTF").StateIndicators["SI_7"].Value));
            Assert.Equal(75, f.ui(() => f.get<GaugeContainer>("gaugeContainer_IO_OLAT").StateIndicators["SI_2"].Value));
            Assert.Equal(25, f.ui(() => f.get<GaugeContainer>("gaugeContainer_IO_OLAT").StateIndicators["SI_0"].Value));
            // Register 5, the one the IOCON boxes write, holds 0x22, whose bits 1 and 5 check
            // seqop and intpol.
            Assert.True(f.ui(() => f.get<CheckBox>("checkBox_io_seqop").Checked && f.get<CheckBox>("checkBox_io_intpol").Checked));

            f.ui(() => click(f.get<Button>("button_io_reset")));
            // Reset leaves all eleven registers at zero on the board, and the indicators and boxes
            // follow.
            Assert.Equal(new byte[11], read(0x40, 0, 11));
            Assert.Equal(25, f.ui(() => f.get<GaugeContainer>("gaugeContainer_IO_IODir").StateIndicators["SI_0"].Value));
            Assert.False(f.ui(() => f.get<CheckBox>("checkBox_io_seqop").Checked));
        }
    }
}
