/*
 * NUnit tests that drive the MPIGClust form through its named controls, as a user would. Each test
 * gets a freshly shown form and its own temporary directory, and both are discarded afterwards. A
 * file dialog or message box blocks the click that opens it. So a test first arms a timer through
 * OnNextWindow, which answers the first open form other than MPIGClust, and only then presses the
 * button. Clustering keeps running after the click returns. ClusterAndAnswer therefore pumps
 * messages until the closing message box is answered, and the tests check that box's text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Timer = System.Windows.Forms.Timer;

namespace guigclust.Tests
{
    public class MPIGClustTests
    {
        private MPIGClust form;
        private string dir;
        /// <summary>
        /// The timer armed last by OnNextWindow, kept so TearDown can dispose it if no window ever
        /// opened; only the latest one is tracked.
        /// </summary>
        private Timer answering;

        [SetUp]
        public void ShowForm()
        {
            // A random directory name keeps each test's files apart; TearDown deletes it
            // recursively.
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            form = new MPIGClust();
            form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            answering?.Dispose();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Searches nested controls by Name and takes the first match; an unknown name makes the
        /// empty array's index throw.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Mono's file dialogs and message boxes are forms of their own; a Timer answers the next
        // one that opens while the form waits on it.
        private void OnNextWindow(Action<Form> answer)
        {
            // Also stored in the field so TearDown disposes it even when no other window appears.
            Timer timer = answering = new Timer();
            timer.Interval = 100;
            // Ticks every 100 ms on the UI thread, which keeps pumping messages while a dialog's
            // modal loop runs.
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!(open is MPIGClust))
                    {
                        // Disposing first stops the timer, so a window still open while being
                        // answered is not answered again on the next tick.
                        timer.Dispose();
                        answer(open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Looks only at direct children, not nested ones, and returns the first match.
        /// </summary>
        private static Control Child(Control parent, Predicate<Control> match)
        {
            foreach (Control c in parent.Controls)
            {
                if (match(c))
                {
                    return c;
                }
            }
            throw new InvalidOperationException("no such control in " + parent.Text);
        }

        private static void ChooseFile(Form dialog, string path)
        {
            // The editable combo box is the dialog's file-name field; a path typed there is
            // accepted when Open is pressed.
            Child(dialog, c => c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)Child(dialog, c => c is Button && c.Text == "Open")).PerformClick();
        }

        // Mono's message box draws its text itself and keeps it only in this field.
        private static string PressOk(Form box)
        {
            // The text is read before OK closes the box.
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            ((Button)Child(box, c => c.Text == "OK")).PerformClick();
            return text;
        }

        [Test]
        public void StartShowsTheDefaults()
        {
            Assert.AreEqual("MPI GClust", form.Text);
            Assert.AreEqual("EDNAFULL", Find<ComboBox>("cb_sMatrix").SelectedItem);
            Assert.IsTrue(Find<RadioButton>("rb_maxPrecision").Checked);
            // Focus starts on the source Browse button.
            Assert.AreSame(Find<Button>("btn_Browse_In"), form.ActiveControl);
        }

        [Test]
        public void SourceBrowseFillsTheSourceBox()
        {
            string fasta = Path.Combine(dir, "in.fasta");
            File.WriteAllText(fasta, ">a\nACGT\n");
            // Armed before the click, because PerformClick returns only after the dialog closes.
            OnNextWindow(dialog => ChooseFile(dialog, fasta));
            Find<Button>("btn_Browse_In").PerformClick();
            Assert.AreEqual(fasta, Find<TextBox>("tb_srcFile").Text);
        }

        [Test]
        public void DestinationBrowseTakesANewFile()
        {
            string txt = Path.Combine(dir, "new.txt");
            // new.txt is never created, so the destination dialog must accept a path that does not
            // exist yet.
            OnNextWindow(dialog => ChooseFile(dialog, txt));
            Find<Button>("btn_Browse_Out").PerformClick();
            Assert.AreEqual(txt, Find<TextBox>("tb_destFile").Text);
        }

        [Test]
        public void ClusterWritesTheClusteringWithTheChosenModeAndMatrix()
        {
            // Fast (local) alignment puts the fragment f with p1; the default, global, would not.
            string fasta = Path.Combine(dir, "my proteins.fasta");
            string txt = Path.Combine(dir, "Clustering.txt");
            // p1 and p2 differ in one letter, f is a stretch of both, and x shares little with
            // them.
            File.WriteAllText(fasta, ">p1\nMKTAYIAKQRQISFVKSHFSRQLEERLGLIE\n>x\nGWWPPCCNNDDHHYYFFWWGGPPSSTTAACC\n" +
                                     ">p2\nMKTAYIAKQRQISFVKSHFSRQLEDRLGLIE\n>f\nQISFVKSH\n");
            Find<TextBox>("tb_srcFile").Text = fasta;
            Find<TextBox>("tb_destFile").Text = txt;
            Find<RadioButton>("rb_fast").Checked = true;
            Find<ComboBox>("cb_sMatrix").SelectedItem = "BLOSUM62";
            Assert.AreEqual("Clustering saved in: " + txt, ClusterAndAnswer());
            // Each line is one cluster, its sequence names separated by single spaces.
            Assert.AreEqual("p1 p2 f\nx\n", File.ReadAllText(txt));
        }

        [Test]
        public void ClusterReportsAFailedRun()
        {
            // The default matrix, EDNAFULL, is for nucleotides: gclust refuses protein letters and exits 1.
            string fasta = Path.Combine(dir, "in.fasta");
            string txt = Path.Combine(dir, "Clustering.txt");
            File.WriteAllText(fasta, ">p1\nMKTAYIAKQRQ\n");
            Find<TextBox>("tb_srcFile").Text = fasta;
            Find<TextBox>("tb_destFile").Text = txt;
            Assert.AreEqual("Clustering failed: mpiexec exited with code 1", ClusterAndAnswer());
            // A failed run leaves no destination file behind.
            Assert.IsFalse(File.Exists(txt));
        }

        // Presses Cluster!, waits for the run to end and answers the message box it ends with.
        private string ClusterAndAnswer()
        {
            // Set by the timer callback on the UI thread, so the loop below sees it without
            // locking.
            string message = null;
            OnNextWindow(box => message = PressOk(box));
            Button cluster = Find<Button>("btn_cluster");
            cluster.PerformClick();
            // Right after the click, the run has started but not ended: the button is disabled and
            // the progress bar is shown.
            Assert.IsFalse(cluster.Enabled);
            Assert.IsTrue(Find<ProgressBar>("progressBar1").Visible);
            // The two-minute cap makes a hung run fail the test instead of blocking it; message
            // then stays null.
            DateTime end = DateTime.Now.AddMinutes(2);
            while (message == null && DateTime.Now < end)
            {
                // DoEvents lets the form's completion handling and the timer ticks run; Sleep
                // keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.IsTrue(cluster.Enabled);
            return message;
        }

        [TestCase("tb_srcFile")]
        [TestCase("tb_destFile")]
        public void ClusterWithAFileMissingOnlyWarns(string chosen)
        {
            // Only the chosen box is filled; the other keeps the value the form starts with.
            Find<TextBox>(chosen).Text = Path.Combine(dir, "chosen");
            string message = null;
            OnNextWindow(box => message = PressOk(box));
            // The warning box is modal and is answered during the click, so message is set when
            // PerformClick returns.
            Find<Button>("btn_cluster").PerformClick();
            Assert.AreEqual("Please select input and output files!", message);
            Assert.IsTrue(Find<Button>("btn_cluster").Enabled);
            Assert.IsFalse(Find<ProgressBar>("progressBar1").Visible);
        }

        [Test]
        public void ExitClosesTheWindow()
        {
            Find<Button>("btn_exit").PerformClick();
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void ExecuteCommandReturnsWhatTheProgramPrinted()
        {
            // Runs echo with one argument and expects its standard output unchanged, trailing
            // newline included.
            Assert.AreEqual("hello\n", form.ExecuteCommand("echo", "hello"));
        }
    }
}
