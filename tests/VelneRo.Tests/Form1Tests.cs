/*
 * Drives the main window, Form1, and the built program as a whole. The first test stores a session
 * holding one TEMP page and finds it in the window's single list box. It then clicks the single
 * decode button, first with nothing selected and then with the session selected. The second test
 * starts the built assembly under mono and expects it to be still running after five seconds.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorribex.Services.Core.EF;
using Dorribex.Services.Core.Model;
using modcom_types;
using Xunit;

namespace VelneRo.Tests
{
    /// <summary>
    /// Needs a display: DISPLAY set, for example to an Xvfb server.
    /// </summary>
    public class Form1Tests
    {
        [Fact]
        public void ListsStoredSessionsAndDecodesTheSelectedOne()
        {
            var repository = new SessionFileRepository();
            Session session = DecoderTests.StoredSession();
            using (Stream stream = repository.GetSessionStream(session))
            {
                byte[] data = DecoderTests.Packet(hsapi.TEMP_CHANNEL_CHAR, 0, 0, new[] { 36 });
                // The page bytes go into the session's data file, which is what the form decodes.
                repository.AddDataToSession(new Page { PageNumber = 1, Data = data }, session, stream);
            }
            string decoded = Path.Combine(Path.GetDirectoryName(repository.GetSessionDataFilePath(session)), "DECODED");

            using (var form = new Form1())
            {
                form.Show();
                ListBox list = form.Controls.OfType<ListBox>().Single();
                Button decode = form.Controls.OfType<Button>().Single();
                int index = list.Items.Cast<Session>().ToList().FindIndex(s => s.deviceSerial == session.deviceSerial);
                Assert.Equal(session.ToString(), list.GetItemText(list.Items[index]));

                decode.PerformClick();
                // Clicking with no selection must decode nothing, so no DECODED folder exists yet.
                Assert.False(Directory.Exists(decoded));

                list.SelectedIndex = index;
                decode.PerformClick();
                Assert.Equal(new[] { "DORRIBEXTIME,VALUE", "256000,36" }, File.ReadAllLines(Path.Combine(decoded, "TEMP.csv")));
                // The form's only label shows the folder the files went to.
                Assert.Equal(decoded, form.Controls.OfType<Label>().Single().Text);
            }
        }

        [Fact]
        public void TheProgramStartsAndKeepsItsWindowOpen()
        {
            var start = new ProcessStartInfo("mono", typeof(Form1).Assembly.Location) { UseShellExecute = false };
            using (Process program = Process.Start(start))
            {
                // The test passes only if the process is still running at the 5 s timeout. It is
                // then killed so that the test leaves nothing behind.
                bool exited = program.WaitForExit(5000);
                if (!exited)
                {
                    program.Kill();
                }
                Assert.False(exited);
            }
        }
    }
}
