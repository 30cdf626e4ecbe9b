/*
 * Drives an I2C I/O expander through the PICkitS library. Each handler reads or writes one byte at
 * a register address on slave m_IO_Slave_Addr and mirrors it in checkboxes, state-indicator
 * gauges, text boxes and the status strip. Indicator gauges encode a bit as 75 (set) or 25
 * (clear), with 50 as the dividing line. A failed transfer resets the device control block and
 * reports the failure in the status strip. A generic panel lets the user pick a register by radio
 * button, then read or write its value as hex text. The file also opens the About and help windows
 * and declares marshaling layouts and a temperature-config record.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using Dundas.Gauges.WinControl;
using Dundas.Gauges.Utilities;
using PICkitS;


namespace I2CDemo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads one byte from register 0x0A, the address the OLAT radio button also selects. It
        /// keeps the byte in m_io_olat_reg and repaints the eight m_olat indicators from it. It
        /// returns the library's success flag. On failure, m_io_olat_reg and the indicators keep
        /// their previous values.
        /// </summary>
        private bool read_olat_register()
        {
            byte[] ioexp_reg = new byte[1];                                                               //byte to store register value
            string ioexp_message = "";                                                                    //used to return a message
            bool result = PICkitS.I2CM.Read(m_IO_Slave_Addr, (byte)0x0A, 1, ref ioexp_reg, ref ioexp_message);      //Read register and return the value

            if (!result)                                                                                //if there was an error
            {
                // Resets the library's control block after the failed transfer, before the error
                // is shown; the same step follows each failed read or write in this file.
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading OLAT";                               //display the error
            }
            else                                                                                        //if no error
            {
                m_io_olat_reg = ioexp_reg[0];                                                             //save the OLAT register

                for (int count = 0; count < 8; count++)                                                     //set the Indicators
                {
                    // Each entry of m_io_bit_array acts as a mask, and the indicator is lit only
                    // when every bit of that mask is set. For example, a mask of 0x04 against an
                    // OLAT of 0x05 gives 0x04, so the indicator goes to 75.
                    if ((m_io_olat_reg & m_io_bit_array[count]) == m_io_bit_array[count])             //check the individual bts
                        m_olat[count].Value = 75.0;
                    else
                        m_olat[count].Value = 25.0;
                }
                toolStripStatusLabel1.Text = "Status: OLAT Updated";                                    //update the display

            }
            return result;
        }

        /// <summary>
        /// Reads the IOCON byte at 0x05 and sets four checkboxes from bits 0x02 (intpol), 0x04
        /// (odr), 0x10 (disslw) and 0x20 (seqop). Other bits are not shown. A read of 0x14 checks
        /// odr and disslw and clears intpol and seqop. On failure the checkboxes keep their state.
        /// </summary>
        private bool read_config_register()
        {
            byte[] io_exp_reg = new byte[1];                                                            //byte to store register value
            string io_exp_message = "";                                                                 //used to return a message
            bool result = PICkitS.I2CM.Read(m_IO_Slave_Addr, (byte)0x05, 1, ref io_exp_reg, ref io_exp_message);   //Read register and return the value

            if (!result)                                                                                //if there was an error
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading IOCON";                             //display the error
            }
            else                                                                                        //if no error
            {
                //set the check boxes with the values read
                if ((io_exp_reg[0] & 0x02) == 0x02)
                    checkBox_io_intpol.Checked = true;
                else
                    checkBox_io_intpol.Checked = false;

                if ((io_exp_reg[0] & 0x04) == 0x04)
                    checkBox_io_odr.Checked = true;
                else
                    checkBox_io_odr.Checked = false;

                if ((io_exp_reg[0] & 0x10) == 0x10)
                    checkBox_io_disslw.Checked = true;
                else
                    checkBox_io_disslw.Checked = false;

                if ((io_exp_reg[0] & 0x20) == 0x20)
                    checkBox_io_seqop.Checked = true;
                else
                    checkBox_io_seqop.Checked = false;

                toolStripStatusLabel1.Text = "Status: IOCON Updated";                                   //update the display
            }
            return result;
        }

        /// <summary>
        /// Builds the IOCON byte from the four checkboxes and writes it to 0x05. The masks are
        /// distinct single bits, so adding them equals OR-ing them, and the largest sum, 0x36, fits
        /// in a byte; intpol plus seqop gives 0x22. Bits without a checkbox are written as zero, so
        /// the whole register is replaced, not just the clicked bit.
        /// </summary>
        private bool write_config_reg()
        {
            byte[] io_exp_reg = new byte[1];        //byte to store register value
            string io_exp_message = "";             // used to return a message
            byte result = 0;

            //parse the check boxes
            if (checkBox_io_intpol.Checked == true)
                result += (byte)0x02;
            if (checkBox_io_odr.Checked == true)
                result += (byte)0x04;
            if (checkBox_io_disslw.Checked == true)
                result += (byte)0x10;
            if (checkBox_io_seqop.Checked == true)
                result += (byte)0x20;

            io_exp_reg[0] = result;                                                                     //set the value to write
            bool ret_val = PICkitS.I2CM.Write(m_IO_Slave_Addr, (byte)0x05, 1, ref io_exp_reg, ref io_exp_message); //write the value

            if (!ret_val)                                                                               //if there was an error
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing IOCON";                             //display the error
            }
            else
                toolStripStatusLabel1.Text = "Status: IOCON Updated";                                   //update the display

            return ret_val;
        }

        /// <summary>
        /// Drops the source voltage to 0 and raises it back to 5, pausing 250 ms after each step.
        /// It then reuses the Read button's handler so the display matches the device after power
        /// returns. The sleeps run on the UI thread, so the form does not respond for about half a
        /// second.
        /// </summary>
        private void button_io_reset_Click(object sender, EventArgs e)
        {
            PICkitS.I2CM.Set_Source_Voltage(0);             //cycle power
            System.Threading.Thread.Sleep(250);
            PICkitS.I2CM.Set_Source_Voltage(5);
            System.Threading.Thread.Sleep(250);
            this.button_IO_Read_Click(sender, e);              //update all the readings

        }

        private void button_io_read_iodir_Click(object sender, EventArgs e)
        {
            read_iodir_register();
        }

        private void button_io_read_ipol_Click(object sender, EventArgs e)
        {
            read_ipol_register();
        }

        private void button_io_read_gpinten_Click(object sender, EventArgs e)
        {
            this.read_gpinten_register();
        }

        private void button_io_read_defval_Click(object sender, EventArgs e)
        {
            this.read_defval_register();
        }

        private void button_io_read_intcon_Click(object sender, EventArgs e)
        {
            this.read_intcon_register();
        }

        private void button_io_read_gppu_Click(object sender, EventArgs e)
        {
            read_gppu_register();
        }

        private void button_io_read_intf_Click(object sender, EventArgs e)
        {
            this.read_intf_register();
        }

        private void button_io_read_intcap_Click(object sender, EventArgs e)
        {
            this.read_intcap_register();
        }

        private void button_io_read_gpio_Click(object sender, EventArgs e)
        {
            read_gpio_register();
        }

        private void button_io_read_olat_Click(object sender, EventArgs e)
        {
            this.read_olat_register();
        }

        /// <summary>
        /// All four IOCON checkboxes share write_config_reg, so any single click rewrites the full
        /// register from the current state of all four.
        /// </summary>
        private void checkBox_io_seqop_Click(object sender, EventArgs e)
        {
            this.write_config_reg();
        }

        private void checkBox_io_disslw_Click(object sender, EventArgs e)
        {
            this.write_config_reg();
        }

        private void checkBox_io_odr_Click(object sender, EventArgs e)
        {
            this.write_config_reg();
        }

        private void checkBox_io_intpol_Click(object sender, EventArgs e)
        {
            this.write_config_reg();
        }

        /// <summary>
        /// Hit-tests the click. When it lands on a state indicator, that indicator flips between 75
        /// and 25, with anything below 50 counting as clear. write_iodir_reg is called whether or
        /// not the hit test succeeded. The seven handlers below follow the same pattern, each for
        /// its own gauge container and write method.
        /// </summary>
        private void gaugeContainer_IO_IODir_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_IODir.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_IODir.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_IODir.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_IODir.StateIndicators[result.Name].Value = 25.0;
            }

            write_iodir_reg();
        }

        private void gaugeContainer_IO_IPOL_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_IPOL.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_IPOL.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_IPOL.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_IPOL.StateIndicators[result.Name].Value = 25.0;
            }

            write_ipol_reg();
        }

        private void gaugeContainer_IO_GPINTEN_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_GPINTEN.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_GPINTEN.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_GPINTEN.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_GPINTEN.StateIndicators[result.Name].Value = 25.0;
            }

            write_gpinten_reg();
        }

        private void gaugeContainer_IO_DEFVAL_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_DEFVAL.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_DEFVAL.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_DEFVAL.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_DEFVAL.StateIndicators[result.Name].Value = 25.0;
            }

            write_defval_reg();
        }

        private void gaugeContainer_IO_INTCON_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_INTCON.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_INTCON.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_INTCON.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_INTCON.StateIndicators[result.Name].Value = 25.0;
            }

            write_intcon_reg();
        }

        private void gaugeContainer_IO_GPPU_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_GPPU.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_GPPU.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_GPPU.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_GPPU.StateIndicators[result.Name].Value = 25.0;
            }

            write_gppu_reg();
        }

        private void gaugeContainer_IO_GPIO_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_GPIO.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_GPIO.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_GPIO.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_GPIO.StateIndicators[result.Name].Value = 25.0;
            }

            write_gpio_reg();
        }

        private void gaugeContainer_IO_OLAT_MouseDown(object sender, MouseEventArgs e)
        {
            // Perform a hit test on the chart.
            HitTestResult result = gaugeContainer_IO_OLAT.HitTest(e.X, e.Y);

            // If the hit test was successful
            if (result.Success)
            {
                if (gaugeContainer_IO_OLAT.StateIndicators[result.Name].Value < 50.0)
                    gaugeContainer_IO_OLAT.StateIndicators[result.Name].Value = 75.0;
                else
                    gaugeContainer_IO_OLAT.StateIndicators[result.Name].Value = 25.0;
            }

            write_olat_reg();
        }

        private void button_io_read_config_Click(object sender, EventArgs e)
        {
            read_config_register();
        }

        /// <summary>
        /// Each register radio button puts the same two-digit hex address into both the read and
        /// the write address boxes. The read and write handlers later prefix "0x" and parse it.
        /// </summary>
        private void radioButton_IO_IO_DIR_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "00";
            textBox_IO_Wr_Word_Addr.Text = "00";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_IPOL_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "01";
            textBox_IO_Wr_Word_Addr.Text = "01";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_GPINTEN_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "02";
            textBox_IO_Wr_Word_Addr.Text = "02";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_DEFVAL_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "03";
            textBox_IO_Wr_Word_Addr.Text = "03";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_INTCON_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "04";
            textBox_IO_Wr_Word_Addr.Text = "04";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_GPPU_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "06";
            textBox_IO_Wr_Word_Addr.Text = "06";
            button_IO_Write.Enabled = true;
        }

        /// <summary>
        /// INTF (07) disables the Write button, and INTCAP (08) below does the same; every other
        /// register radio button enables it.
        /// </summary>
        private void radioButton_IO_INTF_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "07";
            textBox_IO_Wr_Word_Addr.Text = "07";
            button_IO_Write.Enabled = false;
        }

        private void radioButton_IO_INTCAP_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "08";
            textBox_IO_Wr_Word_Addr.Text = "08";
            button_IO_Write.Enabled = false;
        }

        private void radioButton_IO_GPIO_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "09";
            textBox_IO_Wr_Word_Addr.Text = "09";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_OLAT_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "0A";
            textBox_IO_Wr_Word_Addr.Text = "0A";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_IOCON_Click(object sender, EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "05";
            textBox_IO_Wr_Word_Addr.Text = "05";
            button_IO_Write.Enabled = true;
        }

        /// <summary>
        /// Parses the box as hex by prefixing "0x". In the default unchecked context, the cast to
        /// byte keeps only the low 8 bits, so "1A5" becomes 0xA5. hexdata is then reused to receive
        /// the output of byte_to_bin, which becomes the label text.
        /// </summary>
        private void textBox_IO_Reg_Value_TextChanged(object sender, EventArgs e)
        {
            string hexdata = "0x" + this.textBox_IO_Reg_Value.Text;
            byte data = (byte)PICkitS.Utilities.Convert_Value_To_Int(hexdata);
            byte_to_bin(data, ref hexdata);
            this.label_IO_Reg_Value.Text = hexdata;
        }

        /// <summary>
        /// Refuses to run until a register radio button has filled the read address. It reads one
        /// byte from that address into byte_to_write. On success the value box shows the byte as
        /// two uppercase hex digits, so 10 becomes "0A".
        /// </summary>
        private void button_I2C_Read_New_Click(object sender, EventArgs e)
        {
            if (this.textBox_IO_Rd_Word_Addr.Text == "")
            {
                MessageBox.Show("Please select a register to read.");
                return;
            }
            byte[] byte_to_write = new byte[1];
            string status = "";
            byte addr = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + this.textBox_IO_Rd_Word_Addr.Text);

            bool result = PICkitS.I2CM.Read(m_IO_Slave_Addr, addr, 1, ref byte_to_write, ref status);
            if (!result)
            {
                PICkitS.Device.Reset_Control_Block();
                this.toolStripStatusLabel1.Text = "Status: Error Reading Register";
                return;
            }

            this.textBox_IO_Reg_Value.Text = string.Format("{0:X2}", byte_to_write[0]);

            this.toolStripStatusLabel1.Text = "Status: Register Read";
        }

        /// <summary>
        /// Parses the write address and the value box as hex, each prefixed with "0x", and writes
        /// one byte. The value is cast to byte the same way as in the text-changed handler.
        /// </summary>
        private void button_IO_Write_Click(object sender, EventArgs e)
        {
            byte[] byte_to_write = new byte[1];
            string status = "";
            byte addr = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + this.textBox_IO_Wr_Word_Addr.Text);
            byte_to_write[0] = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + this.textBox_IO_Reg_Value.Text);

            bool result = PICkitS.I2CM.Write(m_IO_Slave_Addr, addr, 1, ref byte_to_write, ref status);
            if (!result)
            {
                PICkitS.Device.Reset_Control_Block();
                this.toolStripStatusLabel1.Text = "Status: Error Writing Register";
                return;
            }

            this.toolStripStatusLabel1.Text = "Status: Register Written";
        }

        /// <summary>
        /// m_about_is_visible is a static flag that About's FormClosed handler clears. While it is
        /// true, further clicks open nothing, so only one About window is open at a time.
        /// </summary>
        private void pictureBox_Info_Click(object sender, EventArgs e)
        {
            if (!m_about_is_visible)
            {
                m_about = new About();
                m_about.Show();
            }

            m_about_is_visible = true;
        }

        /// <summary>
        /// Same single-instance guard for the help window. After the window is shown, the delegate
        /// held in I2CHelp.m_thread_update_help_display is invoked asynchronously with the selected
        /// tab index.
        /// </summary>
        private void pictureBox_Help_Click(object sender, EventArgs e)
        {
            if (!m_help_is_visible)
            {
                m_help = new I2CHelp();
                m_help.Show();
                I2CHelp.m_thread_update_help_display.BeginInvoke(this.tabControl1.SelectedIndex, null, null);
            }

            m_help_is_visible = true;
        }

        /// <summary>
        /// Managed layouts of the Win32 device-broadcast structures. Sequential layout maps the
        /// fields in declaration order, so they must not be reordered. This variant holds the name
        /// as a single Int16, which covers only its first UTF-16 unit.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public Int16 dbcc_name;
        }

        /// <summary>
        /// Variant with the class GUID as 16 raw bytes and the name as a fixed 255-character
        /// Unicode array, so the marshaled size stays the same whatever the name's length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class DEV_BROADCAST_DEVICEINTERFACE_1
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)]
            public Byte[] dbcc_classguid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
            public char[] dbcc_name;
        }

        /// <summary>
        /// Header shared by the broadcast structures; in Win32, dbch_devicetype tells which full
        /// structure follows it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class DEV_BROADCAST_HDR
        {
            public int dbch_size;
            public int dbch_devicetype;
            public int dbch_reserved;
        }

        /// <summary>
        /// Groups temperature-sensor configuration settings, with resolution typed by
        /// TEMP_RESOLUTION and fault_queue held as a raw byte.
        /// </summary>
        private struct TEMP_CONFIG
        {
            public bool one_shot;
            public TEMP_RESOLUTION resolution;
            public byte fault_queue;
            public bool alert_polarity;
            public bool interupt_mode;
            public bool shut_down_bit;
        }

        /// <summary>
        /// Resolution steps numbered 0 to 3 from 9-bit to 12-bit, so each numeric value equals the
        /// bit count minus 9 (Bit_11 is 2).
        /// </summary>
        private enum TEMP_RESOLUTION
        {
            Bit_9 = 0,
            Bit_10,
            Bit_11,
            Bit_12
        }
    }
}
