using System;
using System.IO;
using System.Windows.Forms;
using Dorribex.Services.Core;
using Dorribex.Services.Core.EF;
using Dorribex.Services.Core.Model;

namespace VelneRo
{
    /// <summary>
    /// Main window: lists the sessions stored on this machine and decodes the selected one into
    /// CSV files in DECODED beside its data.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            sessionsListBox.Items.AddRange(new SessionFileRepository().GetAllSessions().ToArray());
        }

        private void decodeButton_Click(object sender, EventArgs e)
        {
            Session session = sessionsListBox.SelectedItem as Session;
            if (session == null)
            {
                return;
            }

            string dataFilePath = new SessionFileRepository().GetSessionDataFilePath(session);
            using (Decoder decoder = new Decoder(session))
            {
                decoder.Decode(File.ReadAllBytes(dataFilePath));
            }
            decodedFolderLabel.Text = Path.Combine(Path.GetDirectoryName(dataFilePath), "DECODED");
        }
    }
}
