/*
 * Declares the single-int callback type, which Form1 invokes with the selected tab index.
 */
namespace I2CDemo
{
    public delegate void thread_update_help_display(int p_index);
}
