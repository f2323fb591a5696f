/*
 * Edits the minor-body list kept in data\Minor.txt, one comma-separated line per object holding
 * name, N, q, w, e, i, perihelion time and a type number. FormLoad parses the file into the comet
 * list and fills ComBox with the names plus one blank entry at the end. Picking an entry fills the
 * text boxes through CometChange. Saving either appends a line or rewrites the matching one and
 * then reloads everything, while deleting drops the line and the list entry. File line order, the
 * comet list and ComBox items must stay index-aligned for these to reach the right object.
 */
using System;
using System.IO;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace Aciqra
{
    public partial class AF_EditCom : Form
    {
        /// <summary>
        /// Parsed objects in file order; index n matches ComBox item n and line n of the file.
        /// </summary>
        public ArrayList comet = new ArrayList();

        public AF_EditCom()
        {
            InitializeComponent();
        }

        void close_Click(object sender, EventArgs e)
        {
            this.Close();
            this.DialogResult = DialogResult.OK;
        }

        void CometChange(object sender, EventArgs e)
        {
            // The trailing blank item sits at index comet.Count, so it fails this test and clears
            // the boxes for entering a new object.
            if (ComBox.SelectedIndex != -1 && ComBox.SelectedIndex < comet.Count)
            {
                Comet body = (Comet)comet[ComBox.SelectedIndex];
                if (body == null)
                    return;
                namebox.Text = body.name;
                Nbox.Text = body.N.ToString(CultureInfo.InvariantCulture);
                // The box shows perihelion distance derived from the stored a and e, e.g. a = 2
                // and e = 0.5 give q = 1.
                qbox.Text = Convert.ToString(body.a * (1 - body.e), CultureInfo.InvariantCulture);
                wbox.Text = body.w.ToString(CultureInfo.InvariantCulture);
                ebox.Text = body.e.ToString(CultureInfo.InvariantCulture);
                ibox.Text = body.i.ToString(CultureInfo.InvariantCulture);
                double hour = body.T.Hour;
                double min = body.T.Minute;
                double sec = body.T.Second;
                // Time of day becomes a day fraction, e.g. day 5 at 18:00:00 gives 5.75, the form
                // ToTime reads back.
                double fracDay = Math.Round(body.T.Day + (hour / 24) + (min / (60 * 24)) + (sec / (60 * 60 * 24)), 8);
                Tbox.Text = body.T.Year + "-" + body.T.Month + "-" + fracDay.ToString(CultureInfo.InvariantCulture);
                // Type numbers start at 1, and the sorted list holds Asteroid, Comet, Other, so
                // type 1 selects Asteroid.
                typebox.SelectedIndex = body.t - 1;
            }
            else
            {
                namebox.Text = "";
                Nbox.Text = "";
                qbox.Text = "";
                wbox.Text = "";
                ebox.Text = "";
                ibox.Text = "";
                Tbox.Text = "";
                // Index 2 is Other in the sorted list.
                typebox.SelectedIndex = 2;
            }
        }

        DateTime ToTime(String time)
        {
            // Expects "year-month-day", where day may carry a fraction of a day. Seconds are rounded
            // and added last, so 59.99998 carries into the next minute.
            String[] sTime = time.Split("-".ToCharArray(), 20);
            // Keeps only the fractional part of the day, e.g. 5.75 gives 0.75, which becomes 18
            // hours, 0 minutes and 0 seconds.
            double Hour = Convert.ToDouble(sTime[2], CultureInfo.InvariantCulture) % 1;
            Hour *= 24;
            int hour = Convert.ToInt32(Math.Truncate(Hour));
            Hour %= 1;
            Hour *= 60;
            int min = Convert.ToInt32(Math.Truncate(Hour));
            Hour %= 1;
            Hour *= 60;
            int sec = Convert.ToInt32(Math.Round(Hour));
            DateTime date = new DateTime(Convert.ToInt32(sTime[0]), Convert.ToInt32(sTime[1]), Convert.ToInt32(Math.Truncate(Convert.ToDouble(sTime[2], CultureInfo.InvariantCulture))), hour, min, 0).AddSeconds(sec);
            return date;
        }

        void FormLoad(object sender, EventArgs e)
        {
            comet.Clear();
            StreamReader r = new StreamReader(Application.StartupPath + "\\data\\Minor.txt");
            char[] sep = ",".ToCharArray();
            NumberFormatInfo format = new NumberFormatInfo();
            // Numbers are read with a dot decimal separator; each line needs at least eight comma
            // fields, or indexing or parsing throws.
            format.NumberDecimalSeparator = ".";
            // Disposing closes the file even when a line fails to parse.
            using (r)
            {
                while (r.Peek() >= 0)
                {
                    String[] line = r.ReadLine().Split(sep, 20);
                    DateTime date = ToTime(line[6]);
                    comet.Add(new Comet(line[0], Convert.ToDouble(line[1], format), Convert.ToDouble(line[2], format), Convert.ToDouble(line[3], format), Convert.ToDouble(line[4], format), Convert.ToDouble(line[5], format), date, Convert.ToInt32(line[7], format)));
                }
            }
            foreach (Comet body in comet)
            {
                if (body == null)
                    break;
                ComBox.Items.Add(body.name);
            }
            // The trailing blank entry is the slot for a new object; selecting index 0 fires
            // CometChange to fill the boxes.
            ComBox.Items.Add("");
            ComBox.SelectedIndex = 0;
        }

        void DelComet(object sender, EventArgs e)
        {
            // Skips the blank new-object slot.
            if (ComBox.SelectedIndex < comet.Count)
            {
                String path = Application.StartupPath + "\\data\\Minor.txt";
                // This must run before the removals below, because the filter reads SelectedIndex
                // while the lines are written.
                File.WriteAllLines(path, File.ReadAllLines(path).Where((line, n) => n != ComBox.SelectedIndex));
                comet.RemoveAt(ComBox.SelectedIndex);
                ComBox.Items.RemoveAt(ComBox.SelectedIndex);
                ComBox.SelectedIndex = 0;
            }
        }

        void SaveCom(object sender, EventArgs e)
        {
            String[] items = new String[ComBox.Items.Count];
            ComBox.Items.CopyTo(items, 0);
            items[ComBox.SelectedIndex] = namebox.Text;
            // The blank slot is selected, so the object is new and is appended as a line.
            if (ComBox.SelectedIndex == comet.Count)
            {
                StreamWriter w = new StreamWriter(Application.StartupPath + "\\data\\Minor.txt", true);
                w.WriteLine(namebox.Text + "," + Nbox.Text + "," + qbox.Text + "," + wbox.Text + "," + ebox.Text + "," + ibox.Text + "," + Tbox.Text + "," + (typebox.SelectedIndex + 1));
                w.Close();
                comet.Add(new Comet(namebox.Text, Convert.ToDouble(Nbox.Text), Convert.ToDouble(qbox.Text), Convert.ToDouble(wbox.Text), Convert.ToDouble(ebox.Text), Convert.ToDouble(ibox.Text), ToTime(Tbox.Text), (typebox.SelectedIndex + 1)));
                ComBox.Items.Add("");
            }
            else
            {
                StreamReader r = new StreamReader(Application.StartupPath + "\\data\\Minor.txt");
                string text = r.ReadToEnd().Replace("\r", "");
                String[] itemArr = text.Split('\n');
                r.Close();
                itemArr[ComBox.SelectedIndex] = namebox.Text + "," + Nbox.Text + "," + qbox.Text + "," + wbox.Text + "," + ebox.Text + "," + ibox.Text + "," + Tbox.Text + "," + (typebox.SelectedIndex + 1);
                String newText = "";
                foreach (string s in itemArr)
                {
                    // Splitting leaves an empty piece after the last newline; copying stops at the
                    // first empty piece.
                    if (s == "")
                        break;
                    newText += s;
                    newText += "\r\n";
                }
                StreamWriter w = new StreamWriter(Application.StartupPath + "\\data\\Minor.txt");
                w.Write(newText);
                w.Close();
            }
            int index = ComBox.SelectedIndex;
            // FormLoad only adds items, so the list is emptied first; FormLoad then rebuilds comet
            // from the file and the old selection is restored.
            ComBox.Items.Clear();
            FormLoad(null, null);
            ComBox.SelectedIndex = index;
        }
    }
}
