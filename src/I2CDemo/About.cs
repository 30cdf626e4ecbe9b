/*
 * Shows an about window with three versions: the demo executable's file version, the PICkitS.dll
 * file version and the firmware version of the attached serial analyzer. When the form loads it
 * fills one label per version. Helper methods read the file version resources from disk, or a
 * status packet from the device. If a file or the device is absent, a fixed message is shown
 * instead. Closing the form clears Form1.m_about_is_visible, the flag Form1 checks before it opens
 * another instance.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using PICkitS;

namespace I2CDemo
{
    public class About : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_FW;
        private System.Windows.Forms.Label label_DLL;
        private System.Windows.Forms.Label label_GUI;

        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three labels when the form loads. Each helper writes its ref argument only on
        /// success, so GUI_Ver keeps "Unknown" if the executable is not found.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            string FW_Ver = "";
            string PKS_Ver = "";
            ushort BL_Ver = 0x0000;
            FileVersionInfo PICkitS_info = null;

            //retrieve the GUI version
            string GUI_Ver = "Unknown";
            get_GUI_info(ref GUI_Ver);
            label_GUI.Text = string.Format("I2C Demo Ver: {0}", GUI_Ver);

            if (get_PickitS_info(ref PKS_Ver, ref PICkitS_info))
                label_DLL.Text = string.Format("PICkitS.dll - Ver: {0}", PKS_Ver);
            else
                label_DLL.Text = string.Format("Error - Could not find PICkitS.dll");

            // Firmware is queried only while Form1 reports the analyzer attached. A true result
            // from the bootloader version command means the device is in bootloader mode, and then
            // only a notice is shown instead of reading the status packet.
            if (Form1.m_PKS_attached)
            {
                if (PICkitS.Bootloader.Retrieve_BL_FW_Version_Cmd(ref BL_Ver))
                    label_FW.Text = "PICkit Serial Analyzer is in Bootloader mode,\ncannot determine F/W version.";
                else
                {
                    return_fw_version(ref FW_Ver);
                    label_FW.Text = string.Format("PICkit Serial Analyzer Firmware - Ver: {0}", FW_Ver);
                }
            }
            else
                label_FW.Text = "PICkit Serial Analyzer not attached";
        }

        /// <summary>
        /// Get GUI version
        /// </summary>
        /// <param name="p_version"></param>
        /// <returns></returns>
        public bool get_GUI_info(ref string p_version)
        {
            bool ret_val = false;

            // Looks for I2CDemo.exe in the folder of the assembly that contains About, not in the
            // working directory, by appending a backslash and the file name.
            string current_dir = Path.GetDirectoryName(typeof(About).Assembly.Location);
            current_dir += "\\I2CDemo.exe";
            if (File.Exists(current_dir))
            {
                ret_val = true;
                FileVersionInfo GUI_info = FileVersionInfo.GetVersionInfo(current_dir);
                p_version = GUI_info.FileVersion;
                GUI_info = null;
            }
            return ret_val;
        }

        /// <summary>
        /// Get PICkitS DLL version
        /// </summary>
        /// <param name="p_version"></param>
        /// <returns></returns>
        public bool get_PickitS_info(ref string p_version, ref FileVersionInfo p_fversioninfo)
        {
            bool ret_val = false;

            // Same lookup for PICkitS.dll, using the folder of the assembly that defines
            // PICkitS.Basic. The whole FileVersionInfo is also handed back through p_fversioninfo.
            string current_dir = Path.GetDirectoryName(typeof(PICkitS.Basic).Assembly.Location);
            current_dir += "\\PICkitS.dll";
            if (File.Exists(current_dir))
            {
                ret_val = true;
                FileVersionInfo PICkitS_info = FileVersionInfo.GetVersionInfo(current_dir);
                p_fversioninfo = PICkitS_info;
                p_version = PICkitS_info.FileVersion;
                PICkitS_info = null;
            }
            return ret_val;
        }

        /// <summary>
        /// Get F/W version
        /// Firmware is always little endian
        /// </summary>
        /// <returns></returns>
        public void return_fw_version(ref string p_str_fw_ver)
        {
            // The status packet buffer is 65 bytes, and the version sits in bytes 3 (low) and 4
            // (high). With byte 3 = 0x02 and byte 4 = 0x01 the value is 0x0102, formatted as
            // "0x0102".
            byte[] device_status = new byte[65];

            PICkitS.Basic.Get_Status_Packet(ref device_status);
            ushort FW_version = (ushort)((device_status[4] << 8) + (device_status[3]));
            p_str_fw_ver = string.Format("0x{0:X4}", FW_version);
        }

        private void About_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the static flag so that Form1 creates a new About window on the next info
            // click.
            Form1.m_about_is_visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a logo plus three labels whose placeholder text About_Load replaces. It
        /// also hooks up the Load and FormClosed handlers that fill the labels and clear the
        /// visibility flag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_FW = new System.Windows.Forms.Label();
            this.label_DLL = new System.Windows.Forms.Label();
            this.label_GUI = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 35);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // label_FW
            // 
            this.label_FW.AutoSize = true;
            this.label_FW.Location = new System.Drawing.Point(79, 118);
            this.label_FW.Name = "label_FW";
            this.label_FW.Size = new System.Drawing.Size(35, 13);
            this.label_FW.TabIndex = 12;
            this.label_FW.Text = "label1";
            // 
            // label_DLL
            // 
            this.label_DLL.AutoSize = true;
            this.label_DLL.Location = new System.Drawing.Point(79, 83);
            this.label_DLL.Name = "label_DLL";
            this.label_DLL.Size = new System.Drawing.Size(35, 13);
            this.label_DLL.TabIndex = 11;
            this.label_DLL.Text = "label1";
            // 
            // label_GUI
            // 
            this.label_GUI.AutoSize = true;
            this.label_GUI.Location = new System.Drawing.Point(79, 48);
            this.label_GUI.Name = "label_GUI";
            this.label_GUI.Size = new System.Drawing.Size(35, 13);
            this.label_GUI.TabIndex = 10;
            this.label_GUI.Text = "label1";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.ClientSize = new System.Drawing.Size(326, 157);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_FW);
            this.Controls.Add(this.label_DLL);
            this.Controls.Add(this.label_GUI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "About";
            this.ShowIcon = false;
            this.Text = "I2C Demo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.About_FormClosed);
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
