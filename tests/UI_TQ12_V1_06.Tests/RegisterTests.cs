/*
 * Works the main window's register grid, single register box, chip ID box, chip reset, register
 * files and sensitivity controls, mostly against the jig line after PowerOn. Values are typed
 * through EditCell so the grid's own end-edit handling runs. Results are read back both from the
 * grid and from Define.RegControl, the static register store the window shows. Reads and writes
 * are judged by the status bar text. Failures are produced by switching the jig's I2C off with a
 * raw HwSetRelayStatus packet and are caught by ExpectFail.
 */
using LandeNix;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace UI_TQ12_V1_06.Tests
{
    /// <summary>
    /// Jobs 7 to 14: registers, chip ID, chip reset, register file, sensitivity
    /// </summary>
    public class RegisterTests : JigTestBase
    {
        /// <summary>
        /// 사용자처럼 셀에 글자를 입력하고 Enter처럼 편집을 끝낸다.
        /// </summary>
        private static void EditCell(DataGridViewCell cell, string value)
        {
            DataGridView dgv = cell.DataGridView;
            dgv.CurrentCell = cell;
            // Typing into the editing control, rather than setting Value, makes the grid run the
            // same checks it runs on typed input.
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = value;
            dgv.EndEdit();
        }

        private static void ReadAll(FormMain f)
        {
            Menu(f, "tsmiReadReg").PerformClick();
            // A failed read leaves other status text, so WaitFor times out.
            WaitFor(() => Status(f) == "I2C Read Success.");
        }

        [Fact]
        public void ReadRegister_FillsGridWithIcValues()
        {
            FormMain f = PowerOn(Define.LoginIds.Engineer);
            ReadAll(f);

            Assert.Equal("I2C Read", Get<FormProgress>(f, "m_FormProgress").Text);
            // "21" at 0E and "8A" at 29 are the values held by the jig line's IC.
            Assert.Equal("21", RegCell(f, "0E").Value);
            Assert.Equal("8A", RegCell(f, "29").Value);
        }

        [Fact]
        public void ReadRegister_NoAnswerBeforeTimeout_Fails()
        {
            FormMain f = PowerOn(Define.LoginIds.Engineer);
            f.SendData(Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStatus, "02"));   // the IC loses I2C

            // The handler is invoked by reflection because PerformClick does nothing on a disabled
            // menu item, and the menu item may be disabled once the relays are off.
            ExpectFail(f, () => Call(f, "GM_RegRead_Click", null, EventArgs.Empty), "I2C Read Fail !!");
        }

        [Fact]
        public void WriteRegister_IcHoldsGridValues_ErrorAnswerFails()
        {
            FormMain f = PowerOn(Define.LoginIds.Engineer);
            ReadAll(f);
            EditCell(RegCell(f, "0E"), "55");
            Assert.Equal("55", RegCell(f, "0E").Value);

            Menu(f, "tsmiWriteReg").PerformClick();
            WaitFor(() => Status(f) == "I2C Write Success.");
            // The store is set to 00 first, so the 55 read back must come from the IC rather than
            // from memory.
            Define.RegControl.SetVal("0E", "00");
            ReadAll(f);
            Assert.Equal("55", RegCell(f, "0E").Value);

            f.SendData(Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStatus, "02"));
            ExpectFail(f, () => Call(f, "GM_RegWrite_Click", null, EventArgs.Empty), "I2C Write Fail !!");
        }

        [Fact]
        public void EditRegister_AdminSeesBitNames_HexAndBitsChangeValue()
        {
            FormMain f = Login(Define.LoginIds.Admin);
            // No connection is needed: the register map and bit names exist from login on.
            DataGridViewCell cell = RegCell(f, "0E");
            cell.DataGridView.CurrentCell = cell;

            Assert.Equal("CTRL1", Get<Label>(f, "lblRegName").Text);
            Assert.Equal("BFMode", Get<CheckBox>(f, "chkBit7").Text);
            Assert.Equal("RTC[0]", Get<CheckBox>(f, "chkBit0").Text);
            Assert.True(Get<CheckBox>(f, "chkBit3").Enabled);

            // Non-hex text and text longer than two characters both fall back to 00.
            EditCell(cell, "ZZ");
            Assert.Equal("00", cell.Value);
            EditCell(cell, "FFFFF");    // Mono lets more than the column's two characters be typed
            Assert.Equal("00", cell.Value);
            EditCell(cell, "81");
            // Moving the current cell away and back refreshes the bit boxes: 0x81 has bit 7 set
            // and bit 6 clear.
            cell.DataGridView.CurrentCell = RegCell(f, "0F");
            cell.DataGridView.CurrentCell = cell;
            Assert.True(Get<CheckBox>(f, "chkBit7").Checked);
            Assert.False(Get<CheckBox>(f, "chkBit6").Checked);

            // Setting bit 4 on 0x81 gives 0x91, which goes to both the store and the grid.
            Get<CheckBox>(f, "chkBit4").Checked = true;
            Assert.Equal("91", Define.RegControl.GetRegisterValue("0E"));
            Assert.Equal("91", cell.Value);
        }

        [Fact]
        public void EditRegister_OtherIdsSeeBitNumbers_DisabledBitsKeepValue()
        {
            FormMain f = Login(Define.LoginIds.Test);
            DataGridViewCell cell = RegCell(f, "02");
            cell.DataGridView.CurrentCell = cell;

            Assert.Equal("Bit 0", Get<CheckBox>(f, "chkBit0").Text);
            // Bits this ID may not use have empty text and are disabled.
            Assert.Equal("", Get<CheckBox>(f, "chkBit7").Text);
            Assert.False(Get<CheckBox>(f, "chkBit7").Enabled);

            EditCell(cell, "FF");
            // Only the usable bits take the typed value, so FF becomes 1F and bits 5 to 7 stay at
            // 0.
            Assert.Equal("1F", cell.Value);
            Assert.Equal(39, Define.RegControl.GetRegCntForCustomer());    // the registers that are not Admin only
        }

        [Fact]
        public void SingleRegister_ReadsAndWritesOneAddress()
        {
            FormMain f = PowerOn(Define.LoginIds.Admin);
            DataGridView one = Get<DataGridView>(f, "dgvOneRegister");
            // Column 0 holds the address and column 1 the value.
            EditCell(one[0, 0], "0E");
            Get<Button>(f, "btnReadOneReg").PerformClick();
            WaitFor(() => Status(f) == "I2C Read Success.");
            Assert.Equal("21", one[1, 0].Value);

            EditCell(one[0, 0], "14");
            EditCell(one[1, 0], "77");
            Assert.Equal("14", one[0, 0].Value);
            Assert.Equal("77", one[1, 0].Value);
            Get<Button>(f, "btnWriteOneReg").PerformClick();
            WaitFor(() => Status(f) == "I2C Write Success.");
            EditCell(one[1, 0], "00");
            // An edit is opened on the value cell so the read must also update the open editor,
            // checked at the end.
            one.BeginEdit(true);
            Get<Button>(f, "btnReadOneReg").PerformClick();
            WaitFor(() => "77".Equals(one[1, 0].Value));
            Assert.Equal("77", one.EditingControl.Text);
        }

        [Fact]
        public void ChipId_ChangeWritesNewId_EmptySendsNothing_NotHexReverts()
        {
            FormMain f = Login(Define.LoginIds.Engineer);
            Connect(f);
            DataGridView chip = Get<DataGridView>(f, "dgvChipID");
            WaitFor(() => "58".Equals(chip[0, 0].Value));

            // A lower case "3a" ends up stored as "3A".
            chip[0, 0].Value = "3a";
            Get<Button>(f, "btnChangChipID").PerformClick();
            // An empty ID sends nothing, so ChipId stays 3A.
            chip[0, 0].Value = "";
            Get<Button>(f, "btnChangChipID").PerformClick();
            Assert.Equal("3A", Define.ChipId);
            Get<Button>(f, "btnReadChipID").PerformClick();
            WaitFor(() => "3A".Equals(chip[0, 0].Value));
            Assert.Equal("3A", chip.EditingControl.Text);

            // Text that is not hex, and text longer than two characters, both revert the cell to
            // the current ID.
            chip[0, 0].Value = "ZZ";
            Get<Button>(f, "btnChangChipID").PerformClick();
            Assert.Equal("3A", chip[0, 0].Value);
            chip[0, 0].Value = "FFFFF";
            Get<Button>(f, "btnChangChipID").PerformClick();
            Assert.Equal("3A", chip[0, 0].Value);
        }

        [Fact]
        public void ChipReset_IcReturnsToResetValues()
        {
            FormMain f = PowerOn(Define.LoginIds.Engineer);
            ReadAll(f);
            EditCell(RegCell(f, "0E"), "55");
            Menu(f, "tsmiWriteReg").PerformClick();
            WaitFor(() => Status(f) == "I2C Write Success.");

            Menu(f, "tsmiChipReset").PerformClick();
            WaitFor(() => Status(f) == "Chip Reset Success.");
            ReadAll(f);
            // 21 is the same value that ReadRegister_FillsGridWithIcValues reads from the jig's
            // IC.
            Assert.Equal("21", RegCell(f, "0E").Value);
        }

        [Fact]
        public void RegisterFile_SavedAndOpenedAgain()
        {
            FormMain f = Login(Define.LoginIds.Admin);
            // GetTempFileName creates the file, empty, so the save handler writes into an existing
            // path.
            string file = Path.GetTempFileName();
            Define.RegControl.SetVal("0E", "5A");
            Get<SaveFileDialog>(f, "saveFileDialog").FileName = file;
            // The FileOk handler is invoked directly with the file name already set, so no dialog
            // opens.
            Call(f, "saveFileDialog_FileOk", null, new CancelEventArgs());
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("ADDR:VALUE", lines[0]);
            Assert.Contains("0E:5A", lines);

            Define.RegControl.SetVal("0E", "00");
            File.AppendAllText(file, "60:11\n");    // an address the map lacks (Admin adds it)
            Get<OpenFileDialog>(f, "openFileDialog").FileName = file;
            Call(f, "openFileDialog_FileOk", null, new CancelEventArgs());
            Assert.Equal("5A", Define.RegControl.GetRegisterValue("0E"));
            Assert.Equal("5A", RegCell(f, "0E").Value);
            string read = Define.RegControl.GetReadStr();
            // GetReadStr starts with a two hex digit count of the byte pairs after it; for
            // example, "03" followed by six hex digits gives (8 - 2) / 2 = 3.
            Assert.Equal((read.Length - 2) / 2, Convert.ToInt32(read.Substring(0, 2), 16));

            // An empty file leaves the register values unchanged.
            File.WriteAllText(file, "");
            Call(f, "openFileDialog_FileOk", null, new CancelEventArgs());
            Assert.Equal("5A", RegCell(f, "0E").Value);
            File.Delete(file);
        }

        [Fact]
        public void RegisterFile_OpenedOverCurrentRegister_SingleRegisterShowsFileValue()
        {
            FormMain f = Login(Define.LoginIds.Admin);
            DataGridViewCell cell = RegCell(f, "0E");
            cell.DataGridView.CurrentCell = cell;
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "ADDR:VALUE\n02:1E\n0E:D4\n");    // CH1 threshold 3.0; 0E changes many bits

            Get<OpenFileDialog>(f, "openFileDialog").FileName = file;
            Call(f, "openFileDialog_FileOk", null, new CancelEventArgs());
            Assert.Equal("D4", cell.Value);
            // The single register box follows the current cell, so it shows the file's value for
            // 0E as well.
            Assert.Equal("D4", Get<DataGridView>(f, "dgvOneRegister")[1, 0].Value);
            File.Delete(file);
        }

        [Fact]
        public void Sensitivity_SetsRegisters_FirstEntrySetsAll()
        {
            FormMain f = PowerOn(Define.LoginIds.Engineer);
            ReadAll(f);
            DataGridViewCell ctrl1 = RegCell(f, "0E");
            ctrl1.DataGridView.CurrentCell = ctrl1;
            ComboBox channel = Get<ComboBox>(f, "cbbSensitivity");
            NumericUpDown value = Get<NumericUpDown>(f, "nudSensitivity");

            // Entry 0 sets every channel. 2.5 is stored as 25, which is hex 19, in both 02 and 0D,
            // while CTRL1 at 0E keeps 21.
            channel.SelectedIndex = 0;
            value.Value = 2.5M;
            // Row 11 is the last channel, which shows that the first entry reached every row.
            Assert.Equal(2.5M, Convert.ToDecimal(Get<DataGridView>(f, "dgvSensitivity")[1, 11].Value));
            Assert.Equal("19", Define.RegControl.GetRegisterValue("02"));
            Assert.Equal("19", Define.RegControl.GetRegisterValue("0D"));
            Assert.Equal("21", Define.RegControl.GetRegisterValue("0E"));

            channel.SelectedIndex = 3;
            // Entry 3 sets only register 04, to 0.7 × 10 = 07, while 03 keeps 19 from the first
            // entry.
            value.Value = 0.7M;
            Assert.Equal("07", Define.RegControl.GetRegisterValue("04"));
            Assert.Equal("19", Define.RegControl.GetRegisterValue("03"));
        }
    }
}
