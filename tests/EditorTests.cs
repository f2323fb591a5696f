/*
 * Exercises the editor form the way a user would, through its named child controls and the data
 * file it loads. The constructor keeps any existing file text, and Dispose restores that text or
 * deletes the file. Each test therefore starts from the lines that Open writes and leaves the
 * folder as it found it. Small helpers look up controls by name, select list rows, click buttons
 * and read back the list. Tests then check the boxes, the list, the form's comet collection or the
 * file's lines.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Aciqra.Tests
{
    // Drives the editor as a user does. Under the test host, Application.StartupPath is the test
    // host's folder, so the editor's data\Minor.txt is written there and put back afterwards.
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Fields follow the order that namebox, Nbox, qbox, wbox, ebox, ibox, Tbox and typebox
        /// show them, with T written as year-month-fractional day and a trailing type digit.
        /// </summary>
        const string Halley = "1P/Halley,58.42,0.5871,111.33,0.9671,162.26,1986-2-9.45891,2";
        const string Ceres = "Ceres,80.3,2.557,73.6,0.076,10.59,2022-12-5.25,1";

        static readonly string file = Path.Combine(Application.StartupPath, "data", "Minor.txt");
        readonly string saved;
        AF_EditCom editor;

        public EditorTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Null records that no file existed, which makes Dispose delete the file instead of
            // rewriting it.
            saved = File.Exists(file) ? File.ReadAllText(file) : null;
        }

        public void Dispose()
        {
            if (editor != null)
                editor.Dispose();
            if (saved == null)
                File.Delete(file);
            else
                File.WriteAllText(file, saved);
        }

        /// <summary>
        /// The file is written before the form is constructed, because the form reads it on load.
        /// Each call replaces the editor field, so an earlier editor must be disposed first, as the
        /// delete test does.
        /// </summary>
        void Open(params string[] lines)
        {
            File.WriteAllLines(file, lines);
            editor = new AF_EditCom();
            editor.Show();
        }

        T Get<T>(string name) where T : Control
        {
            // Only the form's direct children are searched by Name, and a name not found there
            // gives null.
            return (T)editor.Controls[name];
        }

        string Box(string name)
        {
            return Get<Control>(name).Text;
        }

        void Pick(int index)
        {
            Get<ListBox>("ComBox").SelectedIndex = index;
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        string[] Listed()
        {
            ListBox list = Get<ListBox>("ComBox");
            string[] items = new string[list.Items.Count];
            list.Items.CopyTo(items, 0);
            return items;
        }

        [Fact]
        public void PickingABodyShowsItsElements()
        {
            Open(Halley, Ceres);
            // The list always ends with one empty row after the bodies, which stands for a new
            // entry.
            Assert.Equal(new[] { "1P/Halley", "Ceres", "" }, Listed());
            Pick(1);
            Assert.Equal("Ceres", Box("namebox"));
            Assert.Equal("80.3", Box("Nbox"));
            // q is compared as a number to 9 places rather than as text, so the box need not
            // repeat the file's digits.
            Assert.Equal(2.557, double.Parse(Box("qbox")), 9);
            Assert.Equal("73.6", Box("wbox"));
            Assert.Equal("0.076", Box("ebox"));
            Assert.Equal("10.59", Box("ibox"));
            Assert.Equal("2022-12-5.25", Box("Tbox"));
            Assert.Equal("Asteroid", Box("typebox"));
            // The fractional day .25 becomes six hours, so 2022-12-5.25 is 06:00 on 5 December.
            Assert.Equal(new DateTime(2022, 12, 5, 6, 0, 0), ((Comet)editor.comet[1]).T);
        }

        [Fact]
        public void UnderACommaLocaleSavingKeepsTheFileFormat()
        {
            // e = 0.5 lets q come back exactly from a * (1 - e).
            const string Vesta = "Vesta,103.8,2.15,151.2,0.5,7.14,2021-12-26.5,1";
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German formatting uses a comma as the decimal separator, which would clash with the
            // file's comma field separator if numbers were written by the current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Open(Vesta);
                Assert.Equal("2021-12-26.5", Box("Tbox"));
                Click("savebtn");
                // The saved line must match the input exactly, so every field, q included,
                // survives the load-and-save round trip.
                Assert.Equal(new[] { Vesta }, File.ReadAllLines(file));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SavingTheBlankRowAddsABody()
        {
            Open(Ceres);
            Pick(1);
            foreach (string box in new[] { "namebox", "Nbox", "qbox", "wbox", "ebox", "ibox", "Tbox" })
                Assert.Equal("", Box(box));
            Assert.Equal("Other", Box("typebox"));

            Get<TextBox>("namebox").Text = "Vesta";
            Get<TextBox>("Nbox").Text = "103.8";
            Get<TextBox>("qbox").Text = "2.15";
            Get<TextBox>("wbox").Text = "151.2";
            Get<TextBox>("ebox").Text = "0.089";
            Get<TextBox>("ibox").Text = "7.14";
            Get<TextBox>("Tbox").Text = "2021-12-26.5";
            // Index 0 is saved as type digit 1, the same digit Ceres carries and shows as
            // Asteroid.
            Get<ComboBox>("typebox").SelectedIndex = 0;
            Click("savebtn");

            // Saving from the blank row appends a new line and puts the body in the list ahead of
            // the blank row.
            Assert.Equal(new[] { Ceres, "Vesta,103.8,2.15,151.2,0.089,7.14,2021-12-26.5,1" }, File.ReadAllLines(file));
            Assert.Equal(new[] { "Ceres", "Vesta", "" }, Listed());
            Assert.Equal("Vesta", ((Comet)editor.comet[1]).name);
        }

        [Fact]
        public void SavingAPickedBodyRewritesItsLine()
        {
            Open(Halley, Ceres);
            Pick(1);
            Get<TextBox>("namebox").Text = "1 Ceres";
            Get<TextBox>("ebox").Text = "0.08";
            Click("savebtn");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.Equal(Halley, lines[0]);
            Assert.StartsWith("1 Ceres,80.3,", lines[1]);
            // The q field between these checks is left unmatched, since with e changed its digits
            // may differ.
            Assert.EndsWith(",73.6,0.08,10.59,2022-12-5.25,1", lines[1]);
            Assert.Equal(new[] { "1P/Halley", "1 Ceres", "" }, Listed());
        }

        [Fact]
        public void DeletingABodyTakesItOutOfTheFile()
        {
            Open(Halley, Ceres);
            Pick(0);
            Click("delbtn");
            Assert.Equal(new[] { "Ceres", "" }, Listed());
            // Delete updates the list and the collection at once, but the file only on the next
            // save.
            Assert.Single(editor.comet);

            Click("savebtn");
            string[] lines = File.ReadAllLines(file);
            Assert.Single(lines);
            Assert.StartsWith("Ceres,", lines[0]);

            // Reopening from the saved lines shows the deletion holds after a fresh load.
            editor.Dispose();
            Open(lines);
            Assert.Equal(new[] { "Ceres", "" }, Listed());
        }

        [Fact]
        public void DeleteWithTheBlankRowPickedDoesNothing()
        {
            Open(Ceres);
            Pick(1);
            Click("delbtn");
            Assert.Equal(new[] { "Ceres", "" }, Listed());
            Assert.Single(editor.comet);
            // The file is compared too, showing that the click wrote nothing.
            Assert.Equal(new[] { Ceres }, File.ReadAllLines(file));
        }

        [Fact]
        public void TheXLabelClosesWithOK()
        {
            Open(Ceres);
            // Label has no PerformClick, so its protected OnClick is invoked by reflection to
            // raise Click as a user would.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Get<Label>("close"), new object[] { EventArgs.Empty });
            Assert.False(editor.Visible);
            Assert.Equal(DialogResult.OK, editor.DialogResult);
        }
    }
}
