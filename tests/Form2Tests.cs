using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelbeNia;
using Xunit;

// Mono's Windows Forms hangs when forms are made on several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapPack.Tests
{
    // Each test runs Form2 in a working folder of its own, where the program reads and writes mappack.txt.
    public class Form2Tests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "mappack-test-" + Guid.NewGuid().ToString("N"));
        private readonly string _previousFolder = Environment.CurrentDirectory;
        private readonly List<Form2> _forms = new List<Form2>();

        public Form2Tests()
        {
            Directory.CreateDirectory(_folder);
            Environment.CurrentDirectory = _folder;
        }

        public void Dispose()
        {
            _forms.ForEach(form => form.Dispose());
            Environment.CurrentDirectory = _previousFolder;
            Directory.Delete(_folder, true);
        }

        private Form2 Open()
        {
            var form = new Form2();
            _forms.Add(form);
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        // Clicks the button and returns the text of each message box the click shows, closing each from a timer.
        private static List<string> Click(Form form, string button)
        {
            var shown = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is Form2));
                    if (box != null && box.Visible)
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                Find<Button>(form, button).PerformClick();
            }
            return shown;
        }

        [Fact]
        public void StartOpensTheWindowWithItsControlsAndArt()
        {
            Form2 seen = null;
            var missing = new List<string>();
            string[] names = { "TextBox1", "MaskedTextBox1", "packCreator", "TextBox2", "order", "compile", "name", "DAT", "HDR", "Creator", "Button1", "Button2", "Button3", "Button4" };
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    seen = Application.OpenForms.OfType<Form2>().Single();
                    missing.AddRange(names.Where(name => seen.Controls.Find(name, true).Length != 1));
                    seen.Close();
                };
                timer.Start();
                typeof(Form2).Assembly.EntryPoint.Invoke(null, null);
            }
            Assert.Empty(missing);
            Assert.Equal("an", seen.Text);
            Assert.NotNull(seen.BackgroundImage);
            Assert.NotNull(seen.Icon);
        }

        [Fact]
        public void LoadKeepsAnOldPackUnderANumberedName()
        {
            Open();
            Assert.Empty(Directory.GetFiles(_folder));

            File.WriteAllText("mappack.txt", "old pack");
            Open();
            var backup = Path.GetFileName(Directory.GetFiles(_folder).Single());
            Assert.Matches("^mappack_[0-9]{1,4}\\.txt$", backup);
            Assert.Equal("old pack", File.ReadAllText(backup));
        }

        [Fact]
        public void PlusAddsTheNextIdUpToF()
        {
            var form = Open();
            var list = Find<TextBox>(form, "TextBox2");
            Click(form, "Button1");
            Click(form, "Button1");
            Click(form, "Button1");
            Assert.Equal(new[] { "", "0", "1", "2" }, list.Lines);

            for (int i = 0; i < 13; i++)
            {
                Click(form, "Button1");
            }
            Assert.Equal("F", list.Lines.Last());
            var full = list.Text;
            Click(form, "Button1");
            Assert.Equal(full, list.Text);
        }

        [Fact]
        public void MinusEmptiesTheList()
        {
            var form = Open();
            Click(form, "Button1");
            Click(form, "Button1");
            Click(form, "Button2");
            Assert.Equal("", Find<TextBox>(form, "TextBox2").Text);

            // The maps compiled before "-" go with the list: Next starts again at the new list's first map.
            Click(form, "Button1");
            Click(form, "Button1");
            Click(form, "Button4");
            Click(form, "Button4");
            Click(form, "Button2");
            Click(form, "Button1");
            Find<TextBox>(form, "name").Text = "new";
            Click(form, "Button4");
            Assert.Equal("PACKNAME: \r\nPACKVERSION: \r\nPACKCREATOR: \r\n\r\nLEVEL: -1\r\nNAME: new\r\nDAT: \r\nHDR: \r\nCREATOR: ", Find<TextBox>(form, "compile").Text);
        }

        [Fact]
        public void HelpShowsTwoMessages()
        {
            var form = Open();
            Assert.Equal(new[] { "+ = add one more map\r\n- deletes everything\r\n", " Programmed By: Sam Sample" }, Click(form, "Button3"));
        }

        [Fact]
        public void HdrFollowsDat()
        {
            var form = Open();
            Find<TextBox>(form, "DAT").Text = "level.dat";
            Assert.Equal("level.dat", Find<TextBox>(form, "HDR").Text);
        }

        [Fact]
        public void NextWithNoMapAsksForOneAndChangesNothing()
        {
            var form = Open();
            Assert.Equal(new[] { "You must add a map!" }, Click(form, "Button4"));
            Assert.Equal("", Find<TextBox>(form, "compile").Text);
            Assert.Equal("Next (0)", Find<Button>(form, "Button4").Text);
            Assert.True(Find<TextBox>(form, "TextBox1").Enabled);
        }

        [Fact]
        public void NextCompilesTheHeaderAndOneBlockPerMap()
        {
            var form = Open();
            Find<TextBox>(form, "TextBox1").Text = "Pack";
            Find<MaskedTextBox>(form, "MaskedTextBox1").Text = "1.2";
            Find<TextBox>(form, "packCreator").Text = "Sam";
            string[] levels = { "-1", "0", "1", "2", "3", "4", "5", "6", "7", "8", "A" };
            foreach (var level in levels)
            {
                Click(form, "Button1");
            }

            var expected = "PACKNAME: Pack\r\nPACKVERSION: 1.2\r\nPACKCREATOR: Sam";
            for (int i = 0; i < levels.Length; i++)
            {
                Find<TextBox>(form, "name").Text = "map" + i;
                Find<TextBox>(form, "DAT").Text = "d" + i;
                Find<TextBox>(form, "Creator").Text = "c" + i;
                Assert.Empty(Click(form, "Button4"));
                expected += "\r\n\r\nLEVEL: " + levels[i] + "\r\nNAME: map" + i + "\r\nDAT: d" + i + "\r\nHDR: d" + i + "\r\nCREATOR: c" + i;
                Assert.Equal(expected, Find<TextBox>(form, "compile").Text);
                Assert.Equal("Next (" + (i + 1) + ")", Find<Button>(form, "Button4").Text);
                Assert.Equal("", Find<TextBox>(form, "name").Text + Find<TextBox>(form, "DAT").Text + Find<TextBox>(form, "HDR").Text);
            }
            Assert.False(Find<TextBox>(form, "TextBox1").Enabled || Find<MaskedTextBox>(form, "MaskedTextBox1").Enabled || Find<TextBox>(form, "packCreator").Enabled);
        }
    }
}
