// STAND-IN: replaces the PICkit Serial Analyzer adapter library (PICkitS.dll) and the I2C demo
// board behind the adapter, neither of which can be had here. It holds only the members that
// I2CDemo calls. The adapter is always attached and answers in memory; the board keeps its chips'
// bytes and is powered by the adapter's source voltage.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PICkitS
{
    /// <summary>
    /// The demo board: each chip's bytes, by its 8-bit slave address.
    /// </summary>
    internal static class Board
    {
        internal static readonly object m_lock = new object();
        internal static bool m_comm_open = false;
        internal static double m_source_voltage = 5.0;

        private static readonly byte[] m_eeprom = new byte[256];
        private static readonly Dictionary<byte, byte[]> m_chips = new Dictionary<byte, byte[]>();

        // The temperature sensor's registers differ in width (2, 1, 2 and 2 bytes), so each
        // register number maps to its first byte here; the other chips' registers are one byte each.
        private static readonly int[] m_temp_offsets = { 0, 2, 3, 5 };

        static Board()
        {
            power_up();
        }

        /// <summary>
        /// Every chip but the EEPROM starts from zeros when power returns.
        /// </summary>
        internal static void power_up()
        {
            m_chips[0x92] = new byte[7];        // temperature sensor
            m_chips[0x9A] = new byte[2];        // ADC
            m_chips[0x90] = new byte[2];        // DAC
            m_chips[0x40] = new byte[11];       // I/O expander
        }

        /// <summary>
        /// Moves p_count bytes between p_data and the chip at p_slave, starting at register p_register;
        /// false with an error text when nothing answers at that address.
        /// </summary>
        internal static bool transfer(byte p_slave, byte p_register, byte p_count, byte[] p_data, bool p_write, ref string p_error)
        {
            lock (m_lock)
            {
                byte[] l_memory = null;
                int l_start = p_register;

                if ((p_slave & 0xF0) == 0xA0)
                    l_memory = m_eeprom;        // the EEPROM ignores its block-select bits
                else
                    m_chips.TryGetValue(p_slave, out l_memory);

                if (!m_comm_open)
                {
                    p_error = "PICkit Serial not initialized";
                    return false;
                }
                if ((l_memory == null) || (m_source_voltage <= 0))
                {
                    p_error = string.Format("I2C error: no acknowledge from slave 0x{0:X2}", p_slave);
                    return false;
                }
                if (p_slave == 0x92)
                    l_start = m_temp_offsets[p_register % m_temp_offsets.Length];

                for (int l_index = 0; l_index < p_count; l_index++)
                {
                    int l_address = (l_start + l_index) % l_memory.Length;

                    if (p_write)
                        l_memory[l_address] = p_data[l_index];
                    else
                        p_data[l_index] = l_memory[l_address];
                }
                p_error = "";
                return true;
            }
        }
    }

    public static class Basic
    {
        public static bool Initialize_PICkitSerial()
        {
            Board.m_comm_open = true;
            return true;
        }

        /// <summary>
        /// Bytes 3 (low) and 4 (high) hold the firmware version.
        /// </summary>
        public static bool Get_Status_Packet(ref byte[] p_status)
        {
            p_status[3] = 0x01;
            p_status[4] = 0x02;
            return true;
        }

        public static void Terminate_Comm_Threads()
        {
            Board.m_comm_open = false;
        }

        public static void Cleanup()
        {
            Board.m_comm_open = false;
        }
    }

    public static class I2CM
    {
        public static bool Configure_PICkitSerial_For_I2CMaster()
        {
            return Board.m_comm_open;
        }

        public static bool Read(byte p_slave, byte p_register, byte p_count, ref byte[] p_data, ref string p_error)
        {
            return Board.transfer(p_slave, p_register, p_count, p_data, false, ref p_error);
        }

        public static bool Write(byte p_slave, byte p_register, byte p_count, ref byte[] p_data, ref string p_error)
        {
            return Board.transfer(p_slave, p_register, p_count, p_data, true, ref p_error);
        }

        /// <summary>
        /// The board runs from this voltage: at 0 V no chip answers.
        /// </summary>
        public static bool Set_Source_Voltage(double p_voltage)
        {
            if ((p_voltage < 0) || (p_voltage > 5))
                return false;

            lock (Board.m_lock)
            {
                if ((Board.m_source_voltage <= 0) && (p_voltage > 0))
                    Board.power_up();
                Board.m_source_voltage = p_voltage;
            }
            return true;
        }

        public static bool Get_Source_Voltage(ref double p_voltage, ref bool p_conversion_ok)
        {
            p_voltage = Board.m_source_voltage;
            p_conversion_ok = true;
            return true;
        }
    }

    public static class Device
    {
        public static void Set_Script_Timeout(int p_timeout)
        {
        }

        public static bool Reset_Control_Block()
        {
            return true;
        }
    }

    public static class Utilities
    {
        /// <summary>
        /// "0x" and hex digits give their value, plain digits their decimal value; anything else
        /// gives 0.
        /// </summary>
        public static int Convert_Value_To_Int(string p_text)
        {
            int l_value = 0;

            if (p_text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                int.TryParse(p_text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out l_value);
            else
                int.TryParse(p_text, NumberStyles.None, CultureInfo.InvariantCulture, out l_value);

            return l_value;
        }
    }

    public static class Bootloader
    {
        /// <summary>
        /// The adapter is never in bootloader mode.
        /// </summary>
        public static bool Retrieve_BL_FW_Version_Cmd(ref ushort p_version)
        {
            return false;
        }
    }
}
