/*
 * Drives the Main form the way a user would, reaching its private controls by reflection, setting
 * text, choosing combo items and pressing buttons, then reading back what the reader reported.
 * Each test opens its own form through Open and disposes of it by leaving its using block.
 * Parallel runs are turned off because one test redirects the process-wide Console output and
 * every test opens a live form. Read and write tests must scan first, because the ID combo is
 * filled only by a scan.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace R_DT_EVO_UHF_USB_SDK.NET_DEMO.Tests
{
    /// <summary>
    /// One test a job, through the Main form on the reader stand-in (stubs/), whose ports are 3 and 5
    /// and whose field holds two tags. Port 5 keeps its factory settings for Get Info and is the one
    /// where a tag is killed; the other jobs use port 3, the one selected at start.
    /// </summary>
    public class MainTests
    {
        /// <summary>
        /// These are the two tag IDs in the dash-separated form the Read/Write combo lists; they
        /// differ only in their last byte.
        /// </summary>
        const string TagA = "E2-00-34-12-01-6F-00-01";
        const string TagB = "E2-00-34-12-01-6F-00-02";

        /// <summary>
        /// Without Show no control would be visible, so every Press would do nothing.
        /// </summary>
        static Main Open()
        {
            Main form = new Main();
            form.Show();
            return form;
        }

        static T Get<T>(Main form, string name)
        {
            // A misspelt field name makes GetField return null and the call throw
            // NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // A button clicks only while it can be seen, so its tab is brought to the front first.
        static void Press(Main form, string name)
        {
            Button button = Get<Button>(form, name);
            // The loop walks up the parent chain to the enclosing TabPage; a button that sits on
            // no tab would walk past the form to null and throw.
            Control page = button;
            while (!(page is TabPage))
                page = page.Parent;
            Get<TabControl>(form, "tabControlMain").SelectedTab = (TabPage)page;
            button.PerformClick();
        }

        static string Text(Main form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        static void Set(Main form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        static ComboBox Combo(Main form, string name)
        {
            return Get<ComboBox>(form, name);
        }

        static string[] Items(Main form, string name)
        {
            // Items are compared by their ToString text, so the combos may hold any objects whose
            // text matches.
            return Combo(form, name).Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        // Selects the tag on the Read/Write tab after a scan there.
        static void ScanAndSelect(Main form, string tag)
        {
            Press(form, "buttonRWScan");
            // The selection works only if the scan listed an item equal to this tag string.
            Combo(form, "comboRWCardID").SelectedItem = tag;
        }

        static void Write(Main form, string data)
        {
            Set(form, "textRWData", data);
            Press(form, "buttonRWWrite");
        }

        static string Read(Main form)
        {
            // The box is cleared first so that the returned text is only what Read put there.
            Set(form, "textRWData", "");
            Press(form, "buttonRWRead");
            return Text(form, "textRWData");
        }

        [Fact]
        public void StartFillsThePortsAndTheChoiceLists()
        {
            using (Main form = Open())
            {
                // Each of the three tabs has its own port combo; all of them list the same two
                // ports and start on the first one, port 3.
                foreach (string port in new[] { "comboInfoCom", "comboScanCom", "comboRWCom" })
                {
                    Assert.Equal(new[] { "Com 3", "Com 5" }, Items(form, port));
                    Assert.Equal(0, Combo(form, port).SelectedIndex);
                }
                Assert.Equal(new[] { "Reserved", "EPC", "TID", "USER" }, Items(form, "comboRWBank"));
                Assert.Equal(new[] { "Pass", "EPC", "TID", "USER" }, Items(form, "comboRWLockBank"));
                // Only the first and fifth lock choices are checked here.
                Assert.Equal("Writable", Items(form, "comboRWLock")[0]);
                Assert.Equal("No change", Items(form, "comboRWLock")[4]);
                Assert.Equal("0", Text(form, "textRWAddress"));
                Assert.Equal("00000000", Text(form, "textRWPass"));
                Assert.Equal("1", Text(form, "textRWNrBytes"));
            }
        }

        [Fact]
        public void GetInfoShowsTheReader()
        {
            using (Main form = Open())
            {
                Combo(form, "comboInfoCom").SelectedIndex = 1;
                Press(form, "buttonInfoGetInfo");

                Assert.Equal("20-26-00-05", Text(form, "textInfoSerial"));
                Assert.Equal("0E-01", Text(form, "textInfoReaderType"));
                Assert.Equal("01-00", Text(form, "textInfoHardwareRev"));
                Assert.Equal("02-05", Text(form, "textInfoSoftwareRev"));
                Assert.Equal("Idle", Text(form, "textInfoCurrentState"));
                NumericUpDown attenuation = Get<NumericUpDown>(form, "textInfoAttenuation");
                // The spinner's range comes from the reader: 0 up to the maximum 20, with the
                // current value 10.
                Assert.Equal(new decimal[] { 0, 20, 10 }, new[] { attenuation.Minimum, attenuation.Maximum, attenuation.Value });
                NumericUpDown sensitivity = Get<NumericUpDown>(form, "textInfoSensivity");
                // The spinner's Minimum is the smaller dBm number, -80, and its Maximum the
                // larger, -40, with the current value -60.
                Assert.Equal(new decimal[] { -80, -40, -60 }, new[] { sensitivity.Minimum, sensitivity.Maximum, sensitivity.Value });
                // Four frequencies come back in kHz, in the reader's order, and the first one is
                // selected.
                Assert.Equal(new[] { "865700", "866300", "866900", "867500" }, Items(form, "comboInfoFrequency"));
                Assert.Equal(0, Combo(form, "comboInfoFrequency").SelectedIndex);
            }
        }

        [Theory]
        [InlineData("textInfoAttenuation", "buttonInfoAttenuation", 17)]
        [InlineData("textInfoSensivity", "buttonInfoSensivity", -73)]
        public void SetValueIsWhatGetInfoThenShows(string spinnerName, string buttonName, int value)
        {
            using (Main form = Open())
            {
                NumericUpDown spinner = Get<NumericUpDown>(form, spinnerName);
                // Get Info runs first so the spinner has the reader's range; 17 and -73 lie inside
                // 0..20 and -80..-40.
                Press(form, "buttonInfoGetInfo");
                spinner.Value = value;
                Press(form, buttonName);
                // Moving the spinner to its minimum means the final check cannot pass just because
                // the value stayed where it was.
                spinner.Value = spinner.Minimum;
                Press(form, "buttonInfoGetInfo");
                Assert.Equal(value, spinner.Value);
            }
        }

        [Fact]
        public void SetFrequencySendsTheListThatGetInfoThenShows()
        {
            using (Main form = Open())
            {
                ComboBox frequency = Combo(form, "comboInfoFrequency");
                // The combo's items, not its selection, are what the frequency button sends.
                frequency.Items.Clear();
                frequency.Items.AddRange(new object[] { "902750", "915250" });
                // A press with no port selected must not throw; the list that reaches the reader
                // is the one sent on port 3.
                Combo(form, "comboInfoCom").SelectedIndex = -1;
                Press(form, "buttonInfoFrequency");
                Combo(form, "comboInfoCom").SelectedIndex = 0;
                Press(form, "buttonInfoFrequency");
                // Clearing the items first proves that the list shown afterwards came from Get
                // Info.
                frequency.Items.Clear();
                Press(form, "buttonInfoGetInfo");
                Assert.Equal(new[] { "902750", "915250" }, Items(form, "comboInfoFrequency"));
            }
        }

        [Fact]
        public void SavedSettingsSurviveARebootAndRestoreBringsBackTheFactoryOnes()
        {
            using (Main form = Open())
            {
                NumericUpDown attenuation = Get<NumericUpDown>(form, "textInfoAttenuation");
                Press(form, "buttonInfoGetInfo");
                attenuation.Value = 3;
                Press(form, "buttonInfoAttenuation");
                Press(form, "buttonInfoSaveSet");
                // 3 is saved to the reader, while 4 is only set, so after the reboot the saved 3
                // is back.
                attenuation.Value = 4;
                Press(form, "buttonInfoAttenuation");

                Press(form, "buttonInfoReboot");
                Press(form, "buttonInfoGetInfo");
                Assert.Equal(3, attenuation.Value);

                // Restore brings back 10, the same factory attenuation that Get Info shows on port
                // 5.
                Press(form, "buttonInfoRest");
                Press(form, "buttonInfoGetInfo");
                Assert.Equal(10, attenuation.Value);
            }
        }

        [Fact]
        public void ScanListsAUhfRowForEachTag()
        {
            using (Main form = Open())
            {
                Press(form, "buttonScan");
                ListView list = Get<ListView>(form, "listScanCards");
                // In each row the first column holds the tag type and the second the ID, in the
                // order the reader reports them.
                Assert.Equal(new[] { "UHF " + TagA, "UHF " + TagB },
                    list.Items.Cast<ListViewItem>().Select(item => item.SubItems[0].Text + " " + item.SubItems[1].Text));
            }
        }

        [Fact]
        public void ReadWriteScanListsTheTagIdsWithTheFirstSelected()
        {
            using (Main form = Open())
            {
                Press(form, "buttonRWScan");
                Assert.Equal(new[] { TagA, TagB }, Items(form, "comboRWCardID"));
                Assert.Equal(TagA, Text(form, "comboRWCardID"));
            }
        }

        [Fact]
        public void ReadShowsWhatWriteWroteAtThatBankAndAddress()
        {
            using (Main form = Open())
            {
                ScanAndSelect(form, TagA);
                // Index 3 is USER in the bank list checked at start.
                Combo(form, "comboRWBank").SelectedIndex = 3;
                Set(form, "textRWAddress", "6");
                Set(form, "textRWNrBytes", "3");
                // At address 6 with 3 bytes, C0, FF and EE go to addresses 6, 7 and 8.
                Write(form, "C0-FF-EE");
                Assert.Equal("C0-FF-EE", Read(form));

                Set(form, "textRWNrBytes", "4");
                // With a count of 4, one byte of data changes only address 6, while 7 and 8 keep
                // FF and EE, so the length written follows the data and not the count.
                Write(form, "AB");
                Set(form, "textRWNrBytes", "3");
                Assert.Equal("AB-FF-EE", Read(form));

                Set(form, "textRWAddress", "5");
                Set(form, "textRWNrBytes", "5");
                // Reading 5 bytes from address 5 covers addresses 5 to 9; 5 and 9 were never
                // written and read as 00.
                Assert.Equal("00-AB-FF-EE-00", Read(form));
            }
        }

        [Fact]
        public void KilledTagIsMissingFromTheNextScan()
        {
            using (Main form = Open())
            {
                // The Read/Write tab's own port combo picks the reader used for the scan, the kill
                // and the rescan.
                Combo(form, "comboRWCom").SelectedIndex = 1;
                ScanAndSelect(form, TagB);
                Press(form, "buttonRWKillTag");
                Press(form, "buttonRWScan");
                Assert.Equal(new[] { TagA }, Items(form, "comboRWCardID"));
            }
        }

        [Fact]
        public void BankLockedNotWritableRefusesWrites()
        {
            using (Main form = Open())
            {
                ScanAndSelect(form, TagB);
                Combo(form, "comboRWBank").SelectedIndex = 3;
                Combo(form, "comboRWLockBank").SelectedIndex = 3;
                // The lock choice is selected by its display text.
                Combo(form, "comboRWLock").SelectedItem = "Always not writable";
                StringWriter console = new StringWriter();
                // The lock result can only be checked through the line it writes to the console,
                // so the console is captured first.
                Console.SetOut(console);
                Press(form, "buttonRWLock");
                Assert.Equal("Lock tag finish with no error !!!", console.ToString().Trim());

                Write(form, "22");
                // With the address still at its start value 0 and the count at 1, the USER byte of
                // tag B reads 00 even after the refused write of 22.
                Assert.Equal("00", Read(form));
            }
        }

        [Fact]
        public void ReadWithNoCardIdLeavesTheData()
        {
            using (Main form = Open())
            {
                // No scan has run, so no card ID is selected; Read must then leave the box as it
                // is instead of clearing or overwriting it.
                Set(form, "textRWData", "AB");
                Press(form, "buttonRWRead");
                Assert.Equal("AB", Text(form, "textRWData"));
            }
        }
    }
}
