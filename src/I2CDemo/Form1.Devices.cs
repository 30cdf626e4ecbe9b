/*
 * Drives four I2C parts on the demo board from the main form through the PICkitS I2CM Read and
 * Write calls: a temperature sensor, an ADC, a DAC and an eight-bit I/O expander. Two timers poll
 * the temperature and the ADC while m_sensor_is_attached holds. When board_is_attached reports the
 * board gone, each timer clears that flag and signals m_look_for_board. Gauge drags, checkboxes
 * and buttons turn user input into register bytes and write them, and reads turn register bytes
 * back into gauge values, hex text and binary labels built by byte_to_bin. Most failed bus calls
 * are followed by Device.Reset_Control_Block and an error in the status strip, and the
 * temperature, ADC source and DAC gauges share the single m_dragging_pointer flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PICkitS;

namespace I2CDemo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Does a read-modify-write of bit 1 (mask 0x02) of the config register from the checkbox
        /// state and keeps the other seven bits as read. The poll timer's state is saved and the
        /// timer is stopped for the exchange. The saved state is put back at the end, so a timer
        /// that was off stays off and one that was on resumes, whatever the outcome.
        /// </summary>
        private void checkBox_Temp_Interrupt_Click(object sender, EventArgs e)
        {
            bool l_timer_temp_state = timer_Temperature.Enabled;

            timer_Temperature.Enabled = false;

            byte l_val = 0;
            if (read_temp_config(ref l_val))
            {
                // Bit 1 is cleared first so that unchecking writes a 0 there. For example, a read
                // of 0x63 becomes 0x61, and checking the box then gives 0x63 again.
                l_val &= 0xFD;

                // The cached flag follows the checkbox as soon as the read succeeds, before the
                // outcome of the write is known.
                m_temp_config.interupt_mode = checkBox_Temp_Interrupt.Checked;
                if (checkBox_Temp_Interrupt.Checked)
                {
                    l_val |= 0x02;
                }

                if (write_temp_config(l_val))
                {
                    toolStripStatusLabel1.Text = "Status: Config Register Updated";
                }
                else
                {
                    toolStripStatusLabel1.Text = "Status: Error Writing Config Register";
                }
            }
            else
            {
                // After a failed read nothing is written and m_temp_config is left as it was.
                toolStripStatusLabel1.Text = "Status: Error Reading Config Register";
            }

            // Runs on all three paths, including both failures.
            timer_Temperature.Enabled = l_timer_temp_state;
        }

        /// <summary>
        /// Same read-modify-write as the interrupt checkbox, but on bit 0 (mask 0x01) and the
        /// cached shut_down_bit.
        /// </summary>
        private void checkBox_Temp_Shutdown_Click(object sender, EventArgs e)
        {
            bool l_timer_temp_state = timer_Temperature.Enabled;

            timer_Temperature.Enabled = false;

            byte l_val = 0;
            if (read_temp_config(ref l_val))
            {
                // For example, a read of 0x61 becomes 0x60 here. With the box checked the write
                // sends 0x61, and unchecked it sends 0x60.
                l_val &= 0xFE;

                m_temp_config.shut_down_bit = checkBox_Temp_Shutdown.Checked;
                if (checkBox_Temp_Shutdown.Checked)
                {
                    l_val |= 0x01;
                }

                if (write_temp_config(l_val))
                {
                    toolStripStatusLabel1.Text = "Status: Config Register Updated";
                }
                else
                {
                    toolStripStatusLabel1.Text = "Status: Error Writing Config Register";
                }
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error Reading Config Register";
            }

            timer_Temperature.Enabled = l_timer_temp_state;
        }

        /// <summary>
        /// Only switches the poll timer and the status text and does no bus traffic. The
        /// temperature MouseUp handler reads this checkbox to decide whether polling resumes after
        /// a knob drag.
        /// </summary>
        private void checkBox_temp_polling_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_temp_polling.Checked)
            {
                timer_Temperature.Enabled = true;
                toolStripStatusLabel1.Text = "Status: Normal Operation";
            }
            else
            {
                timer_Temperature.Enabled = false;
                toolStripStatusLabel1.Text = "Status: Polling Stopped";
            }
        }

        /// <summary>
        /// The config register starts with all bits clear, which is also 9-bit resolution.
        /// </summary>
        private void initialize_config_param()
        {
            // A fresh TEMP_CONFIG drops any flags cached by the checkbox handlers before the
            // resolution is set.
            m_temp_config = new TEMP_CONFIG();
            m_temp_config.resolution = TEMP_RESOLUTION.Bit_9;
        }

        /// <summary>
        /// Reads one byte from m_Temp_Config_Reg. On success the byte goes to p_config. On failure
        /// p_config keeps the caller's value, Device.Reset_Control_Block is called and false is
        /// returned, so the checkbox handlers skip their write.
        /// </summary>
        private bool read_temp_config(ref byte p_config)
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_Temp_Slave_Addr, m_Temp_Config_Reg, (byte)1, ref l_buffer, ref l_error_string);

            if (l_status == false)
                Device.Reset_Control_Block();
            else
                p_config = l_buffer[0];

            return l_status;
        }

        /// <summary>
        /// Writes p_config as a single byte to m_Temp_Config_Reg and calls
        /// Device.Reset_Control_Block on failure. It sets no status text, because the checkbox
        /// handlers report the result.
        /// </summary>
        private bool write_temp_config(byte p_config)
        {
            byte[] l_buffer = new byte[] { p_config };
            string l_error_string = "";

            bool l_status = I2CM.Write(m_Temp_Slave_Addr, m_Temp_Config_Reg, (byte)1, ref l_buffer, ref l_error_string);

            if (l_status == false)
                Device.Reset_Control_Block();

            return l_status;
        }

        /// <summary>
        /// Reads a two-byte temperature register: high byte first, signed, 1/256 degree C a count.
        /// </summary>
        private bool read_temp_register(byte p_register, ref double p_degrees)
        {
            byte[] l_buffer = new byte[2];
            string l_error_string = "";

            // Reads two bytes from p_register. The tick uses register 0 for the reading and
            // m_Temp_Limit_Reg and m_Temp_Hyst_Reg for the two set points, all decoded the same
            // way.
            bool l_status = I2CM.Read(m_Temp_Slave_Addr, p_register, (byte)2, ref l_buffer, ref l_error_string);

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading Temperature";
            }
            else
                p_degrees = (short)((l_buffer[0] << 8) + l_buffer[1]) / 256.0;

            return l_status;
        }

        /// <summary>
        /// One temperature curve; its list drops the oldest point past m_MAX_CHART_POINTS.
        /// </summary>
        private void initialize_temp_chart()
        {
            // The X axis is a date axis, so each point's X is an XDate built from the clock in the
            // tick and shown as hours, minutes and seconds.
            ZedGraph.GraphPane l_pane = zedGraphControl_Temperature.GraphPane;

            l_pane.Title.Text = "Temperature";
            l_pane.XAxis.Title.Text = "Time";
            l_pane.XAxis.Type = ZedGraph.AxisType.Date;
            l_pane.XAxis.Scale.Format = "HH:mm:ss";
            l_pane.YAxis.Title.Text = "Degrees C";
            // The tick takes CurveList[0] as this curve and casts its points to IPointListEdit
            // with as. This curve has to stay first and keep an editable list, or the cast gives
            // null and the Add in the tick throws.
            l_pane.AddCurve("Temperature", new ZedGraph.RollingPointPairList(m_MAX_CHART_POINTS), Color.Red, ZedGraph.SymbolType.Circle);
        }

        /// <summary>
        /// Runs only while the sensor is marked as attached, as the ADC tick does.
        /// </summary>
        private void timer_Temperature_Tick(object sender, EventArgs e)
        {
            // Nothing happens while m_sensor_is_attached is false, so the timer can keep ticking
            // without touching the bus.
            if (m_sensor_is_attached)
            {
                // Board presence is checked on every tick before any bus read. When the board is
                // lost, the gauge pointer goes to 0 and the numeric display shows NaN, then
                // m_look_for_board is signalled and the tick ends.
                if (!board_is_attached())
                {
                    m_sensor_is_attached = false;

                    gaugeContainer_Temperature.LinearGauges[0].Pointers[0].Value = 0;
                    gaugeContainer_Data.NumericIndicators[0].Value = Double.NaN;

                    m_look_for_board.Set();     // Set an event so we look right away.
                    return;
                }

                // The FAN indicator is painted green on every tick where the board is still
                // present, before the reads are tried.
                gaugeContainer_LED.StateIndicators["FAN"].FillColor = Color.LawnGreen;

                double l_temperature = 0;
                double l_limit = 0;
                double l_hyst = 0;

                // The && chain stops at the first failed read. If the temperature read fails, the
                // limit and hysteresis are not read and no gauge, chart point or knob changes this
                // tick, because read_temp_register has already posted the error status.
                if (read_temp_register(0, ref l_temperature) &&
                    read_temp_register(m_Temp_Limit_Reg, ref l_limit) &&
                    read_temp_register(m_Temp_Hyst_Reg, ref l_hyst))
                {
                    gaugeContainer_Temperature.LinearGauges[0].Pointers[0].Value = l_temperature;
                    gaugeContainer_Data.NumericIndicators[0].Value = l_temperature;

                    // Each point is appended with the current time, and once m_MAX_CHART_POINTS
                    // are held the rolling list drops the oldest. AxisChange rescales the axes to
                    // the new data and Invalidate repaints the control.
                    ZedGraph.IPointListEdit l_points = zedGraphControl_Temperature.GraphPane.CurveList[0].Points as ZedGraph.IPointListEdit;
                    l_points.Add(new ZedGraph.XDate(DateTime.Now), l_temperature);
                    zedGraphControl_Temperature.AxisChange();
                    zedGraphControl_Temperature.Invalidate();

                    // The limit and hysteresis knobs are shown from the first update on.
                    gaugeContainer_Temperature.LinearGauges[3].Pointers[0].Value = l_limit;
                    // Each pointer value is set before its gauge is made visible, so a knob first
                    // appears already at the device's value.
                    gaugeContainer_Temperature.LinearGauges[3].Visible = true;
                    gaugeContainer_Temperature.LinearGauges[4].Pointers[0].Value = l_hyst;
                    gaugeContainer_Temperature.LinearGauges[4].Visible = true;
                }
            }
        }

        /// <summary>
        /// Pressing on a knob (hand cursor) starts a drag; polling stops so it does not move the
        /// knob under the mouse.
        /// </summary>
        private void gaugeContainer_Temperature_MouseDown(object sender, MouseEventArgs e)
        {
            // The hand cursor is the only drag trigger, so whatever sets this gauge's cursor
            // decides which presses start a drag.
            if (gaugeContainer_Temperature.Cursor == Cursors.Hand)
            {
                // m_dragging_pointer is shared with the ADC source and DAC gauges. In the next
                // step any hit not named LimitPointer, including a miss, selects gauge 4, the
                // hysteresis knob.
                m_dragging_pointer = true;
                // Gauge 3 holds the limit knob and gauge 4 the hysteresis knob.
                m_temp_drag_gauge = (gaugeContainer_Temperature.HitTest(e.X, e.Y).Name == "LimitPointer") ? 3 : 4;
                // Polling stops without saving the timer state. MouseUp restores it from the
                // polling checkbox instead.
                timer_Temperature.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the dragged limit or hysteresis in the reading's format, in the half degrees the
        /// device keeps, then restarts polling.
        /// </summary>
        private void gaugeContainer_Temperature_MouseUp(object sender, MouseEventArgs e)
        {
            // A release with no drag in progress, such as one after a press outside a knob, writes
            // nothing and leaves polling as it is.
            if (m_dragging_pointer == false)
                return;

            m_dragging_pointer = false;

            // The gauge index stored on MouseDown picks the register: 3 means the limit and any
            // other index means the hysteresis.
            byte l_register = (m_temp_drag_gauge == 3) ? m_Temp_Limit_Reg : m_Temp_Hyst_Reg;
            // The knob value is rounded to the nearest half degree and scaled to the register
            // count. For example, 25.3 times 2 is 50.6, which rounds to 51, and 51 times 128 gives
            // 6528 (0x1980). For -5.2, -10.4 rounds to -10, which gives -1280. Math.Round rounds
            // halves to even, so 25.25 gives 50.5, which rounds to 50, or 25.0 C.
            short l_count = (short)(Math.Round(gaugeContainer_Temperature.LinearGauges[m_temp_drag_gauge].Pointers[0].Value * 2) * 128);
            // The high byte goes first, matching read_temp_register. 6528 is sent as 0x19 0x80,
            // and -1280 as 0xFB 0x00, because the unchecked byte casts keep the two's-complement
            // bits.
            byte[] l_buffer = new byte[] { (byte)(l_count >> 8), (byte)l_count };
            string l_error_string = "";

            if (I2CM.Write(m_Temp_Slave_Addr, l_register, (byte)2, ref l_buffer, ref l_error_string))
            {
                // The value shown comes from l_count, not from the knob, so a knob at 25.3 is
                // reported as 25.5 C.
                toolStripStatusLabel1.Text = string.Format("Status: {0} set to {1:0.0} C", (m_temp_drag_gauge == 3) ? "Limit" : "Hysteresis", l_count / 256.0);
            }
            else
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing Temperature Limit";
            }

            // Polling resumes only if the polling checkbox is checked, whatever the timer's state
            // was before the drag.
            timer_Temperature.Enabled = checkBox_temp_polling.Checked;
        }

        /// <summary>
        /// Shows the hand cursor over any hit element whose name contains Pointer, and MouseDown
        /// tests for that cursor. While a drag is active, or when the hit test fails, the cursor
        /// keeps whatever shape it last had.
        /// </summary>
        private void gaugeContainer_adc_Source_volt_MouseMove(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult mouse_hit_test = gaugeContainer_adc_Source_volt.HitTest(e.X, e.Y);

            if (mouse_hit_test.Success && !m_dragging_pointer)
            {
                if (mouse_hit_test.Name.Contains("Pointer"))
                    gaugeContainer_adc_Source_volt.Cursor = Cursors.Hand;
                else
                    gaugeContainer_adc_Source_volt.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads two bytes from ADC register 0, converts them to volts against the board's measured
        /// source voltage and updates the volt and raw gauges. With the couple checkbox checked, it
        /// also mirrors the bytes into the register text boxes and binary labels. It returns the
        /// bus status.
        /// </summary>
        private bool read_and_display_adc()
        {
            byte[] l_buffer = new byte[2];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_ADC_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)2,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading ADC";
            }
            else
            {
                // The source voltage is fetched on every successful read, and that call also moves
                // the source gauge and its label, so the scale follows the present supply.
                double l_source_voltage = update_adc_source_voltage();

                // The high byte comes first. For example, 0x08 0x00 gives 2048, and with a 5.0 V
                // source that is 2048 / 4095 * 5.0, about 2.50 V. A raw value of 4095 maps to the
                // full source voltage.
                ushort l_raw_adc = (ushort)((l_buffer[0] << 8) + l_buffer[1]);
                double l_adc_volt = ((double)l_raw_adc / 4095) * l_source_voltage;

                gaugeContainer_ADC.CircularGauges[0].Pointers[0].Value = l_adc_volt;
                gaugeContainer_ADC.NumericIndicators[0].Value = l_adc_volt;

                gaugeContainer_ADC.CircularGauges["Raw"].Pointers[0].Value = l_raw_adc;
                gaugeContainer_ADC.NumericIndicators[1].Value = l_raw_adc;

                // The same bytes fill the text boxes as two-digit hex and the labels as binary, so
                // the register view matches the gauges without a second bus read.
                if (checkBox_ADC_Couple.Checked)
                {
                    string btr = "";

                    textBox_ADC_Reg_0.Text = string.Format("{0:X2}", l_buffer[0]);
                    textBox_ADC_Reg_1.Text = string.Format("{0:X2}", l_buffer[1]);

                    // btr is reused: byte_to_bin fills it through ref, and the label takes the
                    // string before the next call overwrites it.
                    byte_to_bin(l_buffer[0], ref btr);
                    label_ADC_Reg_0.Text = btr;

                    byte_to_bin(l_buffer[1], ref btr);
                    label_ADC_Reg_1.Text = btr;
                }
            }
            return l_status;


        }

        /// <summary>
        /// Asks the board for its source voltage and puts it on the source gauge. The label is then
        /// formatted from the pointer value just set, so it shows the same number as the gauge to
        /// two decimals.
        /// </summary>
        private double update_adc_source_voltage()
        {
            double l_source_voltage = 0;
            bool l_conversion_status = false;

            // Get the measured source voltage from the board
            I2CM.Get_Source_Voltage(ref l_source_voltage, ref l_conversion_status);

            gaugeContainer_adc_Source_volt.LinearGauges[0].Pointers[0].Value =
            l_source_voltage;

            label_adc_source_voltage.Text =
                string.Format("{0:0.00}", gaugeContainer_adc_Source_volt.LinearGauges[0].Pointers[0].Value);

            return l_source_voltage;
        }

        /// <summary>
        /// Checking the box triggers an immediate register read through the Read button handler, so
        /// the fields start filled. Unchecking blanks the text boxes and shows zeros in binary.
        /// </summary>
        private void checkBox_ADC_Couple_Click(object sender, EventArgs e)
        {
            if (checkBox_ADC_Couple.Checked == true)
            {
                button_ADC_Read_Click(sender, e);
            }
            else
            {
                textBox_ADC_Reg_0.Text = "";
                textBox_ADC_Reg_1.Text = "";

                label_ADC_Reg_0.Text = "0000 0000";
                label_ADC_Reg_1.Text = "0000 0000";
            }
        }

        /// <summary>
        /// Polls the ADC while m_sensor_is_attached holds. When the board is lost, it zeroes the
        /// gauges, blanks both numeric displays with NaN, marks that a ramp-up is needed, signals
        /// m_look_for_board and returns without a bus read.
        /// </summary>
        private void timer_ADC_Tick(object sender, EventArgs e)
        {

            if (m_sensor_is_attached)
            {
                if (!board_is_attached())
                {
                    m_sensor_is_attached = false;

                    gaugeContainer_ADC.CircularGauges[0].Pointers[0].Value = 0;
                    gaugeContainer_ADC.CircularGauges["Raw"].Pointers[0].Value = 0;

                    gaugeContainer_ADC.NumericIndicators[0].Value = Double.NaN;
                    gaugeContainer_ADC.NumericIndicators[1].Value = Double.NaN;

                    gaugeContainer_adc_Source_volt.LinearGauges[0].Pointers[0].Value = 0;

                    // Force the adc to ramp up next time the board is seen
                    m_adc_needs_to_ramp_up = true;
                    m_look_for_board.Set();     // Set an event so we look right away.
                    return;
                }

                // if we need to ramp up then wait for the op-amp to stabilize
                if (m_adc_needs_to_ramp_up == true)
                {
                    // The new interval applies to the next tick, not this one. The read below
                    // still runs now, the following tick waits 3500 ms, and every later tick waits
                    // 250 ms.
                    m_adc_needs_to_ramp_up = false;

                    timer_ADC.Interval = 3500;
                }
                else
                {
                    // The interval is reset on each normal tick, so the 3500 ms wait lasts for a
                    // single interval.
                    timer_ADC.Interval = 250;
                }

                gaugeContainer_LED.StateIndicators["FAN"].FillColor = System.Drawing.Color.LawnGreen;
                // The return value is not used here. A failed read has already set the error
                // status and called Device.Reset_Control_Block.
                read_and_display_adc();
            }
        }

        /// <summary>
        /// Reads the two ADC register bytes and shows them as hex text and binary labels without
        /// touching the gauges. On failure it calls Device.Reset_Control_Block and blanks the
        /// fields to the same empty view the couple checkbox uses.
        /// </summary>
        private void button_ADC_Read_Click(object sender, EventArgs e)
        {
            byte[] l_buffer = new byte[2];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_ADC_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)2,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status)
            {
                string btr = "";

                toolStripStatusLabel1.Text = "Status: ADC Read";

                textBox_ADC_Reg_0.Text = string.Format("{0:X2}", l_buffer[0]);
                textBox_ADC_Reg_1.Text = string.Format("{0:X2}", l_buffer[1]);

                byte_to_bin(l_buffer[0], ref btr);
                label_ADC_Reg_0.Text = btr;

                byte_to_bin(l_buffer[1], ref btr);
                label_ADC_Reg_1.Text = btr;
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error Reading ADC";

                Device.Reset_Control_Block();

                textBox_ADC_Reg_0.Text = "";
                textBox_ADC_Reg_1.Text = "";

                label_ADC_Reg_0.Text = "0000 0000";
                label_ADC_Reg_1.Text = "0000 0000";

            }

        }

        /// <summary>
        /// Sends the two hex text boxes to ADC register 0 as two bytes. Each box is prefixed with
        /// 0x and converted by Utilities.Convert_Value_To_Int, and the byte cast keeps only the low
        /// eight bits, so a converted value of 0x1FF is sent as 0xFF.
        /// </summary>
        private void button_ADC_Write_Click(object sender, EventArgs e)
        {
            byte[] l_buffer = new byte[2];
            string l_error_string = "";

            // reg 0
            l_buffer[0] = (byte)Utilities.Convert_Value_To_Int("0x" + textBox_ADC_Reg_0.Text);

            // Reg 1
            l_buffer[1] = (byte)Utilities.Convert_Value_To_Int("0x" + textBox_ADC_Reg_1.Text);

            bool l_status = I2CM.Write(m_ADC_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)2,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing ADC";
            }
            else
            {
                // Only the binary labels are refreshed here. The gauges keep their last values
                // until the next read.
                toolStripStatusLabel1.Text = "Status: ADC Updated";

                string btr = "";
                byte_to_bin(l_buffer[0], ref btr);
                label_ADC_Reg_0.Text = btr;

                byte_to_bin(l_buffer[1], ref btr);
                label_ADC_Reg_1.Text = btr;
            }
        }

        /// <summary>
        /// Keeps the two-decimal label in step with the pointer while it moves. MouseUp reads the
        /// voltage back from this label, so the value sent is the one shown, rounded to 0.01.
        /// </summary>
        private void gaugeContainer_adc_Source_volt_PointerPositionChange(object sender, Dundas.Gauges.WinControl.PointerPositionChangeArg e)
        {
            label_adc_source_voltage.Text =
                string.Format("{0:0.00}", gaugeContainer_adc_Source_volt.LinearGauges[0].Pointers[0].Value);
        }

        /// <summary>
        /// Dampening is switched off and the ADC timer stopped on every press, even one that starts
        /// no drag. The pointer then follows the mouse directly, and no tick calls
        /// update_adc_source_voltage to move it back mid-drag.
        /// </summary>
        private void gaugeContainer_adc_Source_volt_MouseDown(object sender, MouseEventArgs e)
        {
            if (gaugeContainer_adc_Source_volt.Cursor == Cursors.Hand)
                m_dragging_pointer = true;

            gaugeContainer_adc_Source_volt.LinearGauges[0].Pointers[0].DampeningEnabled = false;
            timer_ADC.Enabled = false;
        }

        private void gaugeContainer_adc_Source_volt_MouseUp(object sender, MouseEventArgs e)
        {
            m_dragging_pointer = false;

            gaugeContainer_adc_Source_volt.LinearGauges[0].Pointers[0].DampeningEnabled = true;
            double l_source_voltage = Convert.ToDouble(label_adc_source_voltage.Text);

            if (I2CM.Set_Source_Voltage(l_source_voltage))
                toolStripStatusLabel1.Text = "Status: Source Voltage Set";
            else
                toolStripStatusLabel1.Text = "Status: Error Setting Source Voltage";

            timer_ADC.Enabled = true;
        }

        /// <summary>
        /// Uses the same hover logic as the ADC source gauge: a hit whose name contains Pointer
        /// shows the hand cursor, which MouseDown treats as the start of a drag.
        /// </summary>
        private void gaugeContainer_DAC_MouseMove(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult mouse_hit_test = gaugeContainer_DAC.HitTest(e.X, e.Y);

            if (mouse_hit_test.Success && !m_dragging_pointer)
            {
                if (mouse_hit_test.Name.Contains("Pointer"))
                    gaugeContainer_DAC.Cursor = Cursors.Hand;
                else
                    gaugeContainer_DAC.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the DAC on every release, whether or not a drag was active. The 0 to 1023 value
        /// from the numeric indicator is shifted left by six into the top ten bits of a 16-bit
        /// word, which is sent high byte first. For example, 512 becomes 32768 and is sent as 0x80
        /// 0x00, and 1023 becomes 65472, or 0xFF 0xC0.
        /// </summary>
        private void gaugeContainer_DAC_MouseUp(object sender, MouseEventArgs e)
        {
            m_dragging_pointer = false;

            ushort l_dac_val = (ushort)Math.Round(gaugeContainer_DAC.NumericIndicators[0].Value);

            l_dac_val <<= 6;

            byte[] l_buffer = new byte[2];

            l_buffer[1] = (byte)(l_dac_val);
            l_buffer[0] = (byte)(l_dac_val >> 8);

            string l_error_string = "";

            bool l_status = I2CM.Write(m_DAC_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)2,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status)
            {
                toolStripStatusLabel1.Text = "Status: DAC updated";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error Updating DAC";
            }

            // Dampening is restored on the voltage gauge and its indicator. The raw pointer's
            // dampening, cleared on MouseDown, is turned back on by the Write button handler.
            gaugeContainer_DAC.CircularGauges[1].Pointers[0].DampeningEnabled = true;
            gaugeContainer_DAC.NumericIndicators[1].DampeningEnabled = true;
        }

        /// <summary>
        /// Runs as the raw pointer moves. It caps the pointer at 1023, copies it to the raw
        /// indicator and computes the output as value times m_dac_source_voltage over 1024. For
        /// example, 512 with 5.0 V gives 2.5 V, and 1023 gives about 4.995 V.
        /// </summary>
        private void gaugeContainer_DAC_PointerPositionChange(object sender, Dundas.Gauges.WinControl.PointerPositionChangeArg e)
        {
            if (gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value > 1023)
                gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value = 1023;

            gaugeContainer_DAC.NumericIndicators[0].Value = gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value;

            gaugeContainer_DAC.CircularGauges[1].Pointers[0].Value =
                gaugeContainer_DAC.NumericIndicators[0].Value * m_dac_source_voltage / 1024;
            gaugeContainer_DAC.NumericIndicators[1].Value =
                gaugeContainer_DAC.NumericIndicators[0].Value * m_dac_source_voltage / 1024;

            // With coupling on, the register view follows the drag using the same shift-by-six
            // encoding as MouseUp, so the text boxes show what a release would write.
            if (checkBox_DAC_Couple.Checked)
            {
                ushort l_dac_val = (ushort)Math.Round(gaugeContainer_DAC.NumericIndicators[0].Value);

                l_dac_val <<= 6;

                byte[] l_buffer = new byte[2];

                l_buffer[1] = (byte)(l_dac_val);
                l_buffer[0] = (byte)(l_dac_val >> 8);

                // Setting these texts also fires the TextChanged handlers, which compute the same
                // binary labels that are set again below.
                textBox_DAC_Reg_0.Text = string.Format("{0:X2}", l_buffer[0]);
                textBox_DAC_Reg_1.Text = string.Format("{0:X2}", l_buffer[1]);

                string btr = "";

                byte_to_bin(l_buffer[0], ref btr);
                label_DAC_Reg_0.Text = btr;

                byte_to_bin(l_buffer[1], ref btr);
                label_DAC_Reg_1.Text = btr;
            }


        }

        /// <summary>
        /// Dampening is cleared on both pointers and on the voltage indicator for every press, so
        /// the display tracks the mouse. Only a press under the hand cursor sets the shared drag
        /// flag.
        /// </summary>
        private void gaugeContainer_DAC_MouseDown(object sender, MouseEventArgs e)
        {
            if (gaugeContainer_DAC.Cursor == Cursors.Hand)
                m_dragging_pointer = true;

            gaugeContainer_DAC.CircularGauges[0].Pointers[0].DampeningEnabled = false;
            gaugeContainer_DAC.CircularGauges[1].Pointers[0].DampeningEnabled = false;
            gaugeContainer_DAC.NumericIndicators[1].DampeningEnabled = false;

        }

        /// <summary>
        /// Reads two bytes from DAC register 0 and shows them as hex and binary without moving the
        /// gauges. On failure it calls Device.Reset_Control_Block and blanks the fields.
        /// </summary>
        private void button_DAC_Read_Click(object sender, EventArgs e)
        {
            byte[] l_buffer = new byte[2];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_DAC_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)2,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status)
            {
                string btr = "";

                toolStripStatusLabel1.Text = "Status: DAC Read";

                textBox_DAC_Reg_0.Text = string.Format("{0:X2}", l_buffer[0]);
                textBox_DAC_Reg_1.Text = string.Format("{0:X2}", l_buffer[1]);

                byte_to_bin(l_buffer[0], ref btr);
                label_DAC_Reg_0.Text = btr;

                byte_to_bin(l_buffer[1], ref btr);
                label_DAC_Reg_1.Text = btr;
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error Reading DAC";

                Device.Reset_Control_Block();

                textBox_DAC_Reg_0.Text = "";
                textBox_DAC_Reg_1.Text = "";

                label_DAC_Reg_0.Text = "0000 0000";
                label_DAC_Reg_1.Text = "0000 0000";

            }
        }

        /// <summary>
        /// Sends the two hex text boxes to the DAC, then decodes the same bytes back into the
        /// gauges. For example, 0x80 0x40 is 32832, and shifted right by six it gives 513. That
        /// value appears on the raw gauge, and 513 times the source voltage over 1024 appears on
        /// the voltage gauge.
        /// </summary>
        private void button_DAC_Write_Click(object sender, EventArgs e)
        {
            byte[] l_buffer = new byte[2];
            string l_error_string = "";

            // reg 0
            l_buffer[0] = (byte)Utilities.Convert_Value_To_Int("0x" + textBox_DAC_Reg_0.Text);

            // Reg 1
            l_buffer[1] = (byte)Utilities.Convert_Value_To_Int("0x" + textBox_DAC_Reg_1.Text);


            bool l_status = I2CM.Write(m_DAC_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)2,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing DAC";
            }
            else
            {
                ushort l_dac_val;

                toolStripStatusLabel1.Text = "Status: DAC Updated";
                l_dac_val = (ushort)(l_buffer[0] << 8);
                l_dac_val += (ushort)(l_buffer[1]);

                // The low six bits are dropped, so bytes that differ only there show the same
                // value. For example, both 0x80 0x00 and 0x80 0x3F show 512.
                l_dac_val >>= 6;

                if (l_dac_val > 1023)
                    l_dac_val = 1023;

                // Dampening is turned on before the value is set, so the raw pointer moves to the
                // written value with dampening.
                gaugeContainer_DAC.CircularGauges[0].Pointers[0].DampeningEnabled = true;

                gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value = l_dac_val;

                gaugeContainer_DAC.NumericIndicators[0].Value = l_dac_val;

                gaugeContainer_DAC.CircularGauges[1].Pointers[0].Value = l_dac_val * m_dac_source_voltage / 1024;
                gaugeContainer_DAC.NumericIndicators[1].Value = l_dac_val * m_dac_source_voltage / 1024;

                string btr = "";

                byte_to_bin(l_buffer[0], ref btr);
                label_DAC_Reg_0.Text = btr;

                byte_to_bin(l_buffer[1], ref btr);
                label_DAC_Reg_1.Text = btr;
            }
        }

        /// <summary>
        /// Rebuilds the binary label from whatever is typed: the text is prefixed with 0x,
        /// converted and cut to a byte. btr holds the hex string first and is then reused as the
        /// output of byte_to_bin.
        /// </summary>
        private void textBox_DAC_Reg_0_TextChanged(object sender, EventArgs e)
        {
            string btr = "0x" + textBox_DAC_Reg_0.Text;

            byte l_reg = (byte)Utilities.Convert_Value_To_Int(btr);

            byte_to_bin(l_reg, ref btr);
            label_DAC_Reg_0.Text = btr;

        }

        /// <summary>
        /// Same as the register 0 handler, for the second byte.
        /// </summary>
        private void textBox_DAC_Reg_1_TextChanged(object sender, EventArgs e)
        {
            string btr = "0x" + textBox_DAC_Reg_1.Text;

            byte l_reg = (byte)Utilities.Convert_Value_To_Int(btr);

            byte_to_bin(l_reg, ref btr);
            label_DAC_Reg_1.Text = btr;
        }

        /// <summary>
        /// As with the ADC checkbox, checking reads the DAC at once. Clearing the boxes fires their
        /// TextChanged handlers, and the labels are assigned afterwards, so they end at 0000 0000
        /// whatever those handlers produced.
        /// </summary>
        private void checkBox_DAC_Couple_Click(object sender, EventArgs e)
        {
            if (checkBox_DAC_Couple.Checked == true)
            {
                button_DAC_Read_Click(sender, e);
            }
            else
            {
                textBox_DAC_Reg_0.Text = "";
                textBox_DAC_Reg_1.Text = "";

                label_DAC_Reg_0.Text = "0000 0000";
                label_DAC_Reg_1.Text = "0000 0000";
            }
        }

        /* I/O Expander */

        /*
         *Converts between the value of the gauge and the register bit value.
         *Value of 75 is high
         *Value of 25 is low
         *
        */




        private bool write_iodir_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            // The byte is rebuilt from the eight IODIR gauge pointers each time. The field is
            // overwritten before the write, so it reflects the gauges even if the write fails.
            m_io_iodir_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                // Only a pointer at exactly 75 adds m_io_bit_array[j], and any other value adds
                // nothing. If pointers 0 and 3 are at 75 and the array holds 0x01 and 0x08 there,
                // the byte is 0x09. A pointer resting at 74.9 counts as a clear bit.
                if (m_iodir[j].Value == 75)
                    m_io_iodir_reg += m_io_bit_array[j];
            }

            // Reg 0 - IODIR
            l_buffer[0] = m_io_iodir_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            // On failure the method calls Device.Reset_Control_Block. In both cases the status
            // strip reports the result and the bus status is returned.
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing IODIR";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: IODIR Updated";

            }

            return l_status;
        }

        private bool write_ipol_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            // Uses the same build-and-write pattern as IODIR: the eight IPOL pointers go to
            // register 1, and the field is overwritten before the write.
            m_io_ipol_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                if (m_ipol[j].Value == 75)
                    m_io_ipol_reg += m_io_bit_array[j];
            }

            // Reg 1 - IPOL
            l_buffer[0] = m_io_ipol_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x1,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing IPOL";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: IPOL Updated";

            }

            return l_status;
        }

        private bool write_gpinten_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            // GPINTEN follows the same pattern, with only pointers at exactly 75 setting their
            // bit, and the byte goes to register 2.
            m_io_gpinten_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                if (m_gpinten[j].Value == 75)
                    m_io_gpinten_reg += m_io_bit_array[j];
            }

            // Reg 2 - GPINTEN
            l_buffer[0] = m_io_gpinten_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x2,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing GPINTEN";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: GPINTEN Updated";

            }

            return l_status;
        }

        private bool write_defval_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            // DEFVAL follows the same pattern and goes to register 3.
            m_io_defval_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                if (m_defval[j].Value == 75)
                    m_io_defval_reg += m_io_bit_array[j];
            }

            // Reg 3 - DEFVAL
            l_buffer[0] = m_io_defval_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x3,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing DEFVAL";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: DEFVAL Updated";

            }

            return l_status;
        }
        /// <summary>
        /// Builds INTCON from its eight pointers, writes it to register 4 and reports the result in
        /// the status strip.
        /// </summary>
        private bool write_intcon_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            m_io_intcon_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                if (m_intcon[j].Value == 75)
                    m_io_intcon_reg += m_io_bit_array[j];
            }

            // Reg 4 - INTCON
            l_buffer[0] = m_io_intcon_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x4,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing INTCON";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: INTCON Updated";

            }

            return l_status;
        }

        private bool write_gppu_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            // GPPU goes to register 6. None of these builders writes register 5.
            m_io_gppu_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                if (m_gppu[j].Value == 75)
                    m_io_gppu_reg += m_io_bit_array[j];
            }

            // Reg 6 - GPPU
            l_buffer[0] = m_io_gppu_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x6,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing GPPU";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: GPPU Updated";

            }

            return l_status;
        }

        private bool write_gpio_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            // GPIO goes to register 9 from the GPIO pointers. OLAT below writes register 0xA from
            // its own pointers, so the two bytes are built independently.
            m_io_gpio_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                if (m_gpio[j].Value == 75)
                    m_io_gpio_reg += m_io_bit_array[j];
            }

            // Reg 9 - GPIO
            l_buffer[0] = m_io_gpio_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x9,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing GPIO";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: GPIO Updated";

            }

            return l_status;
        }

        private bool write_olat_reg()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            // OLAT goes to register 0xA. There is no write builder for INTF or INTCAP (registers 7
            // and 8), which are only read.
            m_io_olat_reg = 0;

            for (int j = 0; j < 8; j++)
            {
                if (m_olat[j].Value == 75)
                    m_io_olat_reg += m_io_bit_array[j];
            }

            // Reg 10 - OLAT
            l_buffer[0] = m_io_olat_reg;

            bool l_status = I2CM.Write(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0xA,                     // Slave Register Address
                                         (byte)0x1,                       // Number of Bytes to write to the Slave register (1-64)
                                         ref l_buffer,                  // Buffer holding the data to write
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing OLAT";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: OLAT Updated";

            }

            return l_status;
        }

        /// <summary>
        /// Reads the expander's registers in a fixed order through a &amp;&amp; chain that stops at
        /// the first failure. That read's error stays in the status strip, and the later registers
        /// keep their old gauge values. Each success posts its own status, and only when all eleven
        /// reads succeed is the text replaced with Registers Updated.
        /// </summary>
        private void button_IO_Read_Click(object sender, EventArgs e)
        {
            if (
                read_iodir_register() &&
                read_ipol_register() &&
                read_gpinten_register() &&
                read_defval_register() &&
                read_intcon_register() &&
                read_gppu_register() &&
                read_intf_register() &&
                read_intcap_register() &&
                read_gpio_register() &&
                read_olat_register() &&
                read_config_register())
            {
                toolStripStatusLabel1.Text = "Status: Registers Updated";
            }
        }

        /// <summary>
        /// Reads register 0 into m_io_iodir_reg. Each of the eight pointers then goes to 75 when
        /// all of its mask bits are set and to 25 otherwise, which are the values the write
        /// builders test for.
        /// </summary>
        private bool read_iodir_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x0,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading IODIR";
            }
            else
            {
                m_io_iodir_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    // Comparing against the mask requires every bit of the mask to be set. If the
                    // register reads 0x09 and the array holds 0x01 at position 0 and 0x02 at
                    // position 1, pointer 0 goes to 75 and pointer 1 to 25.
                    if ((m_io_iodir_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_iodir[j].Value = 75;
                    else
                        m_iodir[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: IODIR Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 1 into m_io_ipol_reg and the IPOL pointers, with the same 75/25 mapping.
        /// </summary>
        private bool read_ipol_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x1,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading IPOL";
            }
            else
            {
                m_io_ipol_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_ipol_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_ipol[j].Value = 75;
                    else
                        m_ipol[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: IPOL Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 2 into m_io_gpinten_reg and the GPINTEN pointers.
        /// </summary>
        private bool read_gpinten_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x2,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading GPINTEN";
            }
            else
            {
                m_io_gpinten_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_gpinten_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_gpinten[j].Value = 75;
                    else
                        m_gpinten[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: GPINTEN Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 3 into m_io_defval_reg and the DEFVAL pointers.
        /// </summary>
        private bool read_defval_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x3,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 

            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading DEFVAL";
            }
            else
            {
                m_io_defval_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_defval_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_defval[j].Value = 75;
                    else
                        m_defval[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: DEFVAL Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 4 into m_io_intcon_reg and the INTCON pointers, with the same 75/25
        /// mapping.
        /// </summary>
        private bool read_intcon_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x4,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading INTCON";
            }
            else
            {
                m_io_intcon_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_intcon_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_intcon[j].Value = 75;
                    else
                        m_intcon[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: INTCON Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 6 into m_io_gppu_reg and the GPPU pointers.
        /// </summary>
        private bool read_gppu_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x6,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading GPPU";
            }
            else
            {
                m_io_gppu_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_gppu_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_gppu[j].Value = 75;
                    else
                        m_gppu[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: GPPU Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 7 into its own pointers. No builder writes INTF, so these pointers only
        /// reflect the device.
        /// </summary>
        private bool read_intf_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x7,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading INTF";
            }
            else
            {
                m_io_intf_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_intf_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_intf[j].Value = 75;
                    else
                        m_intf[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: INTF Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 8 into the INTCAP pointers, which, like INTF, are only ever read.
        /// </summary>
        private bool read_intcap_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x8,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading INTCAP";
            }
            else
            {
                m_io_intcap_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_intcap_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_intcap[j].Value = 75;
                    else
                        m_intcap[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: INTCAP Updated";
            }

            return l_status;
        }

        /// <summary>
        /// Reads register 9 into the GPIO pointers. The chain calls it after INTCAP, so a failure
        /// here leaves OLAT and the config register unread.
        /// </summary>
        private bool read_gpio_register()
        {
            byte[] l_buffer = new byte[1];
            string l_error_string = "";

            bool l_status = I2CM.Read(m_IO_Slave_Addr,            // Slave Address
                                         (byte)0x9,                     // Slave Register Address
                                         (byte)1,                       // Number of Bytes to read from the Slave register (1-64)
                                         ref l_buffer,                  // Buffer for storing the returned Slave's data
                                         ref l_error_string);           // Error string, if i2c communication error 
            if (l_status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading GPIO";
            }
            else
            {
                m_io_gpio_reg = l_buffer[0];

                for (int j = 0; j < 8; j++)
                {
                    if ((m_io_gpio_reg & m_io_bit_array[j]) == m_io_bit_array[j])
                        m_gpio[j].Value = 75;
                    else
                        m_gpio[j].Value = 25;
                }

                toolStripStatusLabel1.Text = "Status: GPIO Updated";
            }

            return l_status;
        }
    }

}
