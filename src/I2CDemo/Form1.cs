using System;
using System.IO;                                //reqd for file i/o activities
using System.Windows.Forms;                     //reqd for MessageBox, and OpenFileDialog objects
using System.Data;                              //reqd for datatables
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;                         //reqd for multithreading
using System.Reflection;                        //reqd for gettype and gettype.getproperties
using Dundas.Gauges.WinControl;                 //reqd for dundas control

namespace I2CDemo
   {
   public partial class Form1 : System.Windows.Forms.Form
      {
      //*** *** global variables *** ***//
      bool m_ee_show_color_change         = true;
      Byte m_EE_Slave_Addr                = (Byte)0xA0;
      Byte[] m_eeprom_array               = new byte[EEPROM_SIZE];
      Byte[] m_prior_eeprom_array         = new byte[EEPROM_SIZE];

      Byte m_Temp_Slave_Addr              = (Byte)0x92;
      Byte m_ADC_Slave_Addr               = (Byte)0x9A;
      Byte m_DAC_Slave_Addr               = (Byte)0x90;
      Byte m_IO_Slave_Addr                = (Byte)0x40;
      Byte m_Temp_Config_Reg              = (Byte)0x01;
      Byte m_Temp_Hyst_Reg                = (Byte)0x02;
      Byte m_Temp_Limit_Reg               = (Byte)0x03;

      int m_MAX_CHART_POINTS              = 40;

      bool m_first_time_adc_page_displayed = true;

      double m_dac_source_voltage         = 2.5;
      Byte[] m_io_bit_array               = new Byte[8];
      StateIndicator[] m_iodir            = new StateIndicator[8];
      StateIndicator[] m_ipol             = new StateIndicator[8];
      StateIndicator[] m_gpinten          = new StateIndicator[8];
      StateIndicator[] m_defval           = new StateIndicator[8];
      StateIndicator[] m_intcon           = new StateIndicator[8];
      StateIndicator[] m_gppu             = new StateIndicator[8];
      StateIndicator[] m_intf             = new StateIndicator[8];
      StateIndicator[] m_intcap           = new StateIndicator[8];
      StateIndicator[] m_gpio             = new StateIndicator[8];
      StateIndicator[] m_olat             = new StateIndicator[8];
      bool m_we_need_to_read_IO           = true;

      public static bool m_PKS_attached   = false;
      public static bool m_help_is_visible = false;
      public static bool m_about_is_visible = false;
      bool m_sensor_is_attached           = false;
      bool m_form_is_closing              = false;
      bool m_dragging_pointer             = false;
      bool m_adc_needs_to_ramp_up         = false;
      int m_temp_drag_gauge               = 3;
      System.Threading.AutoResetEvent m_look_for_board;
      System.Threading.Thread m_thread_search_for_sensor;
      About m_about;
      I2CHelp m_help;
      TEMP_CONFIG m_temp_config;
      int m_num_temp_width;

      Byte m_io_iodir_reg                 = 0;
      Byte m_io_ipol_reg                  = 0;
      Byte m_io_gpinten_reg               = 0;
      Byte m_io_defval_reg                = 0;
      Byte m_io_intcon_reg                = 0;
      Byte m_io_gppu_reg                  = 0;
      Byte m_io_intf_reg                  = 0;
      Byte m_io_intcap_reg                = 0;
      Byte m_io_gpio_reg                  = 0;
      Byte m_io_olat_reg                  = 0;

      const int EEPROM_SIZE               = 256;
      const int EE_COLUMN_WIDTH           = 30;     //width of an EE grid column

      //the tab pages, in order; I2CHelp's help indices follow it
      enum TAB_INDEX { EEPROM_INDEX, TEMP_INDEX, ADC_INDEX, DAC_INDEX, IO_INDEX };

      //*** *** device notification *** ***//
      const int WM_DEVICECHANGE               = 0x0219;
      const int DBT_DEVICEARRIVAL             = 0x8000;
      const int DBT_DEVICEREMOVECOMPLETE      = 0x8004;
      const int DBT_DEVTYP_DEVICEINTERFACE    = 5;
      const int DEVICE_NOTIFY_WINDOW_HANDLE   = 0;
      static IntPtr DeviceNotificationHandle;

      [DllImport("user32.dll", CharSet = CharSet.Auto)]
      static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, Int32 Flags);

      [DllImport("user32.dll")]
      static extern bool UnregisterDeviceNotification(IntPtr Handle);

//*** *** form1 class functions *** ***//
public Form1()
   {
   InitializeComponent();
   }
//****************************************************************
private void Form1_Load(object sender, EventArgs e)
   {
   //start with both status lights in their 'unlit' state
   gaugeContainer_LED.StateIndicators["FAN"].FillColor = Color.DarkOliveGreen;
   gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.DarkOliveGreen;

   // The event has to exist before the search thread starts, because the thread waits on it right
   // away.
   m_look_for_board = new System.Threading.AutoResetEvent(false);

   //used background thread for hotplug polling
   this.start_search_for_sensor_thread();

   //this is invoked just in case the right PKS is already plugged in on startup
   if (find_pickit() == true)
      {
      m_PKS_attached = true;
      gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.LawnGreen;
      //cause event to start; background thread needs to be looking for a pickit first, to get here
      m_look_for_board.Set();
      }
   else
      {
      m_PKS_attached = false;
      m_sensor_is_attached = false;
      toolStripStatusLabel1.Text = "Status: Looking for PKSA";
      }

   //set up notification services so we get wm_device_message notification
   RegisterForDeviceNotifications();

   initialize_array();
   display_ee_array();
   initialize_config_param();

   initialize_temp_chart();
   // A script timeout of 1000 is set before any EE or sensor transfer from the UI.
   PICkitS.Device.Set_Script_Timeout(1000);

   //*** *** control initialization *** ***//

   m_num_temp_width = gaugeContainer_Data.NumericIndicators[0].Size.Width;

   //set initial limit/hyst values for linear gauge
   //note:  the control has been set to be not-visible, until the first request for
   //linear gauge 'update'
   gaugeContainer_Temperature.LinearGauges[3].Pointers[0].Value = 80;
   // The limit and hysteresis gauges start hidden at 80 and 20 until the first update.
   gaugeContainer_Temperature.LinearGauges[3].Visible = false;
   gaugeContainer_Temperature.LinearGauges[4].Pointers[0].Value = 20;
   gaugeContainer_Temperature.LinearGauges[4].Visible = false;

   //initialize the io array - used for bit checking in io read/write
   m_io_bit_array[0] = 0x01;
   m_io_bit_array[1] = 0x02;
   m_io_bit_array[2] = 0x04;
   m_io_bit_array[3] = 0x08;
   m_io_bit_array[4] = 0x10;
   m_io_bit_array[5] = 0x20;
   m_io_bit_array[6] = 0x40;
   m_io_bit_array[7] = 0x80;

   //assign the led's in the iodir 'row' to the gaugecontainer_iodir
   m_iodir[0] = gaugeContainer_IO_IODir.StateIndicators["SI_0"];
   m_iodir[1] = gaugeContainer_IO_IODir.StateIndicators["SI_1"];
   m_iodir[2] = gaugeContainer_IO_IODir.StateIndicators["SI_2"];
   m_iodir[3] = gaugeContainer_IO_IODir.StateIndicators["SI_3"];
   m_iodir[4] = gaugeContainer_IO_IODir.StateIndicators["SI_4"];
   m_iodir[5] = gaugeContainer_IO_IODir.StateIndicators["SI_5"];
   m_iodir[6] = gaugeContainer_IO_IODir.StateIndicators["SI_6"];
   m_iodir[7] = gaugeContainer_IO_IODir.StateIndicators["SI_7"];

   //assign the led's in the ipol 'row' to the gaugecontainer_ipol
   m_ipol[0] = gaugeContainer_IO_IPOL.StateIndicators["SI_0"];
   m_ipol[1] = gaugeContainer_IO_IPOL.StateIndicators["SI_1"];
   m_ipol[2] = gaugeContainer_IO_IPOL.StateIndicators["SI_2"];
   m_ipol[3] = gaugeContainer_IO_IPOL.StateIndicators["SI_3"];
   m_ipol[4] = gaugeContainer_IO_IPOL.StateIndicators["SI_4"];
   m_ipol[5] = gaugeContainer_IO_IPOL.StateIndicators["SI_5"];
   m_ipol[6] = gaugeContainer_IO_IPOL.StateIndicators["SI_6"];
   m_ipol[7] = gaugeContainer_IO_IPOL.StateIndicators["SI_7"];

   //assign the led's in the gpinten 'row' to the gaugecontainer_gpinten
   m_gpinten[0] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_0"];
   m_gpinten[1] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_1"];
   m_gpinten[2] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_2"];
   m_gpinten[3] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_3"];
   m_gpinten[4] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_4"];
   m_gpinten[5] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_5"];
   m_gpinten[6] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_6"];
   m_gpinten[7] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_7"];

   //assign the led's in the defval 'row' to the gaugecontainer_defval
   m_defval[0] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_0"];
   m_defval[1] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_1"];
   m_defval[2] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_2"];
   m_defval[3] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_3"];
   m_defval[4] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_4"];
   m_defval[5] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_5"];
   m_defval[6] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_6"];
   m_defval[7] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_7"];

   //assign the led's in the intcon 'row' to the gaugecontainer_intcon
   m_intcon[0] = gaugeContainer_IO_INTCON.StateIndicators["SI_0"];
   m_intcon[1] = gaugeContainer_IO_INTCON.StateIndicators["SI_1"];
   m_intcon[2] = gaugeContainer_IO_INTCON.StateIndicators["SI_2"];
   m_intcon[3] = gaugeContainer_IO_INTCON.StateIndicators["SI_3"];
   m_intcon[4] = gaugeContainer_IO_INTCON.StateIndicators["SI_4"];
   m_intcon[5] = gaugeContainer_IO_INTCON.StateIndicators["SI_5"];
   m_intcon[6] = gaugeContainer_IO_INTCON.StateIndicators["SI_6"];
   m_intcon[7] = gaugeContainer_IO_INTCON.StateIndicators["SI_7"];

   //assign the led's in the gppu 'row' to the gaugecontainer_gppu
   m_gppu[0] = gaugeContainer_IO_GPPU.StateIndicators["SI_0"];
   m_gppu[1] = gaugeContainer_IO_GPPU.StateIndicators["SI_1"];
   m_gppu[2] = gaugeContainer_IO_GPPU.StateIndicators["SI_2"];
   m_gppu[3] = gaugeContainer_IO_GPPU.StateIndicators["SI_3"];
   m_gppu[4] = gaugeContainer_IO_GPPU.StateIndicators["SI_4"];
   m_gppu[5] = gaugeContainer_IO_GPPU.StateIndicators["SI_5"];
   m_gppu[6] = gaugeContainer_IO_GPPU.StateIndicators["SI_6"];
   m_gppu[7] = gaugeContainer_IO_GPPU.StateIndicators["SI_7"];

   //assign the led's in the intf 'row' to the gaugecontainer_intf
   m_intf[0] = gaugeContainer_IO_INTF.StateIndicators["SI_0"];
   m_intf[1] = gaugeContainer_IO_INTF.StateIndicators["SI_1"];
   m_intf[2] = gaugeContainer_IO_INTF.StateIndicators["SI_2"];
   m_intf[3] = gaugeContainer_IO_INTF.StateIndicators["SI_3"];
   m_intf[4] = gaugeContainer_IO_INTF.StateIndicators["SI_4"];
   m_intf[5] = gaugeContainer_IO_INTF.StateIndicators["SI_5"];
   m_intf[6] = gaugeContainer_IO_INTF.StateIndicators["SI_6"];
   m_intf[7] = gaugeContainer_IO_INTF.StateIndicators["SI_7"];

   //assign the led's in the intcap 'row' to the gaugecontainer_intcap
   m_intcap[0] = gaugeContainer_IO_INTCAP.StateIndicators["SI_0"];
   m_intcap[1] = gaugeContainer_IO_INTCAP.StateIndicators["SI_1"];
   m_intcap[2] = gaugeContainer_IO_INTCAP.StateIndicators["SI_2"];
   m_intcap[3] = gaugeContainer_IO_INTCAP.StateIndicators["SI_3"];
   m_intcap[4] = gaugeContainer_IO_INTCAP.StateIndicators["SI_4"];
   m_intcap[5] = gaugeContainer_IO_INTCAP.StateIndicators["SI_5"];
   m_intcap[6] = gaugeContainer_IO_INTCAP.StateIndicators["SI_6"];
   m_intcap[7] = gaugeContainer_IO_INTCAP.StateIndicators["SI_7"];

   //assign the led's in the gpio 'row' to the gaugecontainer_gpio
   m_gpio[0] = gaugeContainer_IO_GPIO.StateIndicators["SI_0"];
   m_gpio[1] = gaugeContainer_IO_GPIO.StateIndicators["SI_1"];
   m_gpio[2] = gaugeContainer_IO_GPIO.StateIndicators["SI_2"];
   m_gpio[3] = gaugeContainer_IO_GPIO.StateIndicators["SI_3"];
   m_gpio[4] = gaugeContainer_IO_GPIO.StateIndicators["SI_4"];
   m_gpio[5] = gaugeContainer_IO_GPIO.StateIndicators["SI_5"];
   m_gpio[6] = gaugeContainer_IO_GPIO.StateIndicators["SI_6"];
   m_gpio[7] = gaugeContainer_IO_GPIO.StateIndicators["SI_7"];

   //assign the led's in the olat 'row' to the gaugecontainer_olat
   m_olat[0] = gaugeContainer_IO_OLAT.StateIndicators["SI_0"];
   m_olat[1] = gaugeContainer_IO_OLAT.StateIndicators["SI_1"];
   m_olat[2] = gaugeContainer_IO_OLAT.StateIndicators["SI_2"];
   m_olat[3] = gaugeContainer_IO_OLAT.StateIndicators["SI_3"];
   m_olat[4] = gaugeContainer_IO_OLAT.StateIndicators["SI_4"];
   m_olat[5] = gaugeContainer_IO_OLAT.StateIndicators["SI_5"];
   m_olat[6] = gaugeContainer_IO_OLAT.StateIndicators["SI_6"];
   m_olat[7] = gaugeContainer_IO_OLAT.StateIndicators["SI_7"];

   // Every I/O indicator starts at 25, the lit green state, until real register values are read.
   for (int indx = 0; indx < 8; indx++)
      {
      m_iodir[indx].Value = 25; //25 is lit - green
      m_ipol[indx].Value = 25;
      m_gpinten[indx].Value = 25;
      m_defval[indx].Value = 25;
      m_intcon[indx].Value = 25;
      m_gppu[indx].Value = 25;
      m_intf[indx].Value = 25;
      m_intcap[indx].Value = 25;
      m_gpio[indx].Value = 25;
      m_olat[indx].Value = 25;
      }

   // Presence polling starts only after the grid and indicators are set up.
   timer1.Enabled = true;
   } //Form1_Load
//****************************************************************
private void byte_to_bin(Byte p_value, ref string p_string_value)
   {
   int num_bits = 8;
   uint tester = 0x80;
   string tmp_str = "";

   p_string_value = "";

   // Bits are taken from the top: tester stays at 0x80 while p_value is shifted left, so 0xA5
   // gives "1010 0101".
   while (num_bits-- > 0)
      {
      if ((p_value & tester) > 0)
         {
         tmp_str = "1";
         }
      else
         {
         tmp_str = "0";
         }
      //put space between last 4 and first 4
      if (num_bits == 3)
         p_string_value += " ";
      p_string_value += tmp_str;
      p_value <<= 1;
      }
   } //byte_to_bin
//****************************************************************
public bool find_pickit()
   {
   bool retval = false;

   //only report success if the comm stuff succeeded
   if (PICkitS.Basic.Initialize_PICkitSerial() == true)
      {
      if (PICkitS.I2CM.Configure_PICkitSerial_For_I2CMaster() == true)
         {
         retval = true;
         }
      }

   return retval;
   } //find_pickit
//****************************************************************
public void start_search_for_sensor_thread()
   {
   m_thread_search_for_sensor = new System.Threading.Thread(new System.Threading.ThreadStart(search_for_sensor));
   //if this thread dies, it doesn't retain form1's existence
   m_thread_search_for_sensor.IsBackground = true;
   m_thread_search_for_sensor.Name = "FindSensor";
   m_thread_search_for_sensor.Start();
   } //start_search_for_sensor_thread
//****************************************************************
private void search_for_sensor()
   {
   bool event_signaled = false;

   //while looking for pickit, stay here; while just looking for
   //sensor, exit here
   while (m_form_is_closing == false)
      {
      //stay here until event set or until 1/2 second times out
      event_signaled = this.m_look_for_board.WaitOne(500,false);
      //look for the sensor when pickit attached
      if (event_signaled == true)
         {
         // If the event fires while the adapter is detached, the signal is used up and the thread
         // goes back to waiting.
         if (m_PKS_attached == true)
            {
            // These labels and indicators are set on the UI thread; BeginInvoke doesn't wait, so
            // the UI thread can join this thread while closing.
            this.BeginInvoke((MethodInvoker)delegate
               {
               toolStripStatusLabel1.Text = "Status: Looking for Board";
               gaugeContainer_LED.StateIndicators["FAN"].FillColor = Color.DarkOliveGreen;
               });
            m_sensor_is_attached = false;
            //as long as the board isn't attached, look for it
            while ((m_sensor_is_attached == false) && (m_form_is_closing == false) && (m_PKS_attached == true))
               {
               if (find_board() == true)
                  {
                  m_sensor_is_attached = true;
                  this.BeginInvoke((MethodInvoker)delegate { toolStripStatusLabel1.Text = "Status: Normal Operation"; });
                  break;
                  }
               //when not found, wait one second before re-check
               System.Threading.Thread.Sleep(1000);
               }
            } //if the pickit is attached
         } //if event signaled
      } //while form is open
   } //search_for_sensor
//****************************************************************
private bool board_is_attached()
   {
   //read a value from the ee; if the ee read worked, the board
   //is attached, otherwise, presumably, the ee_read failed
   //...and the device isn't attached

   Byte[] reg_value = new byte[1];
   string err_string = "";
   bool retval;

   // A one-byte read of word 0 from the EE address is used as the presence test for the whole
   // board.
   retval = PICkitS.I2CM.Read(m_EE_Slave_Addr, 0x00, 1, ref reg_value, ref err_string);

   //if retval false, reset the device control block
   if (retval == false)
      {
      // After a failed transfer the control block is reset so later transfers do not start from a
      // stuck state.
      PICkitS.Device.Reset_Control_Block();
      }
   return retval;
   } //board_is_attached
//****************************************************************
private bool find_board()
   {
   bool retval = false;

   if (board_is_attached() == true)
      retval = true;

   return retval;
   } //find_board
//****************************************************************
// Registers this application to receive notifications when a
// device is attached or removed.
internal bool RegisterForDeviceNotifications()
{
    // A DEV_BROADCAST_DEVICEINTERFACE header holds information about the request.
    DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new DEV_BROADCAST_DEVICEINTERFACE();
    IntPtr devBroadcastDeviceInterfaceBuffer = new IntPtr();
    // Notifications are asked for by this interface class GUID; DeviceNameMatch then filters the
    // results by VID and PID.
    Guid hidGuid = new Guid("4d1e55b2-f16f-11cf-88cb-001111000030");
    int size = 0;

    try
    {
        // Get the required buffer size. Size must be set before calling RegisterDeviceNotification.
        size = Marshal.SizeOf(devBroadcastDeviceInterface);
        devBroadcastDeviceInterface.dbcc_size = size;
        devBroadcastDeviceInterface.dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
        devBroadcastDeviceInterface.dbcc_reserved = 0;
        devBroadcastDeviceInterface.dbcc_classguid = hidGuid;

        // Allocate memory for the buffer that stores the information.
        devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);

        // Copy the DEV_BROADCAST_DEVICEINTERFACE structure to the buffer.
        // Set fDeleteOld True to prevent memory leaks.
        Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

        // Request to receive notifications.
        DeviceNotificationHandle = RegisterDeviceNotification(this.Handle, devBroadcastDeviceInterfaceBuffer, DEVICE_NOTIFY_WINDOW_HANDLE);

        // The structure is copied back from the buffer before the buffer is freed; the buffer is
        // used for nothing after the free.
        Marshal.PtrToStructure(devBroadcastDeviceInterfaceBuffer, devBroadcastDeviceInterface);

        // Free the memory allocated previously by AllocHGlobal.
        Marshal.FreeHGlobal(devBroadcastDeviceInterfaceBuffer);

        // A zero handle means registration failed; the cast to int assumes the handle fits in 32
        // bits.
        if (((int)DeviceNotificationHandle) == IntPtr.Zero.ToInt32())
        {
            return false;
        }
        else
        {
            return true;
        }
    }
    catch (Exception ex)
    {
        // An exception during setup still returns true, the same as a successful registration.
        return true;
    }
} //RegisterForDeviceNotifications
//****************************************************************
// Requests to stop receiving notifications when a device is attached or removed.
// Call this method before closing the form.
public static void StopReceivingDeviceNotifications()
{
    try
    {
        // Unregistration errors are ignored so closing the form is not blocked.
        UnregisterDeviceNotification(DeviceNotificationHandle);
    }
    catch (Exception ex)
    {
    }
} //StopReceivingDeviceNotifications
//****************************************************************
// Processes Windows messages.
protected override void WndProc(ref Message m)
{
    try
    {
        // The OnDeviceChange routine processes WM_DEVICECHANGE messages.
        if (m.Msg == WM_DEVICECHANGE)
        {
            // Device-change messages are handled first and then always passed on to the base
            // window procedure.
            OnDeviceChange(m);
        }
        // Let the base form process the message.
        base.WndProc(ref m);
    }
    catch (Exception ex)
    {
    }
} //WndProc
//****************************************************************
internal void OnDeviceChange(Message m)
{
    try
    {
        // WParam contains an event code.
        // The values handled here are a device being inserted
        // and a device being removed.

        if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
        {
            // If there is a LParam, then parse it

            if (DeviceNameMatch(m))
            {
                //if the pickit is found, set the event, allowing the thread to run
                if (find_pickit() == true)
                   {
                   m_PKS_attached = true;
                   gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.LawnGreen;
                   // The search thread waits on this event, so board polling only starts after the
                   // adapter has been set up.
                   this.m_look_for_board.Set();
                   }
                else
                   {
                   gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.DarkOliveGreen;
                   gaugeContainer_LED.StateIndicators["FAN"].FillColor = Color.DarkOliveGreen;
                   m_PKS_attached = false;
                   m_sensor_is_attached = false;
                   }
            }
        }
        else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
        {
            if (DeviceNameMatch(m))
            {
                m_PKS_attached = false;
                m_sensor_is_attached = false;
                gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.DarkOliveGreen;
                gaugeContainer_LED.StateIndicators["FAN"].FillColor = Color.DarkOliveGreen;
                // On removal the comm threads are stopped; a later arrival brings the adapter back
                // up through find_pickit.
                PICkitS.Basic.Terminate_Comm_Threads();
                toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                }
        }
    }
    catch (System.Exception ex)
    {
    }
} //OnDeviceChange
//****************************************************************
// Compares information in a DEV_BROADCAST_DEVICEINTERFACE structure with information for the device type
// in this application.
// When a match is found, the return value is True.
internal bool DeviceNameMatch(Message m)
    {
    try
        {
        DEV_BROADCAST_DEVICEINTERFACE_1 devBroadcastDeviceInterface1 = new DEV_BROADCAST_DEVICEINTERFACE_1();
        DEV_BROADCAST_HDR devBroadcastHeader = new DEV_BROADCAST_HDR();
        Marshal.PtrToStructure(m.LParam, devBroadcastHeader);

        // The dbch_devicetype parameter indicates that the event applies to a device interface.
        // So the structure in LParam is actually a DEV_BROADCAST_INTERFACE structure,
        // which begins with a DEV_BROADCAST_HDR.
        if (devBroadcastHeader.dbch_devicetype == DBT_DEVTYP_DEVICEINTERFACE)
            {
            // The dbcc_name parameter of DEV_BROADCAST_DEVICEINTERFACE contains the device name.
            // Get the size of the name to determine how much memory to allocate for devBroadcastDeviceInterface.

            int stringSize = Convert.ToInt32((devBroadcastHeader.dbch_size - 31) / 2);

            // The dbcc_name parameter of devBroadcastDeviceInterface can vary in size,
            // so allocate the name array manually.
            devBroadcastDeviceInterface1.dbcc_name = new Char[stringSize + 1];

            // Copy the data from the message m's LParam location to the devBroadcastDeviceInterface structure.
            Marshal.PtrToStructure(m.LParam, devBroadcastDeviceInterface1);

            // Store the name in a String.
            String DBCC = new string(devBroadcastDeviceInterface1.dbcc_name, 0, stringSize);

            String MyVID;
            String MyPID;

            // Both IDs are formatted as four upper-case hex digits, and the device path is
            // upper-cased below, so the match does not depend on case.
            MyVID = String.Format("{0:X04}", (ushort)0x04D8);
            MyPID = String.Format("{0:X04}", (ushort)0x0036);

            DBCC = DBCC.ToUpper();

            // Compare the device path name with this application's device path.
            if (DBCC.Contains(MyVID) && DBCC.Contains(MyPID))
            {
                return true;
            }
        }
    }
    catch (System.Exception ex)
    {
        // Any failure while parsing the message shows a message box and treats the device as not
        // matching.
        HandleException(this.Name + ":" + System.Reflection.MethodBase.GetCurrentMethod(), ex);
    }
    return false;
} //DeviceNameMatch
//****************************************************************
// Displays the most likely cause of the exception.
public static void HandleException(string moduleName, System.Exception e)
    {
    try
        {
        string ErrorMessage;
        string NewLine = Environment.NewLine;

        ErrorMessage = "Exception: " + e.Message + NewLine + "Module: " + moduleName + NewLine + "Method: " +
            e.TargetSite.Name;
        const string Caption = "Unexpected Exception";

        MessageBox.Show(ErrorMessage, Caption, MessageBoxButtons.OK);
        }
    catch (System.Exception ex)
        {
        MessageBox.Show("HandleException: " + ex.Message);
        }
    } //HandleException
//****************************************************************
private void Form1_FormClosing(object sender, FormClosingEventArgs e)
   {
   m_form_is_closing = true;
   // The search thread is joined whether or not the adapter is attached; m_form_is_closing lets
   // both its loops exit, so the join can finish and the event is closed only after it.
   if ((m_thread_search_for_sensor != null) && (m_thread_search_for_sensor.IsAlive == true))
      m_thread_search_for_sensor.Join();
   if (m_PKS_attached == true)
      {
      m_PKS_attached = false;
      PICkitS.Basic.Cleanup();
      StopReceivingDeviceNotifications();
      }
   m_look_for_board.Close();
   } //Form1_FormClosing
//****************************************************************
private void timer1_Tick(object sender, EventArgs e)
   {
   // The tick checks for board removal; on failure it sets the event so the search thread looks
   // for the board again.
   if (m_sensor_is_attached == true)
      {
      // Each check is a real one-byte EE read over I2C, which is why the tick is turned off during
      // long EE transfers.
      if (this.board_is_attached() == false)
         {
         m_sensor_is_attached = false;
         m_look_for_board.Set();
         }
      else
         {
         //update the device found status
         gaugeContainer_LED.StateIndicators["FAN"].FillColor = Color.LawnGreen;
         }
      }  //if m_sensor_is_attached
   } //timer1_Tick
//********************************************************************
private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
   {
      //updates help w/current i2c topic information
      if (m_help_is_visible == true)
      {
          // The help window is updated asynchronously with the index of the new tab.
          I2CHelp.m_thread_update_help_display.BeginInvoke(tabControl1.SelectedIndex, null, null);
      }

   switch (tabControl1.SelectedIndex)
      {
      // Only one polling timer runs at a time; timer1 (board presence) runs on the EEPROM, DAC and
      // I/O tabs.
      case (int)TAB_INDEX.EEPROM_INDEX:
         {
         timer_Temperature.Enabled = false;
         timer1.Enabled = true;
         timer_ADC.Enabled = false;

         break;
         }
      case (int)TAB_INDEX.TEMP_INDEX:
         {
         timer_Temperature.Enabled = true;
         timer1.Enabled = false;
         timer_ADC.Enabled = false;
         break;
         }
      case (int)TAB_INDEX.ADC_INDEX:
         {
         timer_Temperature.Enabled = false;
         timer1.Enabled = false;
         
         //if this is the first time we're here, make sure the ADC ramps up
         if (m_first_time_adc_page_displayed == true)
            {
            m_adc_needs_to_ramp_up = true;
            m_first_time_adc_page_displayed = false;
            }
         
         timer_ADC.Enabled = true;
         break;
         }
      case (int)TAB_INDEX.DAC_INDEX:
         {
         timer_Temperature.Enabled = false;
         timer1.Enabled = true;
         timer_ADC.Enabled = false;
         break;
         }
      case (int)TAB_INDEX.IO_INDEX:
         {
         timer_Temperature.Enabled = false;
         timer1.Enabled = true;
         timer_ADC.Enabled = false;
         // The I/O registers are read once, on the first visit with both the adapter and the board
         // attached; later visits do not re-read them.
         if (m_we_need_to_read_IO == true)
            {
            if ((m_PKS_attached == true) && (m_sensor_is_attached == true))
               {
               // The flag is cleared before the read, so a failed read is not tried again when the
               // tab is revisited.
               m_we_need_to_read_IO = false;
               button_IO_Read_Click(sender, e);
               }
            }
         break;
         }
      } //switch on which tab page is 'new'
   } //tabControl1_SelectedIndexChanged
//****************************************************************
//used to update label when reg value textbox changes
private void textBox_EE_Reg_Value_TextChanged(object sender, EventArgs e)
   {
   string hexValue = "0x" + textBox_EE_Reg_Value.Text;
   // Text that does not parse as hex is left to the library conversion; the result is cut to its
   // low byte.
   Byte disp = (Byte)PICkitS.Utilities.Convert_Value_To_Int(hexValue);
   byte_to_bin(disp, ref hexValue);
   label_EE_Reg_Value.Text = hexValue;
   }
//****************************************************************
private void button_EE_Read_Reg_Click(object sender, EventArgs e)
   {
   if (textBox_EE_Word_Addr.Text == "")
      {
      MessageBox.Show("Please select a register to read.");
      return;
      }
   Byte[] reg_value = new byte[1];
   string err_string = "";
   // The word address is typed as hex without a prefix, and the prefix is added here; values over
   // 0xFF are cut to the low byte.
   Byte intValue = (Byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + textBox_EE_Word_Addr.Text);

   bool retval = PICkitS.I2CM.Read(m_EE_Slave_Addr, intValue, (Byte)1, ref reg_value, ref err_string);
   if (retval == false)
      {
      // A failed read leaves the value box and bit label showing their previous contents.
      PICkitS.Device.Reset_Control_Block();
      toolStripStatusLabel1.Text = "Status: Error Reading EE";
      return;
      }
   //the error string will only contain info in case of error; nonsense if no error

   //display the hex value
   string hex_value = String.Format("{0:X2}", reg_value[0]);
   textBox_EE_Reg_Value.Text = hex_value;

   //display the bit scheme
   string out_string = "";
   byte_to_bin(reg_value[0], ref out_string);
   label_EE_Reg_Value.Text = out_string;

   toolStripStatusLabel1.Text = "Status: EE Read";
   } //button_EE_Read_Reg_Click
//****************************************************************
private void button_EE_Write_Reg_Click(object sender, EventArgs e)
   {
   if (textBox_EE_Write_Word_Addr.Text == "")
      {
      MessageBox.Show("Please select a register to write to.");
      return;
      }
   if (textBox_EE_Reg_Value.Text == "")
      {
      MessageBox.Show("Please enter a value to write.");
      return;
      }
   Byte[] reg_value = new byte[1];
   string err_string = "";

   Byte intValue = (Byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + textBox_EE_Write_Word_Addr.Text);
   reg_value[0] = (Byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + textBox_EE_Reg_Value.Text);

   // Only the value is checked for empty here; the address and value are both read as hex.
   bool retval = PICkitS.I2CM.Write(m_EE_Slave_Addr, intValue, 1, ref reg_value, ref err_string);
   if (retval == false)
      {
      PICkitS.Device.Reset_Control_Block();
      toolStripStatusLabel1.Text = "Status: Error Writing EE";
      return;
      }
   toolStripStatusLabel1.Text = "Status: EE Updated";
   } //button_EE_Write_Reg_Click
//********************************************************************
private void checkBox_ee_color_change_CheckedChanged(object sender, EventArgs e)
   {
   if (checkBox_ee_color_change.Checked == true)
      {
      m_ee_show_color_change = true;
      }
   else
      {
      m_ee_show_color_change = false;
      }
   } //checkBox_ee_color_change_CheckedChanged
//********************************************************************
private void initialize_array()
   {
   //background color of all cells
   dataGridView_EE.DefaultCellStyle.BackColor = Color.PapayaWhip;

   dataGridView_EE.EnableHeadersVisualStyles = false;
   
   //background color of column and row head cells
   dataGridView_EE.ColumnHeadersDefaultCellStyle.BackColor = Color.BlanchedAlmond;
   dataGridView_EE.RowHeadersDefaultCellStyle.BackColor = Color.BlanchedAlmond;

   //init the array and its appearance
   dataGridView_EE.RowCount = 16;
   dataGridView_EE.RowHeadersWidth = 50;

   //set row heads
   for (int index = 0; index < 16; index++)
      {
      // Row headers show the start address of each 16-byte row: 00, 10, … F0.
      dataGridView_EE.Rows[index].HeaderCell.Value = String.Format("{0:X02}", (index * 16));
      dataGridView_EE.Rows[index].Height = 17;
      }
   //set fixed column widths
   for (int index = 0; index < dataGridView_EE.ColumnCount; index++)
      {
      dataGridView_EE.Columns[index].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      // The column width is fixed, with auto-size off, so the 16×16 grid keeps its layout.
      dataGridView_EE.Columns[index].Width = EE_COLUMN_WIDTH;
      }

   //initially clear the arrays
   initialize_ee_array();
   } //initialize_array
//********************************************************************
private void read_ee_array(ref Byte[] p_array)
   {
   //since EE is two 128 blocks, we must read its two blocks separately
   Byte[] temp_array = new byte[EEPROM_SIZE]; 
   string err_text = "";
   bool pass_control = false;
   Byte num_bytes = 128;

   System.Array.Clear(temp_array, 0, temp_array.Length);
   if (PICkitS.I2CM.Read(m_EE_Slave_Addr, 0x00, num_bytes, ref temp_array, ref err_text) == true)
      {
      for (int index = 0; index < num_bytes; index++)
         {
         p_array[index] = temp_array[index];
         }
      System.Array.Clear(temp_array, 0, temp_array.Length);
      // The second half is read from slave address 0xA8 starting at word address 128; both reads
      // return 128 bytes each, so the two halves fill p_array[0..127] and p_array[128..255].
      if (PICkitS.I2CM.Read(0xA8, num_bytes, num_bytes, ref temp_array, ref err_text) == true)
         {
         for (int index = 0; index < num_bytes; index++)
            {
            p_array[(num_bytes + index)] = temp_array[index];
            }
         pass_control = true;
         }
      }

   if (pass_control == false)
      {
      PICkitS.Device.Reset_Control_Block();
      toolStripStatusLabel1.Text = "Status: Error reading EE";
      return;
      }

   //show the new data
   display_ee_array();

   //show status
   toolStripStatusLabel1.Text = "Status: EE has been read";
   } //read_ee_array
//********************************************************************
private void display_ee_array()
   {
   int array_indx = 0;

   for (int row = 0; row < dataGridView_EE.RowCount; row++)
      {
      for (int col = 0; col < dataGridView_EE.ColumnCount; col++)
         {
         // This assumes RowCount * ColumnCount is no more than 256, the size of both EE arrays.
         dataGridView_EE[col, row].Value = String.Format("{0:X2}", m_eeprom_array[array_indx]);
         if (m_ee_show_color_change == true)
            {
            System.Windows.Forms.DataGridViewCell t_cell;
            t_cell = dataGridView_EE[col, row];
            // Colors only change while color change is on; when it is off, cells keep whatever
            // color they had last.
            if (m_eeprom_array[array_indx] != m_prior_eeprom_array[array_indx])
               {
               t_cell.Style.ForeColor = Color.Red;
               }
            else
               {
               t_cell.Style.ForeColor = Color.Black;
               }
            }
         // The prior copy is updated on every cell, so a change is shown red on the next redraw
         // only after a read or clear.
         m_prior_eeprom_array[array_indx] = m_eeprom_array[array_indx];
         array_indx++;
         }
      }
   } //display_ee_array
//********************************************************************
private void initialize_ee_array()
   {
   for (int index = 0; index < m_eeprom_array.Length; index++)
      {
      // 0xFF fills both arrays, so after a clear no cell differs from its prior value and none
      // shows red.
      m_eeprom_array[index] = 0xFF;
      m_prior_eeprom_array[index] = 0xFF;
      }
   } //initialize_ee_array
//********************************************************************
private void write_ee()
   {
   //this method writes the entire array 8 bytes at a time,
   //then reads it back to verify
   bool pass_control = false;
   bool error_in_comms = false;
   string err_text = "";
   Byte[] temp_array = new byte[EEPROM_SIZE]; //128x2=256
   Byte[] test_array = new byte[8]; //the array we'll use to pass 8 bytes at a time
   int start_block = 0;

   //display the hourglass cursor
   this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

   //write 32 8 byte blocks to the ee
   for (int times = 0; times < 32; times++)
      {
      for (int indx = 0; indx < 8; indx++)
         {
         test_array[indx] = m_eeprom_array[indx + start_block];
         }
      // The word address is cast to Byte, which holds because start_block only reaches 248, the
      // start of the last of the 32 blocks of 8 bytes.
      if (PICkitS.I2CM.Write(m_EE_Slave_Addr, (Byte)start_block, 8, ref test_array, ref err_text) == false)
         {
         error_in_comms = true;
         PICkitS.Device.Reset_Control_Block();
         break;
         }
      start_block += 8;
      }
   //if all the writing went well
   if (error_in_comms == false)
      {
      System.Array.Clear(temp_array, 0, temp_array.Length);
      // Reading back into temp_array also rewrites the grid from m_eeprom_array and sets
      // m_prior_eeprom_array to match it, so red cells are cleared before verifying.
      read_ee_array(ref temp_array);
      // The check stops at the first byte that differs and shows only that one; later differences
      // are not reported.
      for (int counter = 0; counter < temp_array.Length; counter++)
         {
         if (temp_array[counter] != m_eeprom_array[counter])
            {
            PICkitS.Device.Reset_Control_Block();
            pass_control = true;
            //display the normal cursor
            this.Cursor = System.Windows.Forms.Cursors.Default;
            toolStripStatusLabel1.Text = "Status: Error verifying EE";
            string tmp_string = String.Format("Error - byte 0x{0:X02} did not verify.  Read value of\n0x{1:X02}\n", counter, temp_array[counter]);
            tmp_string = tmp_string + String.Format("does not match actual value of\n0x{0:X02}\n",m_eeprom_array[counter]);
            tmp_string = tmp_string + "Verification halted.";
            MessageBox.Show(tmp_string);
            break;
            }
         }
      if (pass_control == false)
            toolStripStatusLabel1.Text = "Status: EE written and verified";
      }
   else
      {
      toolStripStatusLabel1.Text = "Status: Error writing to EE";
      }
   //display the normal cursor
   this.Cursor = System.Windows.Forms.Cursors.Default;
   }  //write_ee
//********************************************************************
private void clear_ee()
   {
   //only clear the screen cache, not the actual ee so the user
   //does not accidentally clear the device
   initialize_ee_array();
   display_ee_array();
   //show status
   this.toolStripStatusLabel1.Text = "EE cleared";
   }
//********************************************************************
//used to know when the user is done w/the cell
private void dataGridView_EE_CellEndEdit(object sender, DataGridViewCellEventArgs e)
   {
   // The grid index maps to the flat array as row * ColumnCount + column; with 16 columns, row 2,
   // column 5 gives byte 37 (0x25), which matches the row headers.
   m_eeprom_array[(e.RowIndex * this.dataGridView_EE.ColumnCount) + e.ColumnIndex]
      = (Byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + dataGridView_EE[e.ColumnIndex, e.RowIndex].FormattedValue.ToString());
   }
//********************************************************************
private void button_EE_Read_Click(object sender, EventArgs e)
   {
   //disable hot plug during large transfer
   timer1.Enabled = false;
   // The presence tick is paused so its one-byte reads do not mix with the two 128-byte reads.
   read_ee_array(ref m_eeprom_array);
   //reenable hot plug
   timer1.Enabled = true;
   }
//********************************************************************
private void button_EE_Write_Click(object sender, EventArgs e)
   {
   //disable hot plug during large transfer
   timer1.Enabled = false;
   // The presence tick stays paused through all 32 block writes and the read-back.
   write_ee();
   //reenable hot plug
   timer1.Enabled = true;
   }
//********************************************************************
private void button_EE_Clear_Click(object sender, EventArgs e)
   {
   clear_ee();
   }
//********************************************************************
//change the cursor so the user knows they can change the limit/hyst knobs
private void gaugeContainer_Temperature_MouseMove(object sender, MouseEventArgs e)
{
    HitTestResult hitResult =
    gaugeContainer_Temperature.HitTest(e.X, e.Y);
    // The cursor is left alone while a pointer is being dragged, so it does not flicker during the
    // drag.
    if (hitResult.Success & (m_dragging_pointer == false))
    {
       if (hitResult.Name.Contains("Pointer") == true)
       {
          gaugeContainer_Temperature.Cursor = Cursors.Hand;
       }
       else
       {
          gaugeContainer_Temperature.Cursor = Cursors.Default;
       }
    }
} //gaugeContainer_Temperature_MouseMove
//********************************************************************
   }
}
