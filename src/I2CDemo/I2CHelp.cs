/*
 * A resizable tool window that shows one of five help files, picked by index, in a read-only rich
 * text box. When the form loads it stores a delegate to update_help_display in a public static
 * field, giving other code a way to choose a page from any thread. Calls from a non-UI thread are
 * re-posted to the form's thread before the text box is touched. Closing the window clears Form1's
 * help-visible flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace I2CDemo
{
    public class I2CHelp : Form
    {
        private IContainer components;
        private RichTextBox richTextBox_Help;
        private string m_error_text = "\nCannot find Help file . . .";
        /// <summary>
        /// Stays null until the form's Load event has run, and each instance that loads replaces
        /// the previous delegate.
        /// </summary>
        public static thread_update_help_display m_thread_update_help_display;
    
        public I2CHelp()
        {
            InitializeComponent();

        }
        private void I2CHelp_Load(object sender, EventArgs e)
        {
            m_thread_update_help_display = new thread_update_help_display(update_help_display);
        }
        private void update_help_display(int p_index)
        {
            if (InvokeRequired)    // Called from background thread
            {
                thread_update_help_display m_thread_update_help_display = new thread_update_help_display(update_help_display);
                Object[] args = new Object[] { p_index };
                // The call is queued asynchronously, so a background caller returns at once and
                // the page changes later on the UI thread.
                BeginInvoke(m_thread_update_help_display, args); // Called to update the form display during an idle period
                return;
            }
            else                                // Called from foreground thread
            {
                // Clearing first means an index outside 0 to 4 leaves the box empty rather than
                // showing the previous page.
                richTextBox_Help.Clear();
                try
                {
                    switch (p_index)
                    {
                        case 0:
                            // The .rtf files are loaded from the program's own folder, whatever the
                            // current working directory.
                            richTextBox_Help.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EEPROM.rtf"));        // *** note the help files are loaded from the program's folder
                            break;

                        case 1:
                            richTextBox_Help.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TEMP.rtf"));
                            break;
                        case 2:
                            richTextBox_Help.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADC.rtf"));
                            break;
                        case 3:
                            richTextBox_Help.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DAC.rtf"));
                            break;
                        case 4:
                            richTextBox_Help.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IO.rtf"));
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                    // Any exception from LoadFile, for example a missing file or invalid RTF
                    // content, replaces the page with this message.
                    richTextBox_Help.Text = m_error_text;
                }
            }

        }

        private void I2CHelp_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1.m_help_is_visible = false;        // sets the flag tells the program if the Help file is visible
        }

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
            this.richTextBox_Help = new RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox_Help
            // 
            this.richTextBox_Help.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.richTextBox_Help.BackColor = Color.OldLace;
            this.richTextBox_Help.Location = new Point(0, 0);
            this.richTextBox_Help.Name = "richTextBox_Help";
            this.richTextBox_Help.ReadOnly = true;
            this.richTextBox_Help.Size = new Size(536, 367);
            this.richTextBox_Help.TabIndex = 1;
            this.richTextBox_Help.Text = "";
            // 
            // I2CHelp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(538, 369);
            this.Controls.Add(this.richTextBox_Help);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "I2CHelp";
            this.ShowIcon = false;
            this.Text = "I2C Demo Board Help";
            this.FormClosed += new FormClosedEventHandler(this.I2CHelp_FormClosed);
            this.Load += new EventHandler(this.I2CHelp_Load);
            this.ResumeLayout(false);
        }
    }
}
