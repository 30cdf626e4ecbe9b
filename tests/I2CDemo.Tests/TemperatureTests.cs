/*
 * Tests the temperature tab by running the form's polling tick handler on the UI thread with known
 * sensor bytes on the board at 0x92, then checking the pointer, the numeric display and the chart.
 * The config tests click the two check boxes and read back register 1. The limit test presses and
 * releases the knob and reads register 3. The last test cuts the supply and waits for the board to
 * be found again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using PICkitS;
using Xunit;
using ZedGraph;
using static I2CDemo.Tests.FormFixture;

namespace I2CDemo.Tests
{
    /// <summary>
    /// The temperature tab's polling tick, chart, config bits and limit knob.
    /// </summary>
    [Collection("Form")]
    public class TemperatureTests
    {
        private readonly FormFixture f;

        public TemperatureTests(FormFixture p_fixture)
        {
            f = p_fixture;
        }

        /// <summary>
        /// Fetched by name on each use.
        /// </summary>
        private GaugeContainer temperature
        {
            get { return f.get<GaugeContainer>("gaugeContainer_Temperature"); }
        }

        /// <summary>
        /// Calls the timer's handler by reflection; callers wrap it in f.ui so it runs on the
        /// form's thread.
        /// </summary>
        private void tick()
        {
            f.call("timer_Temperature_Tick", null, EventArgs.Empty);
        }

        [Fact]
        public void tick_shows_the_reading_and_the_chart_keeps_the_last_40()
        {
            IPointList l_points = f.get<ZedGraphControl>("zedGraphControl_Temperature").GraphPane.CurveList[0].Points;

            write(0x92, 0, 0x19, 0x80);     // 25.5 degrees
            f.ui(() => tick());
            Assert.Equal(25.5, f.ui(() => temperature.LinearGauges[0].Pointers[0].Value));
            Assert.Equal(25.5, f.ui(() => f.get<GaugeContainer>("gaugeContainer_Data").NumericIndicators[0].Value));
            // The newest chart point carries the same reading.
            Assert.Equal(25.5, f.ui(() => l_points[l_points.Count - 1].Y));
            Assert.True(f.ui(() => temperature.LinearGauges[3].Visible && temperature.LinearGauges[4].Visible));

            int l_count = f.ui(() => l_points.Count);
            f.ui(() => tick());
            // The count grows by one until it reaches 40, so this holds whether or not the chart
            // was already full.
            Assert.Equal(Math.Min(l_count + 1, 40), f.ui(() => l_points.Count));
            f.ui(() =>
            {
                // 41 more ticks are enough to fill the chart from any count, and it must then stay
                // at 40.
                for (int l_index = 0; l_index < 41; l_index++)
                    tick();
            });
            Assert.Equal(40, f.ui(() => l_points.Count));
        }

        [Fact]
        public void interrupt_and_shutdown_change_only_their_config_bit()
        {
            CheckBox l_interrupt = f.get<CheckBox>("checkBox_Temp_Interrupt");
            CheckBox l_shutdown = f.get<CheckBox>("checkBox_Temp_Shutdown");

            // Register 1 starts at 0x60; interrupt toggles bit 1 (0x02) and shutdown toggles bit 0
            // (0x01), giving 0x62, 0x63, 0x61 and 0x60, with the other bits untouched each time.
            write(0x92, 1, 0x60);
            f.ui(() => click(l_interrupt));
            Assert.Equal(0x62, read(0x92, 1, 1)[0]);
            Assert.Equal("Status: Config Register Updated", f.ui(() => f.status()));
            f.ui(() => click(l_shutdown));
            Assert.Equal(0x63, read(0x92, 1, 1)[0]);
            f.ui(() => click(l_interrupt));
            Assert.Equal(0x61, read(0x92, 1, 1)[0]);
            f.ui(() => click(l_shutdown));
            Assert.Equal(0x60, read(0x92, 1, 1)[0]);
        }

        [Fact]
        public void releasing_the_limit_knob_writes_the_limit()
        {
            f.ui(() =>
            {
                tick();
                // The limit pointer is set to 30 directly, so pressing and releasing without
                // moving writes that value.
                temperature.LinearGauges[3].Pointers[0].Value = 30;
                Point l_knob = find(temperature, "LimitPointer");
                mouse(temperature, "MouseMove", l_knob);
                mouse(temperature, "MouseDown", l_knob);
                mouse(temperature, "MouseUp", l_knob);
                // The timer is switched off so no tick changes the board or the status before the
                // checks.
                f.get<Timer>("timer_Temperature").Enabled = false;
            });
            // 30 degrees is 0x1E followed by 0x00, the same layout as the 25.5 degree reading
            // 0x19, 0x80.
            Assert.Equal(new byte[] { 0x1E, 0x00 }, read(0x92, 3, 2));
            Assert.Equal("Status: Limit set to 30.0 C", f.ui(() => f.status()));
        }

        [Fact]
        public void tick_marks_a_board_that_is_gone_and_blanks_the_displays()
        {
            f.ui(() =>
            {
                // With the supply at 0 the tick's read of the sensor fails.
                I2CM.Set_Source_Voltage(0);
                tick();
            });
            Assert.False(f.ui(() => f.get<bool>("m_sensor_is_attached")));
            Assert.True(double.IsNaN(f.ui(() => f.get<GaugeContainer>("gaugeContainer_Data").NumericIndicators[0].Value)));
            // The pointer drops to 0 while the numeric display shows NaN.
            Assert.Equal(0, f.ui(() => temperature.LinearGauges[0].Pointers[0].Value));

            I2CM.Set_Source_Voltage(5);
            // After the supply is back, the test waits until the board is found again, so later
            // tests start with it attached.
            f.wait_for_board();
        }
    }
}
