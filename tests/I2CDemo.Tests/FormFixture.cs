using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using PICkitS;
using Xunit;

// The tests share one board and one WinForms thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace I2CDemo.Tests
{
    /// <summary>
    /// Runs Form1 as Program does, on a UI thread of its own, for every test; each ui() call runs
    /// on that thread, so the form's timers never tick in the middle of one.
    /// </summary>
    public class FormFixture : IDisposable
    {
        private const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private readonly Thread m_ui_thread;
        public Form1 m_form;

        public FormFixture()
        {
            ManualResetEvent l_shown = new ManualResetEvent(false);

            m_ui_thread = new Thread(() =>
            {
                m_form = new Form1();
                m_form.Shown += (sender, e) => l_shown.Set();
                Application.Run(m_form);
            });
            m_ui_thread.SetApartmentState(ApartmentState.STA);
            m_ui_thread.Start();
            Assert.True(l_shown.WaitOne(60000), "the main window never showed");
            wait_for_board();
        }

        /// <summary>
        /// Closing the window ends the UI thread, as it ends the program.
        /// </summary>
        public void Dispose()
        {
            ui(() => m_form.Close());
            Assert.True(m_ui_thread.Join(20000), "closing the window did not end the program");
        }

        public void ui(Action p_action)
        {
            m_form.Invoke(p_action);
        }

        public T ui<T>(Func<T> p_function)
        {
            return (T)m_form.Invoke(p_function);
        }

        /// <summary>
        /// One of Form1's fields or controls, by name.
        /// </summary>
        public T get<T>(string p_name)
        {
            return (T)typeof(Form1).GetField(p_name, ANY).GetValue(m_form);
        }

        /// <summary>
        /// One of Form1's own methods or handlers, by name.
        /// </summary>
        public object call(string p_name, params object[] p_args)
        {
            return typeof(Form1).GetMethod(p_name, ANY).Invoke(m_form, p_args);
        }

        public string status()
        {
            return get<ToolStripStatusLabel>("toolStripStatusLabel1").Text;
        }

        public Color led(string p_name)
        {
            return get<GaugeContainer>("gaugeContainer_LED").StateIndicators[p_name].FillColor;
        }

        public bool wait(Func<bool> p_condition)
        {
            for (int l_try = 0; l_try < 300; l_try++)
            {
                if (ui(p_condition))
                    return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// Waits until the search thread has found the board and gone back to waiting.
        /// </summary>
        public void wait_for_board()
        {
            Assert.True(wait(() => (status() == "Status: Normal Operation") && get<bool>("m_sensor_is_attached")), "the board was not found");
        }

        /// <summary>
        /// A user's click, mouse press, move or release, raised through the control's own handling.
        /// </summary>
        public static void click(Control p_control)
        {
            typeof(Control).GetMethod("OnClick", ANY).Invoke(p_control, new object[] { EventArgs.Empty });
        }

        public static void mouse(Control p_control, string p_what, Point p_point)
        {
            MouseEventArgs l_args = new MouseEventArgs(MouseButtons.Left, 1, p_point.X, p_point.Y, 0);
            typeof(Control).GetMethod("On" + p_what, ANY).Invoke(p_control, new object[] { l_args });
        }

        /// <summary>
        /// A point of the container where HitTest answers with p_name.
        /// </summary>
        public static Point find(GaugeContainer p_container, string p_name)
        {
            for (int l_y = 0; l_y < p_container.Height; l_y++)
                for (int l_x = 0; l_x < p_container.Width; l_x++)
                    if (p_container.HitTest(l_x, l_y).Name == p_name)
                        return new Point(l_x, l_y);
            throw new InvalidOperationException(p_name + " not found");
        }

        /// <summary>
        /// Hovers over a pointer (the handlers then show a hand), presses, moves by p_offset and releases.
        /// </summary>
        public static void drag(GaugeContainer p_container, string p_pointer, Size p_offset)
        {
            Point l_point = find(p_container, p_pointer);

            mouse(p_container, "MouseMove", l_point);
            mouse(p_container, "MouseDown", l_point);
            mouse(p_container, "MouseMove", l_point + p_offset);
            mouse(p_container, "MouseUp", l_point + p_offset);
        }

        /// <summary>
        /// The board, through the adapter library as the program reaches it.
        /// </summary>
        public static byte[] read(byte p_slave, byte p_register, int p_count)
        {
            byte[] l_data = new byte[p_count];
            string l_error = "";

            Assert.True(I2CM.Read(p_slave, p_register, (byte)p_count, ref l_data, ref l_error), l_error);
            return l_data;
        }

        public static void write(byte p_slave, byte p_register, params byte[] p_data)
        {
            string l_error = "";

            Assert.True(I2CM.Write(p_slave, p_register, (byte)p_data.Length, ref p_data, ref l_error), l_error);
        }
    }

    [CollectionDefinition("Form")]
    public class FormCollection : ICollectionFixture<FormFixture>
    {
    }
}
