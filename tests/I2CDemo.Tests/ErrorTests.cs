/*
 * Cuts the adapter's source voltage to zero so no chip answers, clicks one read or write control
 * of each tab in turn on the UI thread, and records the status line after each click. The finally
 * block sets the supply back to 5 V even when a click throws, so the board can be found again for
 * the tests that follow.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PICkitS;
using Xunit;
using static I2CDemo.Tests.FormFixture;

namespace I2CDemo.Tests
{
    /// <summary>
    /// Failed transfers: with the board unpowered no chip answers.
    /// </summary>
    [Collection("Form")]
    public class ErrorTests
    {
        private readonly FormFixture f;

        public ErrorTests(FormFixture p_fixture)
        {
            f = p_fixture;
        }

        [Fact]
        public void an_unpowered_board_gives_each_tab_its_error_status()
        {
            List<string> l_status = new List<string>();

            f.ui(() =>
            {
                // Both single-register reads get an address to read from.
                f.get<TextBox>("textBox_EE_Word_Addr").Text = "10";
                f.get<TextBox>("textBox_IO_Rd_Word_Addr").Text = "09";
                I2CM.Set_Source_Voltage(0);
                try
                {
                    // The interrupt box appears twice, once for each direction of the toggle, and
                    // both attempts must report the same config error.
                    foreach (string l_control in new[] { "button_EE_Read_Reg", "button_EE_Read", "button_EE_Write",
                        "checkBox_Temp_Interrupt", "checkBox_Temp_Interrupt", "button_ADC_Read", "button_DAC_Read",
                        "button_DAC_Write", "button_I2C_Read_New", "button_IO_Read" })
                    {
                        click(f.get<Control>(l_control));
                        l_status.Add(f.status());
                    }
                }
                finally
                {
                    I2CM.Set_Source_Voltage(5);
                }
            });

            // write_ee stops at the first failed block, and Read all at the first failed register.
            Assert.Equal(new[] { "Status: Error Reading EE", "Status: Error reading EE", "Status: Error writing to EE",
                "Status: Error Reading Config Register", "Status: Error Reading Config Register", "Status: Error Reading ADC",
                "Status: Error Reading DAC", "Status: Error Writing DAC", "Status: Error Reading Register",
                "Status: Error Reading IODIR" }, l_status);
        }
    }
}
