/*
 * Drives the ADC and DAC tabs of the running form and checks both the widgets and the board's
 * registers, which it sets and reads directly through the fixture's read and write helpers over
 * the adapter library. Each test first puts known bytes on the board, then fires the form's own
 * timer handler or clicks controls on the UI thread, and compares dials, text boxes and bit
 * labels. The ADC test changes the adapter's source voltage and sets it back to 5 at its end, so
 * later tests in the shared form see the normal supply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using PICkitS;
using Xunit;
using static I2CDemo.Tests.FormFixture;

namespace I2CDemo.Tests
{
    /// <summary>
    /// The ADC and DAC tabs.
    /// </summary>
    [Collection("Form")]
    public class AdcDacTests
    {
        private readonly FormFixture f;

        public AdcDacTests(FormFixture p_fixture)
        {
            f = p_fixture;
        }

        /// <summary>
        /// Reads a control's Text through f.ui, because the form's controls belong to its UI
        /// thread.
        /// </summary>
        private string text(string p_name)
        {
            return f.ui(() => f.get<Control>(p_name).Text);
        }

        [Fact]
        public void adc_dials_registers_couple_and_source_voltage()
        {
            GaugeContainer l_adc = f.get<GaugeContainer>("gaugeContainer_ADC");

            // The two bytes 0x08, 0x00 form the raw value 0x0800, that is 2048.
            write(0x9A, 0, 0x08, 0x00);
            f.ui(() => f.call("timer_ADC_Tick", null, EventArgs.Empty));
            Assert.Equal(2048, f.ui(() => l_adc.CircularGauges["Raw"].Pointers[0].Value));
            Assert.Equal(2048, f.ui(() => l_adc.NumericIndicators[1].Value));
            // A raw 2048 out of 4095 at a 5 V source gives 2048 / 4095 * 5, about 2.5006 V,
            // compared to six decimal places.
            Assert.Equal(2048.0 / 4095 * 5, f.ui(() => l_adc.NumericIndicators[0].Value), 6);

            f.ui(() => click(f.get<Button>("button_ADC_Read")));
            // Read shows each register as two hex digits and as two groups of four bits, so 0x08
            // becomes "08" and "0000 1000".
            Assert.Equal(new[] { "08", "00", "0000 1000", "0000 0000" },
                new[] { text("textBox_ADC_Reg_0"), text("textBox_ADC_Reg_1"), text("label_ADC_Reg_0"), text("label_ADC_Reg_1") });

            f.ui(() =>
            {
                f.get<TextBox>("textBox_ADC_Reg_0").Text = "12";
                f.get<TextBox>("textBox_ADC_Reg_1").Text = "34";
                click(f.get<Button>("button_ADC_Write"));
            });
            // The box text is taken as hex, so "12" and "34" reach the board as 0x12 and 0x34.
            Assert.Equal(new byte[] { 0x12, 0x34 }, read(0x9A, 0, 2));

            // Couple keeps the boxes in step with each reading.
            f.ui(() => click(f.get<CheckBox>("checkBox_ADC_Couple")));
            write(0x9A, 0, 0x0F, 0xFF);
            f.ui(() => f.call("timer_ADC_Tick", null, EventArgs.Empty));
            Assert.Equal("0F", text("textBox_ADC_Reg_0"));
            Assert.Equal("FF", text("textBox_ADC_Reg_1"));
            // The second click toggles Couple off again.
            f.ui(() => click(f.get<CheckBox>("checkBox_ADC_Couple")));

            // Dragging the source-voltage pointer down sets the voltage the next reading scales by.
            f.ui(() =>
            {
                drag(f.get<GaugeContainer>("gaugeContainer_adc_Source_volt"), "SourcePointer", new Size(0, 40));
                // The timer is switched off so no tick runs between the drag and the checks below.
                f.get<Timer>("timer_ADC").Enabled = false;
            });
            double l_voltage = 0;
            bool l_ok = false;
            I2CM.Get_Source_Voltage(ref l_voltage, ref l_ok);
            Assert.Equal("Status: Source Voltage Set", f.ui(() => f.status()));
            Assert.Equal(Convert.ToDouble(text("label_adc_source_voltage")), l_voltage);
            // The 40 pixel downward drag is expected to land strictly between 0.5 and 4.5 V.
            Assert.InRange(l_voltage, 0.5, 4.5);
            f.ui(() => f.call("timer_ADC_Tick", null, EventArgs.Empty));
            // The registers still hold 0x0F, 0xFF, a raw 4095, so 4095 / 4095 * V leaves exactly
            // the new source voltage.
            Assert.Equal(l_voltage, f.ui(() => l_adc.NumericIndicators[0].Value), 6);
            // Puts the 5 V supply back for the tests that follow on the shared form.
            I2CM.Set_Source_Voltage(5);
        }

        [Fact]
        public void dac_write_drag_and_read()
        {
            GaugeContainer l_dac = f.get<GaugeContainer>("gaugeContainer_DAC");

            f.ui(() =>
            {
                f.get<TextBox>("textBox_DAC_Reg_0").Text = "80";
                f.get<TextBox>("textBox_DAC_Reg_1").Text = "00";
            });
            // Typing in the box alone updates its bit label, so "80" shows as "1000 0000" before
            // any write.
            Assert.Equal("1000 0000", text("label_DAC_Reg_0"));
            f.ui(() => click(f.get<Button>("button_DAC_Write")));
            Assert.Equal("Status: DAC Updated", f.ui(() => f.status()));
            Assert.Equal(new byte[] { 0x80, 0x00 }, read(0x90, 0, 2));
            // The bytes 0x80, 0x00 make 0x8000, whose top ten bits (0x8000 >> 6) give the count
            // 512, which the test pairs with 1.25 V.
            Assert.Equal(512, f.ui(() => l_dac.CircularGauges[0].Pointers[0].Value));
            Assert.Equal(1.25, f.ui(() => l_dac.NumericIndicators[1].Value));

            // Below and right of the dial lies past the end of its scale.
            f.ui(() => drag(l_dac, "CountPointer", new Size(1000, 3000)));
            Assert.Equal("Status: DAC updated", f.ui(() => f.status()));
            Assert.Equal(1023, f.ui(() => l_dac.NumericIndicators[0].Value));
            // The clamped count 1023 placed back in the top ten bits is 0xFFC0, so the board holds
            // 0xFF, then 0xC0.
            Assert.Equal(new byte[] { 0xFF, 0xC0 }, read(0x90, 0, 2));

            write(0x90, 0, 0x12, 0x34);
            // Read loads the board's 0x12, 0x34 into both boxes and both bit labels.
            f.ui(() => click(f.get<Button>("button_DAC_Read")));
            Assert.Equal(new[] { "12", "34", "0001 0010", "0011 0100" },
                new[] { text("textBox_DAC_Reg_0"), text("textBox_DAC_Reg_1"), text("label_DAC_Reg_0"), text("label_DAC_Reg_1") });
        }
    }
}
