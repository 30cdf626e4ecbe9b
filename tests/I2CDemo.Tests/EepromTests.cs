/*
 * Exercises the EEPROM tab at slave address 0xA0, once through the byte grid and once through the
 * single-register boxes, checking the status line and the bytes the board really holds. Grid cells
 * are edited as a user would. A Clear followed by a Read shows that the grid is refilled from the
 * board and not from its own contents.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static I2CDemo.Tests.FormFixture;

namespace I2CDemo.Tests
{
    /// <summary>
    /// The EEPROM tab, whole memory and one register.
    /// </summary>
    [Collection("Form")]
    public class EepromTests
    {
        private readonly FormFixture f;

        public EepromTests(FormFixture p_fixture)
        {
            f = p_fixture;
        }

        /// <summary>
        /// Sets the cell text through the editing control between BeginEdit and EndEdit, so the
        /// value goes through the grid's normal edit and commit path; EditingControl exists only
        /// while an edit is open.
        /// </summary>
        private void edit(DataGridView p_grid, int p_column, int p_row, string p_text)
        {
            p_grid.CurrentCell = p_grid[p_column, p_row];
            p_grid.BeginEdit(true);
            p_grid.EditingControl.Text = p_text;
            p_grid.EndEdit();
        }

        [Fact]
        public void grid_edit_write_clear_and_read()
        {
            DataGridView l_grid = f.get<DataGridView>("dataGridView_EE");

            f.ui(() =>
            {
                edit(l_grid, 0, 0, "AB");
                edit(l_grid, 15, 15, "12");
                click(f.get<Button>("button_EE_Write"));
            });
            Assert.Equal("Status: EE written and verified", f.ui(() => f.status()));
            Assert.Equal(0xAB, read(0xA0, 0x00, 1)[0]);
            // The last cell, column 15 of row 15, maps to the last address 0xFF, and the first
            // cell maps to 0x00.
            Assert.Equal(0x12, read(0xA0, 0xFF, 1)[0]);

            f.ui(() => click(f.get<Button>("button_EE_Clear")));
            // Clear changes only the grid: every cell shows "FF" while the board keeps 0xAB and
            // 0x12, which the Read below brings back.
            Assert.Equal("FF", f.ui(() => l_grid[0, 0].Value));
            Assert.Equal("FF", f.ui(() => l_grid[15, 15].Value));

            f.ui(() => click(f.get<Button>("button_EE_Read")));
            Assert.Equal("Status: EE has been read", f.ui(() => f.status()));
            Assert.Equal("AB", f.ui(() => l_grid[0, 0].Value));
            Assert.Equal("12", f.ui(() => l_grid[15, 15].Value));
            // The test expects the read cell at [0, 0] to be drawn in red.
            Assert.Equal(Color.Red, f.ui(() => l_grid[0, 0].Style.ForeColor));
        }

        [Fact]
        public void register_write_and_read_by_word_address()
        {
            f.ui(() =>
            {
                f.get<TextBox>("textBox_EE_Write_Word_Addr").Text = "10";
                f.get<TextBox>("textBox_EE_Reg_Value").Text = "5A";
                click(f.get<Button>("button_EE_Write_Reg"));
            });
            Assert.Equal("Status: EE Updated", f.ui(() => f.status()));
            Assert.Equal(0x5A, read(0xA0, 0x10, 1)[0]);

            f.ui(() =>
            {
                // The value box is emptied first, so a "5A" afterwards can only come from the
                // read.
                f.get<TextBox>("textBox_EE_Reg_Value").Text = "";
                // The read takes its address from its own box, textBox_EE_Word_Addr, separate from
                // the write address box.
                f.get<TextBox>("textBox_EE_Word_Addr").Text = "10";
                click(f.get<Button>("button_EE_Read_Reg"));
            });
            Assert.Equal("Status: EE Read", f.ui(() => f.status()));
            Assert.Equal("5A", f.ui(() => f.get<TextBox>("textBox_EE_Reg_Value").Text));
            Assert.Equal("0101 1010", f.ui(() => f.get<Label>("label_EE_Reg_Value").Text));
        }
    }
}
