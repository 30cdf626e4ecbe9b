namespace I2CDemo
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_EEPROM;
        private System.Windows.Forms.TabPage tabPage_Temp;
        private System.Windows.Forms.TabPage tabPage_ADC;
        private System.Windows.Forms.TabPage tabPage_DAC;
        private System.Windows.Forms.TabPage tabPage_IO;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_LED;
        private System.Windows.Forms.PictureBox pictureBox_Info;
        private System.Windows.Forms.PictureBox pictureBox_Help;
        private System.Windows.Forms.DataGridView dataGridView_EE;
        private System.Windows.Forms.Button button_EE_Read;
        private System.Windows.Forms.Button button_EE_Write;
        private System.Windows.Forms.Button button_EE_Clear;
        private System.Windows.Forms.CheckBox checkBox_ee_color_change;
        private System.Windows.Forms.Label label_EE_Read_Addr;
        private System.Windows.Forms.TextBox textBox_EE_Word_Addr;
        private System.Windows.Forms.Button button_EE_Read_Reg;
        private System.Windows.Forms.Label label_EE_Write_Addr;
        private System.Windows.Forms.TextBox textBox_EE_Write_Word_Addr;
        private System.Windows.Forms.Button button_EE_Write_Reg;
        private System.Windows.Forms.Label label_EE_Value;
        private System.Windows.Forms.TextBox textBox_EE_Reg_Value;
        private System.Windows.Forms.Label label_EE_Reg_Value;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_Temperature;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_Data;
        private System.Windows.Forms.Label label_Temp_Units;
        private System.Windows.Forms.CheckBox checkBox_temp_polling;
        private System.Windows.Forms.CheckBox checkBox_Temp_Interrupt;
        private System.Windows.Forms.CheckBox checkBox_Temp_Shutdown;
        private ZedGraph.ZedGraphControl zedGraphControl_Temperature;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_ADC;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_adc_Source_volt;
        private System.Windows.Forms.Label label_ADC_Source;
        private System.Windows.Forms.Label label_adc_source_voltage;
        private System.Windows.Forms.Label label_ADC_Reg0_Name;
        private System.Windows.Forms.TextBox textBox_ADC_Reg_0;
        private System.Windows.Forms.Label label_ADC_Reg_0;
        private System.Windows.Forms.Label label_ADC_Reg1_Name;
        private System.Windows.Forms.TextBox textBox_ADC_Reg_1;
        private System.Windows.Forms.Label label_ADC_Reg_1;
        private System.Windows.Forms.Button button_ADC_Read;
        private System.Windows.Forms.Button button_ADC_Write;
        private System.Windows.Forms.CheckBox checkBox_ADC_Couple;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_DAC;
        private System.Windows.Forms.Label label_DAC_Reg0_Name;
        private System.Windows.Forms.TextBox textBox_DAC_Reg_0;
        private System.Windows.Forms.Label label_DAC_Reg_0;
        private System.Windows.Forms.Label label_DAC_Reg1_Name;
        private System.Windows.Forms.TextBox textBox_DAC_Reg_1;
        private System.Windows.Forms.Label label_DAC_Reg_1;
        private System.Windows.Forms.Button button_DAC_Read;
        private System.Windows.Forms.Button button_DAC_Write;
        private System.Windows.Forms.CheckBox checkBox_DAC_Couple;
        private System.Windows.Forms.Label label_IO_Bits;
        private System.Windows.Forms.RadioButton radioButton_IO_IO_DIR;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_IODir;
        private System.Windows.Forms.Button button_io_read_iodir;
        private System.Windows.Forms.RadioButton radioButton_IO_IPOL;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_IPOL;
        private System.Windows.Forms.Button button_io_read_ipol;
        private System.Windows.Forms.RadioButton radioButton_IO_GPINTEN;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_GPINTEN;
        private System.Windows.Forms.Button button_io_read_gpinten;
        private System.Windows.Forms.RadioButton radioButton_IO_DEFVAL;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_DEFVAL;
        private System.Windows.Forms.Button button_io_read_defval;
        private System.Windows.Forms.RadioButton radioButton_IO_INTCON;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_INTCON;
        private System.Windows.Forms.Button button_io_read_intcon;
        private System.Windows.Forms.RadioButton radioButton_IO_GPPU;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_GPPU;
        private System.Windows.Forms.Button button_io_read_gppu;
        private System.Windows.Forms.RadioButton radioButton_IO_INTF;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_INTF;
        private System.Windows.Forms.Button button_io_read_intf;
        private System.Windows.Forms.RadioButton radioButton_IO_INTCAP;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_INTCAP;
        private System.Windows.Forms.Button button_io_read_intcap;
        private System.Windows.Forms.RadioButton radioButton_IO_GPIO;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_GPIO;
        private System.Windows.Forms.Button button_io_read_gpio;
        private System.Windows.Forms.RadioButton radioButton_IO_OLAT;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_OLAT;
        private System.Windows.Forms.Button button_io_read_olat;
        private System.Windows.Forms.RadioButton radioButton_IO_IOCON;
        private System.Windows.Forms.CheckBox checkBox_io_intpol;
        private System.Windows.Forms.CheckBox checkBox_io_odr;
        private System.Windows.Forms.CheckBox checkBox_io_disslw;
        private System.Windows.Forms.CheckBox checkBox_io_seqop;
        private System.Windows.Forms.Button button_io_read_config;
        private System.Windows.Forms.Button button_IO_Read;
        private System.Windows.Forms.Button button_io_reset;
        private System.Windows.Forms.Label label_IO_Rd_Addr;
        private System.Windows.Forms.TextBox textBox_IO_Rd_Word_Addr;
        private System.Windows.Forms.Button button_I2C_Read_New;
        private System.Windows.Forms.Label label_IO_Wr_Addr;
        private System.Windows.Forms.TextBox textBox_IO_Wr_Word_Addr;
        private System.Windows.Forms.Button button_IO_Write;
        private System.Windows.Forms.Label label_IO_Value;
        private System.Windows.Forms.TextBox textBox_IO_Reg_Value;
        private System.Windows.Forms.Label label_IO_Reg_Value;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer_Temperature;
        private System.Windows.Forms.Timer timer_ADC;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_EEPROM = new System.Windows.Forms.TabPage();
            this.tabPage_Temp = new System.Windows.Forms.TabPage();
            this.tabPage_ADC = new System.Windows.Forms.TabPage();
            this.tabPage_DAC = new System.Windows.Forms.TabPage();
            this.tabPage_IO = new System.Windows.Forms.TabPage();
            this.gaugeContainer_LED = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureBox_Info = new System.Windows.Forms.PictureBox();
            this.pictureBox_Help = new System.Windows.Forms.PictureBox();
            this.dataGridView_EE = new System.Windows.Forms.DataGridView();
            this.button_EE_Read = new System.Windows.Forms.Button();
            this.button_EE_Write = new System.Windows.Forms.Button();
            this.button_EE_Clear = new System.Windows.Forms.Button();
            this.checkBox_ee_color_change = new System.Windows.Forms.CheckBox();
            this.label_EE_Read_Addr = new System.Windows.Forms.Label();
            this.textBox_EE_Word_Addr = new System.Windows.Forms.TextBox();
            this.button_EE_Read_Reg = new System.Windows.Forms.Button();
            this.label_EE_Write_Addr = new System.Windows.Forms.Label();
            this.textBox_EE_Write_Word_Addr = new System.Windows.Forms.TextBox();
            this.button_EE_Write_Reg = new System.Windows.Forms.Button();
            this.label_EE_Value = new System.Windows.Forms.Label();
            this.textBox_EE_Reg_Value = new System.Windows.Forms.TextBox();
            this.label_EE_Reg_Value = new System.Windows.Forms.Label();
            this.gaugeContainer_Temperature = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gaugeContainer_Data = new Dundas.Gauges.WinControl.GaugeContainer();
            this.label_Temp_Units = new System.Windows.Forms.Label();
            this.checkBox_temp_polling = new System.Windows.Forms.CheckBox();
            this.checkBox_Temp_Interrupt = new System.Windows.Forms.CheckBox();
            this.checkBox_Temp_Shutdown = new System.Windows.Forms.CheckBox();
            this.zedGraphControl_Temperature = new ZedGraph.ZedGraphControl();
            this.gaugeContainer_ADC = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gaugeContainer_adc_Source_volt = new Dundas.Gauges.WinControl.GaugeContainer();
            this.label_ADC_Source = new System.Windows.Forms.Label();
            this.label_adc_source_voltage = new System.Windows.Forms.Label();
            this.label_ADC_Reg0_Name = new System.Windows.Forms.Label();
            this.textBox_ADC_Reg_0 = new System.Windows.Forms.TextBox();
            this.label_ADC_Reg_0 = new System.Windows.Forms.Label();
            this.label_ADC_Reg1_Name = new System.Windows.Forms.Label();
            this.textBox_ADC_Reg_1 = new System.Windows.Forms.TextBox();
            this.label_ADC_Reg_1 = new System.Windows.Forms.Label();
            this.button_ADC_Read = new System.Windows.Forms.Button();
            this.button_ADC_Write = new System.Windows.Forms.Button();
            this.checkBox_ADC_Couple = new System.Windows.Forms.CheckBox();
            this.gaugeContainer_DAC = new Dundas.Gauges.WinControl.GaugeContainer();
            this.label_DAC_Reg0_Name = new System.Windows.Forms.Label();
            this.textBox_DAC_Reg_0 = new System.Windows.Forms.TextBox();
            this.label_DAC_Reg_0 = new System.Windows.Forms.Label();
            this.label_DAC_Reg1_Name = new System.Windows.Forms.Label();
            this.textBox_DAC_Reg_1 = new System.Windows.Forms.TextBox();
            this.label_DAC_Reg_1 = new System.Windows.Forms.Label();
            this.button_DAC_Read = new System.Windows.Forms.Button();
            this.button_DAC_Write = new System.Windows.Forms.Button();
            this.checkBox_DAC_Couple = new System.Windows.Forms.CheckBox();
            this.label_IO_Bits = new System.Windows.Forms.Label();
            this.radioButton_IO_IO_DIR = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_IODir = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_iodir = new System.Windows.Forms.Button();
            this.radioButton_IO_IPOL = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_IPOL = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_ipol = new System.Windows.Forms.Button();
            this.radioButton_IO_GPINTEN = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_GPINTEN = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_gpinten = new System.Windows.Forms.Button();
            this.radioButton_IO_DEFVAL = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_DEFVAL = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_defval = new System.Windows.Forms.Button();
            this.radioButton_IO_INTCON = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_INTCON = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_intcon = new System.Windows.Forms.Button();
            this.radioButton_IO_GPPU = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_GPPU = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_gppu = new System.Windows.Forms.Button();
            this.radioButton_IO_INTF = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_INTF = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_intf = new System.Windows.Forms.Button();
            this.radioButton_IO_INTCAP = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_INTCAP = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_intcap = new System.Windows.Forms.Button();
            this.radioButton_IO_GPIO = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_GPIO = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_gpio = new System.Windows.Forms.Button();
            this.radioButton_IO_OLAT = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_IO_OLAT = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_olat = new System.Windows.Forms.Button();
            this.radioButton_IO_IOCON = new System.Windows.Forms.RadioButton();
            this.checkBox_io_intpol = new System.Windows.Forms.CheckBox();
            this.checkBox_io_odr = new System.Windows.Forms.CheckBox();
            this.checkBox_io_disslw = new System.Windows.Forms.CheckBox();
            this.checkBox_io_seqop = new System.Windows.Forms.CheckBox();
            this.button_io_read_config = new System.Windows.Forms.Button();
            this.button_IO_Read = new System.Windows.Forms.Button();
            this.button_io_reset = new System.Windows.Forms.Button();
            this.label_IO_Rd_Addr = new System.Windows.Forms.Label();
            this.textBox_IO_Rd_Word_Addr = new System.Windows.Forms.TextBox();
            this.button_I2C_Read_New = new System.Windows.Forms.Button();
            this.label_IO_Wr_Addr = new System.Windows.Forms.Label();
            this.textBox_IO_Wr_Word_Addr = new System.Windows.Forms.TextBox();
            this.button_IO_Write = new System.Windows.Forms.Button();
            this.label_IO_Value = new System.Windows.Forms.Label();
            this.textBox_IO_Reg_Value = new System.Windows.Forms.TextBox();
            this.label_IO_Reg_Value = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_Temperature = new System.Windows.Forms.Timer(this.components);
            this.timer_ADC = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_EEPROM.SuspendLayout();
            this.tabPage_Temp.SuspendLayout();
            this.tabPage_ADC.SuspendLayout();
            this.tabPage_DAC.SuspendLayout();
            this.tabPage_IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EE)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(760, 22);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "Status: Starting";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_EEPROM);
            this.tabControl1.Controls.Add(this.tabPage_Temp);
            this.tabControl1.Controls.Add(this.tabPage_ADC);
            this.tabControl1.Controls.Add(this.tabPage_DAC);
            this.tabControl1.Controls.Add(this.tabPage_IO);
            this.tabControl1.Location = new System.Drawing.Point(4, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(752, 538);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_EEPROM
            // 
            this.tabPage_EEPROM.Controls.Add(this.dataGridView_EE);
            this.tabPage_EEPROM.Controls.Add(this.button_EE_Read);
            this.tabPage_EEPROM.Controls.Add(this.button_EE_Write);
            this.tabPage_EEPROM.Controls.Add(this.button_EE_Clear);
            this.tabPage_EEPROM.Controls.Add(this.checkBox_ee_color_change);
            this.tabPage_EEPROM.Controls.Add(this.label_EE_Read_Addr);
            this.tabPage_EEPROM.Controls.Add(this.textBox_EE_Word_Addr);
            this.tabPage_EEPROM.Controls.Add(this.button_EE_Read_Reg);
            this.tabPage_EEPROM.Controls.Add(this.label_EE_Write_Addr);
            this.tabPage_EEPROM.Controls.Add(this.textBox_EE_Write_Word_Addr);
            this.tabPage_EEPROM.Controls.Add(this.button_EE_Write_Reg);
            this.tabPage_EEPROM.Controls.Add(this.label_EE_Value);
            this.tabPage_EEPROM.Controls.Add(this.textBox_EE_Reg_Value);
            this.tabPage_EEPROM.Controls.Add(this.label_EE_Reg_Value);
            this.tabPage_EEPROM.BackColor = System.Drawing.Color.OldLace;
            this.tabPage_EEPROM.Name = "tabPage_EEPROM";
            this.tabPage_EEPROM.Text = "EEPROM";
            // 
            // tabPage_Temp
            // 
            this.tabPage_Temp.Controls.Add(this.gaugeContainer_Temperature);
            this.tabPage_Temp.Controls.Add(this.gaugeContainer_Data);
            this.tabPage_Temp.Controls.Add(this.label_Temp_Units);
            this.tabPage_Temp.Controls.Add(this.checkBox_temp_polling);
            this.tabPage_Temp.Controls.Add(this.checkBox_Temp_Interrupt);
            this.tabPage_Temp.Controls.Add(this.checkBox_Temp_Shutdown);
            this.tabPage_Temp.Controls.Add(this.zedGraphControl_Temperature);
            this.tabPage_Temp.BackColor = System.Drawing.Color.OldLace;
            this.tabPage_Temp.Name = "tabPage_Temp";
            this.tabPage_Temp.Text = "Temperature";
            // 
            // tabPage_ADC
            // 
            this.tabPage_ADC.Controls.Add(this.gaugeContainer_ADC);
            this.tabPage_ADC.Controls.Add(this.gaugeContainer_adc_Source_volt);
            this.tabPage_ADC.Controls.Add(this.label_ADC_Source);
            this.tabPage_ADC.Controls.Add(this.label_adc_source_voltage);
            this.tabPage_ADC.Controls.Add(this.label_ADC_Reg0_Name);
            this.tabPage_ADC.Controls.Add(this.textBox_ADC_Reg_0);
            this.tabPage_ADC.Controls.Add(this.label_ADC_Reg_0);
            this.tabPage_ADC.Controls.Add(this.label_ADC_Reg1_Name);
            this.tabPage_ADC.Controls.Add(this.textBox_ADC_Reg_1);
            this.tabPage_ADC.Controls.Add(this.label_ADC_Reg_1);
            this.tabPage_ADC.Controls.Add(this.button_ADC_Read);
            this.tabPage_ADC.Controls.Add(this.button_ADC_Write);
            this.tabPage_ADC.Controls.Add(this.checkBox_ADC_Couple);
            this.tabPage_ADC.BackColor = System.Drawing.Color.OldLace;
            this.tabPage_ADC.Name = "tabPage_ADC";
            this.tabPage_ADC.Text = "ADC";
            // 
            // tabPage_DAC
            // 
            this.tabPage_DAC.Controls.Add(this.gaugeContainer_DAC);
            this.tabPage_DAC.Controls.Add(this.label_DAC_Reg0_Name);
            this.tabPage_DAC.Controls.Add(this.textBox_DAC_Reg_0);
            this.tabPage_DAC.Controls.Add(this.label_DAC_Reg_0);
            this.tabPage_DAC.Controls.Add(this.label_DAC_Reg1_Name);
            this.tabPage_DAC.Controls.Add(this.textBox_DAC_Reg_1);
            this.tabPage_DAC.Controls.Add(this.label_DAC_Reg_1);
            this.tabPage_DAC.Controls.Add(this.button_DAC_Read);
            this.tabPage_DAC.Controls.Add(this.button_DAC_Write);
            this.tabPage_DAC.Controls.Add(this.checkBox_DAC_Couple);
            this.tabPage_DAC.BackColor = System.Drawing.Color.OldLace;
            this.tabPage_DAC.Name = "tabPage_DAC";
            this.tabPage_DAC.Text = "DAC";
            // 
            // tabPage_IO
            // 
            this.tabPage_IO.Controls.Add(this.label_IO_Bits);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_IO_DIR);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_IODir);
            this.tabPage_IO.Controls.Add(this.button_io_read_iodir);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_IPOL);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_IPOL);
            this.tabPage_IO.Controls.Add(this.button_io_read_ipol);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_GPINTEN);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_GPINTEN);
            this.tabPage_IO.Controls.Add(this.button_io_read_gpinten);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_DEFVAL);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_DEFVAL);
            this.tabPage_IO.Controls.Add(this.button_io_read_defval);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_INTCON);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_INTCON);
            this.tabPage_IO.Controls.Add(this.button_io_read_intcon);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_GPPU);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_GPPU);
            this.tabPage_IO.Controls.Add(this.button_io_read_gppu);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_INTF);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_INTF);
            this.tabPage_IO.Controls.Add(this.button_io_read_intf);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_INTCAP);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_INTCAP);
            this.tabPage_IO.Controls.Add(this.button_io_read_intcap);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_GPIO);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_GPIO);
            this.tabPage_IO.Controls.Add(this.button_io_read_gpio);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_OLAT);
            this.tabPage_IO.Controls.Add(this.gaugeContainer_IO_OLAT);
            this.tabPage_IO.Controls.Add(this.button_io_read_olat);
            this.tabPage_IO.Controls.Add(this.radioButton_IO_IOCON);
            this.tabPage_IO.Controls.Add(this.checkBox_io_intpol);
            this.tabPage_IO.Controls.Add(this.checkBox_io_odr);
            this.tabPage_IO.Controls.Add(this.checkBox_io_disslw);
            this.tabPage_IO.Controls.Add(this.checkBox_io_seqop);
            this.tabPage_IO.Controls.Add(this.button_io_read_config);
            this.tabPage_IO.Controls.Add(this.button_IO_Read);
            this.tabPage_IO.Controls.Add(this.button_io_reset);
            this.tabPage_IO.Controls.Add(this.label_IO_Rd_Addr);
            this.tabPage_IO.Controls.Add(this.textBox_IO_Rd_Word_Addr);
            this.tabPage_IO.Controls.Add(this.button_I2C_Read_New);
            this.tabPage_IO.Controls.Add(this.label_IO_Wr_Addr);
            this.tabPage_IO.Controls.Add(this.textBox_IO_Wr_Word_Addr);
            this.tabPage_IO.Controls.Add(this.button_IO_Write);
            this.tabPage_IO.Controls.Add(this.label_IO_Value);
            this.tabPage_IO.Controls.Add(this.textBox_IO_Reg_Value);
            this.tabPage_IO.Controls.Add(this.label_IO_Reg_Value);
            this.tabPage_IO.BackColor = System.Drawing.Color.OldLace;
            this.tabPage_IO.Name = "tabPage_IO";
            this.tabPage_IO.Text = "I/O Expander";
            // 
            // gaugeContainer_LED
            // 
            this.gaugeContainer_LED.StateIndicators.Add(new Dundas.Gauges.WinControl.StateIndicator("PKS"));
            this.gaugeContainer_LED.StateIndicators.Add(new Dundas.Gauges.WinControl.StateIndicator("FAN"));
            this.gaugeContainer_LED.Location = new System.Drawing.Point(8, 4);
            this.gaugeContainer_LED.Name = "gaugeContainer_LED";
            this.gaugeContainer_LED.Size = new System.Drawing.Size(56, 28);
            // 
            // pictureBox_Info
            // 
            this.pictureBox_Info.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox_Info.Location = new System.Drawing.Point(76, 8);
            this.pictureBox_Info.Name = "pictureBox_Info";
            this.pictureBox_Info.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_Info.Click += new System.EventHandler(this.pictureBox_Info_Click);
            // 
            // pictureBox_Help
            // 
            this.pictureBox_Help.BackColor = System.Drawing.Color.Goldenrod;
            this.pictureBox_Help.Location = new System.Drawing.Point(106, 8);
            this.pictureBox_Help.Name = "pictureBox_Help";
            this.pictureBox_Help.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_Help.Click += new System.EventHandler(this.pictureBox_Help_Click);
            // 
            // dataGridView_EE
            // 
            this.dataGridView_EE.AllowUserToAddRows = false;
            this.dataGridView_EE.AllowUserToDeleteRows = false;
            this.dataGridView_EE.AllowUserToResizeRows = false;
            this.dataGridView_EE.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGridView_EE.Columns.Add("Column0", "0");
            this.dataGridView_EE.Columns.Add("Column1", "1");
            this.dataGridView_EE.Columns.Add("Column2", "2");
            this.dataGridView_EE.Columns.Add("Column3", "3");
            this.dataGridView_EE.Columns.Add("Column4", "4");
            this.dataGridView_EE.Columns.Add("Column5", "5");
            this.dataGridView_EE.Columns.Add("Column6", "6");
            this.dataGridView_EE.Columns.Add("Column7", "7");
            this.dataGridView_EE.Columns.Add("Column8", "8");
            this.dataGridView_EE.Columns.Add("Column9", "9");
            this.dataGridView_EE.Columns.Add("ColumnA", "A");
            this.dataGridView_EE.Columns.Add("ColumnB", "B");
            this.dataGridView_EE.Columns.Add("ColumnC", "C");
            this.dataGridView_EE.Columns.Add("ColumnD", "D");
            this.dataGridView_EE.Columns.Add("ColumnE", "E");
            this.dataGridView_EE.Columns.Add("ColumnF", "F");
            this.dataGridView_EE.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_EE.Name = "dataGridView_EE";
            this.dataGridView_EE.Size = new System.Drawing.Size(560, 330);
            this.dataGridView_EE.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_EE_CellEndEdit);
            // 
            // button_EE_Read
            // 
            this.button_EE_Read.Location = new System.Drawing.Point(590, 10);
            this.button_EE_Read.Name = "button_EE_Read";
            this.button_EE_Read.Text = "Read";
            this.button_EE_Read.Click += new System.EventHandler(this.button_EE_Read_Click);
            // 
            // button_EE_Write
            // 
            this.button_EE_Write.Location = new System.Drawing.Point(590, 40);
            this.button_EE_Write.Name = "button_EE_Write";
            this.button_EE_Write.Text = "Write";
            this.button_EE_Write.Click += new System.EventHandler(this.button_EE_Write_Click);
            // 
            // button_EE_Clear
            // 
            this.button_EE_Clear.Location = new System.Drawing.Point(590, 70);
            this.button_EE_Clear.Name = "button_EE_Clear";
            this.button_EE_Clear.Text = "Clear";
            this.button_EE_Clear.Click += new System.EventHandler(this.button_EE_Clear_Click);
            // 
            // checkBox_ee_color_change
            // 
            this.checkBox_ee_color_change.AutoSize = true;
            this.checkBox_ee_color_change.Checked = true;
            this.checkBox_ee_color_change.Location = new System.Drawing.Point(610, 104);
            this.checkBox_ee_color_change.Name = "checkBox_ee_color_change";
            this.checkBox_ee_color_change.Text = "Color change";
            this.checkBox_ee_color_change.CheckedChanged += new System.EventHandler(this.checkBox_ee_color_change_CheckedChanged);
            // 
            // label_EE_Read_Addr
            // 
            this.label_EE_Read_Addr.AutoSize = true;
            this.label_EE_Read_Addr.Location = new System.Drawing.Point(6, 357);
            this.label_EE_Read_Addr.Name = "label_EE_Read_Addr";
            this.label_EE_Read_Addr.Text = "Read word address (hex):";
            // 
            // textBox_EE_Word_Addr
            // 
            this.textBox_EE_Word_Addr.Location = new System.Drawing.Point(150, 354);
            this.textBox_EE_Word_Addr.Name = "textBox_EE_Word_Addr";
            this.textBox_EE_Word_Addr.Size = new System.Drawing.Size(40, 20);
            // 
            // button_EE_Read_Reg
            // 
            this.button_EE_Read_Reg.Location = new System.Drawing.Point(200, 352);
            this.button_EE_Read_Reg.Name = "button_EE_Read_Reg";
            this.button_EE_Read_Reg.Text = "Read Reg";
            this.button_EE_Read_Reg.Click += new System.EventHandler(this.button_EE_Read_Reg_Click);
            // 
            // label_EE_Write_Addr
            // 
            this.label_EE_Write_Addr.AutoSize = true;
            this.label_EE_Write_Addr.Location = new System.Drawing.Point(6, 387);
            this.label_EE_Write_Addr.Name = "label_EE_Write_Addr";
            this.label_EE_Write_Addr.Text = "Write word address (hex):";
            // 
            // textBox_EE_Write_Word_Addr
            // 
            this.textBox_EE_Write_Word_Addr.Location = new System.Drawing.Point(150, 384);
            this.textBox_EE_Write_Word_Addr.Name = "textBox_EE_Write_Word_Addr";
            this.textBox_EE_Write_Word_Addr.Size = new System.Drawing.Size(40, 20);
            // 
            // button_EE_Write_Reg
            // 
            this.button_EE_Write_Reg.Location = new System.Drawing.Point(200, 382);
            this.button_EE_Write_Reg.Name = "button_EE_Write_Reg";
            this.button_EE_Write_Reg.Text = "Write Reg";
            this.button_EE_Write_Reg.Click += new System.EventHandler(this.button_EE_Write_Reg_Click);
            // 
            // label_EE_Value
            // 
            this.label_EE_Value.AutoSize = true;
            this.label_EE_Value.Location = new System.Drawing.Point(300, 357);
            this.label_EE_Value.Name = "label_EE_Value";
            this.label_EE_Value.Text = "Value (hex):";
            // 
            // textBox_EE_Reg_Value
            // 
            this.textBox_EE_Reg_Value.Location = new System.Drawing.Point(370, 354);
            this.textBox_EE_Reg_Value.Name = "textBox_EE_Reg_Value";
            this.textBox_EE_Reg_Value.Size = new System.Drawing.Size(40, 20);
            this.textBox_EE_Reg_Value.TextChanged += new System.EventHandler(this.textBox_EE_Reg_Value_TextChanged);
            // 
            // label_EE_Reg_Value
            // 
            this.label_EE_Reg_Value.AutoSize = true;
            this.label_EE_Reg_Value.Location = new System.Drawing.Point(420, 357);
            this.label_EE_Reg_Value.Name = "label_EE_Reg_Value";
            this.label_EE_Reg_Value.Text = "0000 0000";
            // 
            // gaugeContainer_Temperature
            // 
            this.gaugeContainer_Temperature.LinearGauges.Add(new Dundas.Gauges.WinControl.LinearGauge("Temperature", -40, 125));
            this.gaugeContainer_Temperature.LinearGauges.Add(new Dundas.Gauges.WinControl.LinearGauge("Spare1", -40, 125));
            this.gaugeContainer_Temperature.LinearGauges.Add(new Dundas.Gauges.WinControl.LinearGauge("Spare2", -40, 125));
            this.gaugeContainer_Temperature.LinearGauges.Add(new Dundas.Gauges.WinControl.LinearGauge("Limit", -40, 125));
            this.gaugeContainer_Temperature.LinearGauges.Add(new Dundas.Gauges.WinControl.LinearGauge("Hyst", -40, 125));
            this.gaugeContainer_Temperature.LinearGauges[1].Visible = false;
            this.gaugeContainer_Temperature.LinearGauges[2].Visible = false;
            this.gaugeContainer_Temperature.LinearGauges[3].Pointers[0].Draggable = true;
            this.gaugeContainer_Temperature.LinearGauges[4].Pointers[0].Draggable = true;
            this.gaugeContainer_Temperature.Location = new System.Drawing.Point(6, 6);
            this.gaugeContainer_Temperature.Name = "gaugeContainer_Temperature";
            this.gaugeContainer_Temperature.Size = new System.Drawing.Size(300, 290);
            this.gaugeContainer_Temperature.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_Temperature_MouseDown);
            this.gaugeContainer_Temperature.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_Temperature_MouseMove);
            this.gaugeContainer_Temperature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_Temperature_MouseUp);
            // 
            // gaugeContainer_Data
            // 
            this.gaugeContainer_Data.NumericIndicators.Add(new Dundas.Gauges.WinControl.NumericIndicator("Temperature"));
            this.gaugeContainer_Data.Location = new System.Drawing.Point(320, 6);
            this.gaugeContainer_Data.Name = "gaugeContainer_Data";
            this.gaugeContainer_Data.Size = new System.Drawing.Size(140, 50);
            // 
            // label_Temp_Units
            // 
            this.label_Temp_Units.AutoSize = true;
            this.label_Temp_Units.Location = new System.Drawing.Point(466, 24);
            this.label_Temp_Units.Name = "label_Temp_Units";
            this.label_Temp_Units.Text = "deg C";
            // 
            // checkBox_temp_polling
            // 
            this.checkBox_temp_polling.AutoSize = true;
            this.checkBox_temp_polling.Checked = true;
            this.checkBox_temp_polling.Location = new System.Drawing.Point(320, 70);
            this.checkBox_temp_polling.Name = "checkBox_temp_polling";
            this.checkBox_temp_polling.Text = "Polling";
            this.checkBox_temp_polling.CheckedChanged += new System.EventHandler(this.checkBox_temp_polling_CheckedChanged);
            // 
            // checkBox_Temp_Interrupt
            // 
            this.checkBox_Temp_Interrupt.AutoSize = true;
            this.checkBox_Temp_Interrupt.Location = new System.Drawing.Point(320, 95);
            this.checkBox_Temp_Interrupt.Name = "checkBox_Temp_Interrupt";
            this.checkBox_Temp_Interrupt.Text = "Interrupt mode";
            this.checkBox_Temp_Interrupt.Click += new System.EventHandler(this.checkBox_Temp_Interrupt_Click);
            // 
            // checkBox_Temp_Shutdown
            // 
            this.checkBox_Temp_Shutdown.AutoSize = true;
            this.checkBox_Temp_Shutdown.Location = new System.Drawing.Point(320, 120);
            this.checkBox_Temp_Shutdown.Name = "checkBox_Temp_Shutdown";
            this.checkBox_Temp_Shutdown.Text = "Shutdown";
            this.checkBox_Temp_Shutdown.Click += new System.EventHandler(this.checkBox_Temp_Shutdown_Click);
            // 
            // zedGraphControl_Temperature
            // 
            this.zedGraphControl_Temperature.Location = new System.Drawing.Point(6, 302);
            this.zedGraphControl_Temperature.Name = "zedGraphControl_Temperature";
            this.zedGraphControl_Temperature.Size = new System.Drawing.Size(728, 200);
            // 
            // gaugeContainer_ADC
            // 
            this.gaugeContainer_ADC.CircularGauges.Add(new Dundas.Gauges.WinControl.CircularGauge("Volts", 0, 5));
            this.gaugeContainer_ADC.CircularGauges.Add(new Dundas.Gauges.WinControl.CircularGauge("Raw", 0, 4095));
            this.gaugeContainer_ADC.NumericIndicators.Add(new Dundas.Gauges.WinControl.NumericIndicator("Volts"));
            this.gaugeContainer_ADC.NumericIndicators.Add(new Dundas.Gauges.WinControl.NumericIndicator("Raw"));
            this.gaugeContainer_ADC.Location = new System.Drawing.Point(6, 6);
            this.gaugeContainer_ADC.Name = "gaugeContainer_ADC";
            this.gaugeContainer_ADC.Size = new System.Drawing.Size(560, 200);
            // 
            // gaugeContainer_adc_Source_volt
            // 
            this.gaugeContainer_adc_Source_volt.LinearGauges.Add(new Dundas.Gauges.WinControl.LinearGauge("Source", 0, 5));
            this.gaugeContainer_adc_Source_volt.LinearGauges[0].Pointers[0].Draggable = true;
            this.gaugeContainer_adc_Source_volt.Location = new System.Drawing.Point(580, 6);
            this.gaugeContainer_adc_Source_volt.Name = "gaugeContainer_adc_Source_volt";
            this.gaugeContainer_adc_Source_volt.Size = new System.Drawing.Size(70, 200);
            this.gaugeContainer_adc_Source_volt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_adc_Source_volt_MouseDown);
            this.gaugeContainer_adc_Source_volt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_adc_Source_volt_MouseMove);
            this.gaugeContainer_adc_Source_volt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_adc_Source_volt_MouseUp);
            this.gaugeContainer_adc_Source_volt.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEventHandler(this.gaugeContainer_adc_Source_volt_PointerPositionChange);
            // 
            // label_ADC_Source
            // 
            this.label_ADC_Source.AutoSize = true;
            this.label_ADC_Source.Location = new System.Drawing.Point(656, 90);
            this.label_ADC_Source.Name = "label_ADC_Source";
            this.label_ADC_Source.Text = "Source (V):";
            // 
            // label_adc_source_voltage
            // 
            this.label_adc_source_voltage.AutoSize = true;
            this.label_adc_source_voltage.Location = new System.Drawing.Point(656, 110);
            this.label_adc_source_voltage.Name = "label_adc_source_voltage";
            this.label_adc_source_voltage.Text = "5.00";
            // 
            // label_ADC_Reg0_Name
            // 
            this.label_ADC_Reg0_Name.AutoSize = true;
            this.label_ADC_Reg0_Name.Location = new System.Drawing.Point(6, 227);
            this.label_ADC_Reg0_Name.Name = "label_ADC_Reg0_Name";
            this.label_ADC_Reg0_Name.Text = "Reg 0 (hex):";
            // 
            // textBox_ADC_Reg_0
            // 
            this.textBox_ADC_Reg_0.Location = new System.Drawing.Point(80, 224);
            this.textBox_ADC_Reg_0.Name = "textBox_ADC_Reg_0";
            this.textBox_ADC_Reg_0.Size = new System.Drawing.Size(40, 20);
            // 
            // label_ADC_Reg_0
            // 
            this.label_ADC_Reg_0.AutoSize = true;
            this.label_ADC_Reg_0.Location = new System.Drawing.Point(130, 227);
            this.label_ADC_Reg_0.Name = "label_ADC_Reg_0";
            this.label_ADC_Reg_0.Text = "0000 0000";
            // 
            // label_ADC_Reg1_Name
            // 
            this.label_ADC_Reg1_Name.AutoSize = true;
            this.label_ADC_Reg1_Name.Location = new System.Drawing.Point(6, 257);
            this.label_ADC_Reg1_Name.Name = "label_ADC_Reg1_Name";
            this.label_ADC_Reg1_Name.Text = "Reg 1 (hex):";
            // 
            // textBox_ADC_Reg_1
            // 
            this.textBox_ADC_Reg_1.Location = new System.Drawing.Point(80, 254);
            this.textBox_ADC_Reg_1.Name = "textBox_ADC_Reg_1";
            this.textBox_ADC_Reg_1.Size = new System.Drawing.Size(40, 20);
            // 
            // label_ADC_Reg_1
            // 
            this.label_ADC_Reg_1.AutoSize = true;
            this.label_ADC_Reg_1.Location = new System.Drawing.Point(130, 257);
            this.label_ADC_Reg_1.Name = "label_ADC_Reg_1";
            this.label_ADC_Reg_1.Text = "0000 0000";
            // 
            // button_ADC_Read
            // 
            this.button_ADC_Read.Location = new System.Drawing.Point(220, 222);
            this.button_ADC_Read.Name = "button_ADC_Read";
            this.button_ADC_Read.Text = "Read";
            this.button_ADC_Read.Click += new System.EventHandler(this.button_ADC_Read_Click);
            // 
            // button_ADC_Write
            // 
            this.button_ADC_Write.Location = new System.Drawing.Point(220, 252);
            this.button_ADC_Write.Name = "button_ADC_Write";
            this.button_ADC_Write.Text = "Write";
            this.button_ADC_Write.Click += new System.EventHandler(this.button_ADC_Write_Click);
            // 
            // checkBox_ADC_Couple
            // 
            this.checkBox_ADC_Couple.AutoSize = true;
            this.checkBox_ADC_Couple.Location = new System.Drawing.Point(310, 226);
            this.checkBox_ADC_Couple.Name = "checkBox_ADC_Couple";
            this.checkBox_ADC_Couple.Text = "Couple";
            this.checkBox_ADC_Couple.Click += new System.EventHandler(this.checkBox_ADC_Couple_Click);
            // 
            // gaugeContainer_DAC
            // 
            this.gaugeContainer_DAC.CircularGauges.Add(new Dundas.Gauges.WinControl.CircularGauge("Count", 0, 1023));
            this.gaugeContainer_DAC.CircularGauges.Add(new Dundas.Gauges.WinControl.CircularGauge("Volts", 0, 2.5));
            this.gaugeContainer_DAC.CircularGauges[0].Pointers[0].Draggable = true;
            this.gaugeContainer_DAC.NumericIndicators.Add(new Dundas.Gauges.WinControl.NumericIndicator("Count"));
            this.gaugeContainer_DAC.NumericIndicators.Add(new Dundas.Gauges.WinControl.NumericIndicator("Volts"));
            this.gaugeContainer_DAC.Location = new System.Drawing.Point(6, 6);
            this.gaugeContainer_DAC.Name = "gaugeContainer_DAC";
            this.gaugeContainer_DAC.Size = new System.Drawing.Size(560, 200);
            this.gaugeContainer_DAC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DAC_MouseDown);
            this.gaugeContainer_DAC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DAC_MouseMove);
            this.gaugeContainer_DAC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DAC_MouseUp);
            this.gaugeContainer_DAC.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEventHandler(this.gaugeContainer_DAC_PointerPositionChange);
            // 
            // label_DAC_Reg0_Name
            // 
            this.label_DAC_Reg0_Name.AutoSize = true;
            this.label_DAC_Reg0_Name.Location = new System.Drawing.Point(6, 227);
            this.label_DAC_Reg0_Name.Name = "label_DAC_Reg0_Name";
            this.label_DAC_Reg0_Name.Text = "Reg 0 (hex):";
            // 
            // textBox_DAC_Reg_0
            // 
            this.textBox_DAC_Reg_0.Location = new System.Drawing.Point(80, 224);
            this.textBox_DAC_Reg_0.Name = "textBox_DAC_Reg_0";
            this.textBox_DAC_Reg_0.Size = new System.Drawing.Size(40, 20);
            this.textBox_DAC_Reg_0.TextChanged += new System.EventHandler(this.textBox_DAC_Reg_0_TextChanged);
            // 
            // label_DAC_Reg_0
            // 
            this.label_DAC_Reg_0.AutoSize = true;
            this.label_DAC_Reg_0.Location = new System.Drawing.Point(130, 227);
            this.label_DAC_Reg_0.Name = "label_DAC_Reg_0";
            this.label_DAC_Reg_0.Text = "0000 0000";
            // 
            // label_DAC_Reg1_Name
            // 
            this.label_DAC_Reg1_Name.AutoSize = true;
            this.label_DAC_Reg1_Name.Location = new System.Drawing.Point(6, 257);
            this.label_DAC_Reg1_Name.Name = "label_DAC_Reg1_Name";
            this.label_DAC_Reg1_Name.Text = "Reg 1 (hex):";
            // 
            // textBox_DAC_Reg_1
            // 
            this.textBox_DAC_Reg_1.Location = new System.Drawing.Point(80, 254);
            this.textBox_DAC_Reg_1.Name = "textBox_DAC_Reg_1";
            this.textBox_DAC_Reg_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_DAC_Reg_1.TextChanged += new System.EventHandler(this.textBox_DAC_Reg_1_TextChanged);
            // 
            // label_DAC_Reg_1
            // 
            this.label_DAC_Reg_1.AutoSize = true;
            this.label_DAC_Reg_1.Location = new System.Drawing.Point(130, 257);
            this.label_DAC_Reg_1.Name = "label_DAC_Reg_1";
            this.label_DAC_Reg_1.Text = "0000 0000";
            // 
            // button_DAC_Read
            // 
            this.button_DAC_Read.Location = new System.Drawing.Point(220, 222);
            this.button_DAC_Read.Name = "button_DAC_Read";
            this.button_DAC_Read.Text = "Read";
            this.button_DAC_Read.Click += new System.EventHandler(this.button_DAC_Read_Click);
            // 
            // button_DAC_Write
            // 
            this.button_DAC_Write.Location = new System.Drawing.Point(220, 252);
            this.button_DAC_Write.Name = "button_DAC_Write";
            this.button_DAC_Write.Text = "Write";
            this.button_DAC_Write.Click += new System.EventHandler(this.button_DAC_Write_Click);
            // 
            // checkBox_DAC_Couple
            // 
            this.checkBox_DAC_Couple.AutoSize = true;
            this.checkBox_DAC_Couple.Location = new System.Drawing.Point(310, 226);
            this.checkBox_DAC_Couple.Name = "checkBox_DAC_Couple";
            this.checkBox_DAC_Couple.Text = "Couple";
            this.checkBox_DAC_Couple.Click += new System.EventHandler(this.checkBox_DAC_Couple_Click);
            // 
            // label_IO_Bits
            // 
            this.label_IO_Bits.AutoSize = true;
            this.label_IO_Bits.Location = new System.Drawing.Point(100, 8);
            this.label_IO_Bits.Name = "label_IO_Bits";
            this.label_IO_Bits.Text = "Bit  7         6         5         4         3         2         1         0";
            // 
            // radioButton_IO_IO_DIR
            // 
            this.radioButton_IO_IO_DIR.AutoSize = true;
            this.radioButton_IO_IO_DIR.Location = new System.Drawing.Point(6, 29);
            this.radioButton_IO_IO_DIR.Name = "radioButton_IO_IO_DIR";
            this.radioButton_IO_IO_DIR.Text = "IODIR";
            this.radioButton_IO_IO_DIR.Click += new System.EventHandler(this.radioButton_IO_IO_DIR_Click);
            // 
            // gaugeContainer_IO_IODir
            // 
            this.gaugeContainer_IO_IODir.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_IODir.Location = new System.Drawing.Point(110, 26);
            this.gaugeContainer_IO_IODir.Name = "gaugeContainer_IO_IODir";
            this.gaugeContainer_IO_IODir.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_IODir.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_IODir_MouseDown);
            // 
            // button_io_read_iodir
            // 
            this.button_io_read_iodir.Location = new System.Drawing.Point(360, 27);
            this.button_io_read_iodir.Name = "button_io_read_iodir";
            this.button_io_read_iodir.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_iodir.Text = "Read";
            this.button_io_read_iodir.Click += new System.EventHandler(this.button_io_read_iodir_Click);
            // 
            // radioButton_IO_IPOL
            // 
            this.radioButton_IO_IPOL.AutoSize = true;
            this.radioButton_IO_IPOL.Location = new System.Drawing.Point(6, 59);
            this.radioButton_IO_IPOL.Name = "radioButton_IO_IPOL";
            this.radioButton_IO_IPOL.Text = "IPOL";
            this.radioButton_IO_IPOL.Click += new System.EventHandler(this.radioButton_IO_IPOL_Click);
            // 
            // gaugeContainer_IO_IPOL
            // 
            this.gaugeContainer_IO_IPOL.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_IPOL.Location = new System.Drawing.Point(110, 56);
            this.gaugeContainer_IO_IPOL.Name = "gaugeContainer_IO_IPOL";
            this.gaugeContainer_IO_IPOL.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_IPOL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_IPOL_MouseDown);
            // 
            // button_io_read_ipol
            // 
            this.button_io_read_ipol.Location = new System.Drawing.Point(360, 57);
            this.button_io_read_ipol.Name = "button_io_read_ipol";
            this.button_io_read_ipol.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_ipol.Text = "Read";
            this.button_io_read_ipol.Click += new System.EventHandler(this.button_io_read_ipol_Click);
            // 
            // radioButton_IO_GPINTEN
            // 
            this.radioButton_IO_GPINTEN.AutoSize = true;
            this.radioButton_IO_GPINTEN.Location = new System.Drawing.Point(6, 89);
            this.radioButton_IO_GPINTEN.Name = "radioButton_IO_GPINTEN";
            this.radioButton_IO_GPINTEN.Text = "GPINTEN";
            this.radioButton_IO_GPINTEN.Click += new System.EventHandler(this.radioButton_IO_GPINTEN_Click);
            // 
            // gaugeContainer_IO_GPINTEN
            // 
            this.gaugeContainer_IO_GPINTEN.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_GPINTEN.Location = new System.Drawing.Point(110, 86);
            this.gaugeContainer_IO_GPINTEN.Name = "gaugeContainer_IO_GPINTEN";
            this.gaugeContainer_IO_GPINTEN.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_GPINTEN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_GPINTEN_MouseDown);
            // 
            // button_io_read_gpinten
            // 
            this.button_io_read_gpinten.Location = new System.Drawing.Point(360, 87);
            this.button_io_read_gpinten.Name = "button_io_read_gpinten";
            this.button_io_read_gpinten.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_gpinten.Text = "Read";
            this.button_io_read_gpinten.Click += new System.EventHandler(this.button_io_read_gpinten_Click);
            // 
            // radioButton_IO_DEFVAL
            // 
            this.radioButton_IO_DEFVAL.AutoSize = true;
            this.radioButton_IO_DEFVAL.Location = new System.Drawing.Point(6, 119);
            this.radioButton_IO_DEFVAL.Name = "radioButton_IO_DEFVAL";
            this.radioButton_IO_DEFVAL.Text = "DEFVAL";
            this.radioButton_IO_DEFVAL.Click += new System.EventHandler(this.radioButton_IO_DEFVAL_Click);
            // 
            // gaugeContainer_IO_DEFVAL
            // 
            this.gaugeContainer_IO_DEFVAL.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_DEFVAL.Location = new System.Drawing.Point(110, 116);
            this.gaugeContainer_IO_DEFVAL.Name = "gaugeContainer_IO_DEFVAL";
            this.gaugeContainer_IO_DEFVAL.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_DEFVAL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_DEFVAL_MouseDown);
            // 
            // button_io_read_defval
            // 
            this.button_io_read_defval.Location = new System.Drawing.Point(360, 117);
            this.button_io_read_defval.Name = "button_io_read_defval";
            this.button_io_read_defval.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_defval.Text = "Read";
            this.button_io_read_defval.Click += new System.EventHandler(this.button_io_read_defval_Click);
            // 
            // radioButton_IO_INTCON
            // 
            this.radioButton_IO_INTCON.AutoSize = true;
            this.radioButton_IO_INTCON.Location = new System.Drawing.Point(6, 149);
            this.radioButton_IO_INTCON.Name = "radioButton_IO_INTCON";
            this.radioButton_IO_INTCON.Text = "INTCON";
            this.radioButton_IO_INTCON.Click += new System.EventHandler(this.radioButton_IO_INTCON_Click);
            // 
            // gaugeContainer_IO_INTCON
            // 
            this.gaugeContainer_IO_INTCON.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_INTCON.Location = new System.Drawing.Point(110, 146);
            this.gaugeContainer_IO_INTCON.Name = "gaugeContainer_IO_INTCON";
            this.gaugeContainer_IO_INTCON.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_INTCON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_INTCON_MouseDown);
            // 
            // button_io_read_intcon
            // 
            this.button_io_read_intcon.Location = new System.Drawing.Point(360, 147);
            this.button_io_read_intcon.Name = "button_io_read_intcon";
            this.button_io_read_intcon.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_intcon.Text = "Read";
            this.button_io_read_intcon.Click += new System.EventHandler(this.button_io_read_intcon_Click);
            // 
            // radioButton_IO_GPPU
            // 
            this.radioButton_IO_GPPU.AutoSize = true;
            this.radioButton_IO_GPPU.Location = new System.Drawing.Point(6, 179);
            this.radioButton_IO_GPPU.Name = "radioButton_IO_GPPU";
            this.radioButton_IO_GPPU.Text = "GPPU";
            this.radioButton_IO_GPPU.Click += new System.EventHandler(this.radioButton_IO_GPPU_Click);
            // 
            // gaugeContainer_IO_GPPU
            // 
            this.gaugeContainer_IO_GPPU.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_GPPU.Location = new System.Drawing.Point(110, 176);
            this.gaugeContainer_IO_GPPU.Name = "gaugeContainer_IO_GPPU";
            this.gaugeContainer_IO_GPPU.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_GPPU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_GPPU_MouseDown);
            // 
            // button_io_read_gppu
            // 
            this.button_io_read_gppu.Location = new System.Drawing.Point(360, 177);
            this.button_io_read_gppu.Name = "button_io_read_gppu";
            this.button_io_read_gppu.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_gppu.Text = "Read";
            this.button_io_read_gppu.Click += new System.EventHandler(this.button_io_read_gppu_Click);
            // 
            // radioButton_IO_INTF
            // 
            this.radioButton_IO_INTF.AutoSize = true;
            this.radioButton_IO_INTF.Location = new System.Drawing.Point(6, 209);
            this.radioButton_IO_INTF.Name = "radioButton_IO_INTF";
            this.radioButton_IO_INTF.Text = "INTF";
            this.radioButton_IO_INTF.Click += new System.EventHandler(this.radioButton_IO_INTF_Click);
            // 
            // gaugeContainer_IO_INTF
            // 
            this.gaugeContainer_IO_INTF.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_INTF.Location = new System.Drawing.Point(110, 206);
            this.gaugeContainer_IO_INTF.Name = "gaugeContainer_IO_INTF";
            this.gaugeContainer_IO_INTF.Size = new System.Drawing.Size(240, 26);
            // 
            // button_io_read_intf
            // 
            this.button_io_read_intf.Location = new System.Drawing.Point(360, 207);
            this.button_io_read_intf.Name = "button_io_read_intf";
            this.button_io_read_intf.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_intf.Text = "Read";
            this.button_io_read_intf.Click += new System.EventHandler(this.button_io_read_intf_Click);
            // 
            // radioButton_IO_INTCAP
            // 
            this.radioButton_IO_INTCAP.AutoSize = true;
            this.radioButton_IO_INTCAP.Location = new System.Drawing.Point(6, 239);
            this.radioButton_IO_INTCAP.Name = "radioButton_IO_INTCAP";
            this.radioButton_IO_INTCAP.Text = "INTCAP";
            this.radioButton_IO_INTCAP.Click += new System.EventHandler(this.radioButton_IO_INTCAP_Click);
            // 
            // gaugeContainer_IO_INTCAP
            // 
            this.gaugeContainer_IO_INTCAP.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_INTCAP.Location = new System.Drawing.Point(110, 236);
            this.gaugeContainer_IO_INTCAP.Name = "gaugeContainer_IO_INTCAP";
            this.gaugeContainer_IO_INTCAP.Size = new System.Drawing.Size(240, 26);
            // 
            // button_io_read_intcap
            // 
            this.button_io_read_intcap.Location = new System.Drawing.Point(360, 237);
            this.button_io_read_intcap.Name = "button_io_read_intcap";
            this.button_io_read_intcap.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_intcap.Text = "Read";
            this.button_io_read_intcap.Click += new System.EventHandler(this.button_io_read_intcap_Click);
            // 
            // radioButton_IO_GPIO
            // 
            this.radioButton_IO_GPIO.AutoSize = true;
            this.radioButton_IO_GPIO.Location = new System.Drawing.Point(6, 269);
            this.radioButton_IO_GPIO.Name = "radioButton_IO_GPIO";
            this.radioButton_IO_GPIO.Text = "GPIO";
            this.radioButton_IO_GPIO.Click += new System.EventHandler(this.radioButton_IO_GPIO_Click);
            // 
            // gaugeContainer_IO_GPIO
            // 
            this.gaugeContainer_IO_GPIO.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_GPIO.Location = new System.Drawing.Point(110, 266);
            this.gaugeContainer_IO_GPIO.Name = "gaugeContainer_IO_GPIO";
            this.gaugeContainer_IO_GPIO.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_GPIO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_GPIO_MouseDown);
            // 
            // button_io_read_gpio
            // 
            this.button_io_read_gpio.Location = new System.Drawing.Point(360, 267);
            this.button_io_read_gpio.Name = "button_io_read_gpio";
            this.button_io_read_gpio.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_gpio.Text = "Read";
            this.button_io_read_gpio.Click += new System.EventHandler(this.button_io_read_gpio_Click);
            // 
            // radioButton_IO_OLAT
            // 
            this.radioButton_IO_OLAT.AutoSize = true;
            this.radioButton_IO_OLAT.Location = new System.Drawing.Point(6, 299);
            this.radioButton_IO_OLAT.Name = "radioButton_IO_OLAT";
            this.radioButton_IO_OLAT.Text = "OLAT";
            this.radioButton_IO_OLAT.Click += new System.EventHandler(this.radioButton_IO_OLAT_Click);
            // 
            // gaugeContainer_IO_OLAT
            // 
            this.gaugeContainer_IO_OLAT.StateIndicators.AddRange(new Dundas.Gauges.WinControl.StateIndicator("SI_7"), new Dundas.Gauges.WinControl.StateIndicator("SI_6"), new Dundas.Gauges.WinControl.StateIndicator("SI_5"), new Dundas.Gauges.WinControl.StateIndicator("SI_4"), new Dundas.Gauges.WinControl.StateIndicator("SI_3"), new Dundas.Gauges.WinControl.StateIndicator("SI_2"), new Dundas.Gauges.WinControl.StateIndicator("SI_1"), new Dundas.Gauges.WinControl.StateIndicator("SI_0"));
            this.gaugeContainer_IO_OLAT.Location = new System.Drawing.Point(110, 296);
            this.gaugeContainer_IO_OLAT.Name = "gaugeContainer_IO_OLAT";
            this.gaugeContainer_IO_OLAT.Size = new System.Drawing.Size(240, 26);
            this.gaugeContainer_IO_OLAT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_OLAT_MouseDown);
            // 
            // button_io_read_olat
            // 
            this.button_io_read_olat.Location = new System.Drawing.Point(360, 297);
            this.button_io_read_olat.Name = "button_io_read_olat";
            this.button_io_read_olat.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_olat.Text = "Read";
            this.button_io_read_olat.Click += new System.EventHandler(this.button_io_read_olat_Click);
            // 
            // radioButton_IO_IOCON
            // 
            this.radioButton_IO_IOCON.AutoSize = true;
            this.radioButton_IO_IOCON.Location = new System.Drawing.Point(6, 329);
            this.radioButton_IO_IOCON.Name = "radioButton_IO_IOCON";
            this.radioButton_IO_IOCON.Text = "IOCON";
            this.radioButton_IO_IOCON.Click += new System.EventHandler(this.radioButton_IO_IOCON_Click);
            // 
            // checkBox_io_intpol
            // 
            this.checkBox_io_intpol.AutoSize = true;
            this.checkBox_io_intpol.Location = new System.Drawing.Point(110, 329);
            this.checkBox_io_intpol.Name = "checkBox_io_intpol";
            this.checkBox_io_intpol.Text = "INTPOL";
            this.checkBox_io_intpol.Click += new System.EventHandler(this.checkBox_io_intpol_Click);
            // 
            // checkBox_io_odr
            // 
            this.checkBox_io_odr.AutoSize = true;
            this.checkBox_io_odr.Location = new System.Drawing.Point(180, 329);
            this.checkBox_io_odr.Name = "checkBox_io_odr";
            this.checkBox_io_odr.Text = "ODR";
            this.checkBox_io_odr.Click += new System.EventHandler(this.checkBox_io_odr_Click);
            // 
            // checkBox_io_disslw
            // 
            this.checkBox_io_disslw.AutoSize = true;
            this.checkBox_io_disslw.Location = new System.Drawing.Point(240, 329);
            this.checkBox_io_disslw.Name = "checkBox_io_disslw";
            this.checkBox_io_disslw.Text = "DISSLW";
            this.checkBox_io_disslw.Click += new System.EventHandler(this.checkBox_io_disslw_Click);
            // 
            // checkBox_io_seqop
            // 
            this.checkBox_io_seqop.AutoSize = true;
            this.checkBox_io_seqop.Location = new System.Drawing.Point(310, 329);
            this.checkBox_io_seqop.Name = "checkBox_io_seqop";
            this.checkBox_io_seqop.Text = "SEQOP";
            this.checkBox_io_seqop.Click += new System.EventHandler(this.checkBox_io_seqop_Click);
            // 
            // button_io_read_config
            // 
            this.button_io_read_config.Location = new System.Drawing.Point(380, 327);
            this.button_io_read_config.Name = "button_io_read_config";
            this.button_io_read_config.Size = new System.Drawing.Size(50, 23);
            this.button_io_read_config.Text = "Read";
            this.button_io_read_config.Click += new System.EventHandler(this.button_io_read_config_Click);
            // 
            // button_IO_Read
            // 
            this.button_IO_Read.Location = new System.Drawing.Point(440, 26);
            this.button_IO_Read.Name = "button_IO_Read";
            this.button_IO_Read.Text = "Read All";
            this.button_IO_Read.Click += new System.EventHandler(this.button_IO_Read_Click);
            // 
            // button_io_reset
            // 
            this.button_io_reset.Location = new System.Drawing.Point(440, 56);
            this.button_io_reset.Name = "button_io_reset";
            this.button_io_reset.Text = "Reset";
            this.button_io_reset.Click += new System.EventHandler(this.button_io_reset_Click);
            // 
            // label_IO_Rd_Addr
            // 
            this.label_IO_Rd_Addr.AutoSize = true;
            this.label_IO_Rd_Addr.Location = new System.Drawing.Point(440, 109);
            this.label_IO_Rd_Addr.Name = "label_IO_Rd_Addr";
            this.label_IO_Rd_Addr.Text = "Read address (hex):";
            // 
            // textBox_IO_Rd_Word_Addr
            // 
            this.textBox_IO_Rd_Word_Addr.Location = new System.Drawing.Point(560, 106);
            this.textBox_IO_Rd_Word_Addr.Name = "textBox_IO_Rd_Word_Addr";
            this.textBox_IO_Rd_Word_Addr.Size = new System.Drawing.Size(40, 20);
            // 
            // button_I2C_Read_New
            // 
            this.button_I2C_Read_New.Location = new System.Drawing.Point(610, 104);
            this.button_I2C_Read_New.Name = "button_I2C_Read_New";
            this.button_I2C_Read_New.Text = "Read";
            this.button_I2C_Read_New.Click += new System.EventHandler(this.button_I2C_Read_New_Click);
            // 
            // label_IO_Wr_Addr
            // 
            this.label_IO_Wr_Addr.AutoSize = true;
            this.label_IO_Wr_Addr.Location = new System.Drawing.Point(440, 139);
            this.label_IO_Wr_Addr.Name = "label_IO_Wr_Addr";
            this.label_IO_Wr_Addr.Text = "Write address (hex):";
            // 
            // textBox_IO_Wr_Word_Addr
            // 
            this.textBox_IO_Wr_Word_Addr.Location = new System.Drawing.Point(560, 136);
            this.textBox_IO_Wr_Word_Addr.Name = "textBox_IO_Wr_Word_Addr";
            this.textBox_IO_Wr_Word_Addr.Size = new System.Drawing.Size(40, 20);
            // 
            // button_IO_Write
            // 
            this.button_IO_Write.Location = new System.Drawing.Point(610, 134);
            this.button_IO_Write.Name = "button_IO_Write";
            this.button_IO_Write.Text = "Write";
            this.button_IO_Write.Click += new System.EventHandler(this.button_IO_Write_Click);
            // 
            // label_IO_Value
            // 
            this.label_IO_Value.AutoSize = true;
            this.label_IO_Value.Location = new System.Drawing.Point(440, 169);
            this.label_IO_Value.Name = "label_IO_Value";
            this.label_IO_Value.Text = "Value (hex):";
            // 
            // textBox_IO_Reg_Value
            // 
            this.textBox_IO_Reg_Value.Location = new System.Drawing.Point(560, 166);
            this.textBox_IO_Reg_Value.Name = "textBox_IO_Reg_Value";
            this.textBox_IO_Reg_Value.Size = new System.Drawing.Size(40, 20);
            this.textBox_IO_Reg_Value.TextChanged += new System.EventHandler(this.textBox_IO_Reg_Value_TextChanged);
            // 
            // label_IO_Reg_Value
            // 
            this.label_IO_Reg_Value.AutoSize = true;
            this.label_IO_Reg_Value.Location = new System.Drawing.Point(610, 169);
            this.label_IO_Reg_Value.Name = "label_IO_Reg_Value";
            this.label_IO_Reg_Value.Text = "0000 0000";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_Temperature
            // 
            this.timer_Temperature.Interval = 500;
            this.timer_Temperature.Tick += new System.EventHandler(this.timer_Temperature_Tick);
            // 
            // timer_ADC
            // 
            this.timer_ADC.Interval = 250;
            this.timer_ADC.Tick += new System.EventHandler(this.timer_ADC_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.gaugeContainer_LED);
            this.Controls.Add(this.pictureBox_Info);
            this.Controls.Add(this.pictureBox_Help);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "I2C Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_EEPROM.ResumeLayout(false);
            this.tabPage_EEPROM.PerformLayout();
            this.tabPage_Temp.ResumeLayout(false);
            this.tabPage_Temp.PerformLayout();
            this.tabPage_ADC.ResumeLayout(false);
            this.tabPage_ADC.PerformLayout();
            this.tabPage_DAC.ResumeLayout(false);
            this.tabPage_DAC.PerformLayout();
            this.tabPage_IO.ResumeLayout(false);
            this.tabPage_IO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
