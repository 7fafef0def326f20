/*
 * xUnit tests that drive the setup wizard from start to finish. Each test runs in the output
 * folder, where the string files sit under Resources and the install payload sits beside them, and
 * installs into its own temporary folder, which Dispose deletes. Text reads the expected strings
 * directly from the XML string files, so the assertions compare what Localize and the pages show
 * against the file content. The overwrite tests answer the modal prompt with a timer that finds
 * and clicks a button while the copy is waiting.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// The wizard keeps its pages, string file and language in statics and reads the working directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Setup.Tests
{
    /// <summary>
    /// The wizard's jobs under Mono, with the stub registry and the stub payload in the working directory.
    /// </summary>
    public class SetupTests : IDisposable
    {
        /// <summary>
        /// The codes of the nine string files.
        /// </summary>
        private static readonly string[] Codes = { "ja", "en", "fr", "it", "de", "es", "tw", "cn", "ko" };

        /// <summary>
        /// Every message ID that the code looks up.
        /// </summary>
        private static readonly string[] Ids =
        {
            "MCT_COM_CANCEL_KT", "MCT_COM_CLOSE_KT", "MCT_COM_FILE_KT", "MCT_COM_INF_WT", "MCT_COM_MDCONCSU_WT",
            "MCT_COM_NO_KT", "MCT_COM_OK_KT", "MCT_COM_YES_KT", "MCT_ERR_NETFWV46_MS", "MCT_INS_BACK_KT",
            "MCT_INS_FILEOVERW_MS", "MCT_INS_FOLDER_IT", "MCT_INS_INST_KT", "MCT_INS_SETWZEND_MS", "MCT_INS_SETWZFAIL_MS",
            "MCT_INS_SETWZPATH1_MS", "MCT_INS_SETWZPATH2_MS", "MCT_INS_SETWZPATH3_MS", "MCT_INS_SHORTCUT_TX",
            "MCT_INS_LANG_IT", "MCT_INS_UNIT_IT", "MCT_INS_MM_TX", "MCT_INS_INCH_TX", "MCT_INS_NEXT_KT",
            "MCT_INS_EULA_WT", "MCT_INS_EULA_TX", "MCT_INS_AGREE_KT", "MCT_INS_DISAGREE_KT",
        };

        /// <summary>
        /// A new install folder for each test.
        /// </summary>
        private readonly string installPath = Path.Combine(Path.GetTempPath(), "SetupTests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs each test from the folder that holds the string files and the payload, as the program runs.
        /// </summary>
        public SetupTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one; relative
            // paths such as "Resources" and "Readme.pdf" resolve against this folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Removes the install folder.
        /// </summary>
        public void Dispose()
        {
            // Tests that never create the install folder skip the delete.
            if (Directory.Exists(installPath))
            {
                Directory.Delete(installPath, true);
            }
        }

        /// <summary>
        /// The text of a message as the string file of that language holds it: Source for ja, else Target.
        /// </summary>
        private static string Text(string code, string id)
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine("Resources", code, "Media Librarian.xml"));
            // The XPath picks the Message whose ResourceID child equals id; an id without a match
            // leaves node null, and the next line throws, failing the test.
            XmlNode node = document.SelectSingleNode("ROOT/BODY/Message[ResourceID='" + id + "']");
            // The Japanese file keeps its text in Source, while every other language keeps it in
            // Target.
            return node.SelectSingleNode(code == "ja" ? "Source" : "Target").InnerText;
        }

        /// <summary>
        /// Loads a string file and shows the wizard, as Main does.
        /// </summary>
        private static SetupForm ShowWizard(string code)
        {
            // The strings are loaded before the form is built, because the language page's
            // constructor already reads its captions.
            new Localize().InitLocalize(code);
            SetupForm form = new SetupForm();
            // Show, not ShowDialog, returns at once, so the test can keep driving the pages.
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks a button of a page.
        /// </summary>
        private static void Click(Control page, string name)
        {
            ((Button)page.Controls[name]).PerformClick();
        }

        [Fact]
        public void StartShowsLanguagePageUnderLocalisedTitle()
        {
            // The check requires the registry of the test machine to report a release at or above
            // the 4.6 threshold.
            Assert.True(CommonFunctions.GetNETFramework46PlusVersionFromRegistry());
            using (SetupForm form = ShowWizard("de"))
            {
                // The window title is expected to come from the German MCT_COM_MDCONCSU_WT.
                Assert.Equal(Text("de", "MCT_COM_MDCONCSU_WT"), form.Text);
                Assert.True(SetupForm.LanguagePanel.Visible);
                Assert.False(SetupForm.EulaPanel.Visible || SetupForm.SettingsPanel.Visible || SetupForm.ResultPanel.Visible);
                // The folder box lies in a page, which lies in the form's panel.
                Assert.Contains(SetupForm.SettingsPanel.Controls["textBox1"], new CommonFunctions().GetAllControls(form));
            }
        }

        [Fact]
        public void EveryStringFileYieldsItsOwnTexts()
        {
            // One Localize instance is reused, so each InitLocalize call must replace the strings
            // of the previous language.
            Localize localize = new Localize();
            foreach (string code in Codes)
            {
                localize.InitLocalize(code);
                foreach (string id in Ids)
                {
                    Assert.Equal(Text(code, id), localize.localizedString(id));
                }
                // An unknown ID is expected back as "#" followed by the ID itself, for every
                // language.
                Assert.Equal("#MCT_NO_SUCH_ID", localize.localizedString("MCT_NO_SUCH_ID"));
            }
        }

        [Fact]
        public void OsCultureGivesItsLanguage()
        {
            // The culture is saved and restored in finally, so the culture a case sets does not
            // carry over into later tests on this thread.
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // The cases cover both Traditional Chinese regions, Simplified Chinese, and an
                // unsupported language mapping to OTHER.
                var cases = new[]
                {
                    ("ja-JP", Constants.LANG.JA), ("fr-FR", Constants.LANG.FR), ("zh-TW", Constants.LANG.TW),
                    ("zh-HK", Constants.LANG.TW), ("zh-CN", Constants.LANG.CN), ("ru-RU", Constants.LANG.OTHER),
                };
                foreach (var (name, lang) in cases)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
                    Assert.Equal((int)lang, new CommonFunctions().GetOsCulture());
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void FileCopyInstallsPayloadAndRemovesOldLibraries()
        {
            // The per-version shared folder under common application data is seeded with an
            // edn.dll whose text is checked afterwards, to show the install leaves it untouched.
            string shared = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Selnevel\MediaLibrarian\" + Application.ProductVersion;
            Directory.CreateDirectory(shared);
            File.WriteAllText(Path.Combine(shared, "edn.dll"), "kept");
            Directory.CreateDirectory(installPath);
            File.WriteAllText(Path.Combine(installPath, "edn_old.dll"), "old");
            // Old libraries placed in the install folder, which the copy is expected to remove
            // from it.
            File.WriteAllText(Path.Combine(installPath, "yzTotClientApi.dll"), "old");

            Assert.True(new FileCopy((int)Constants.LANG.JA, true).FileCopyToDirectory(installPath));

            foreach (string code in Codes)
            {
                Assert.True(File.Exists(Path.Combine(installPath, "Resources", code, "Media Librarian.xml")));
            }
            foreach (string file in new[] { "MediaLibrarian.exe", "Protocol.Cpca.dll", "Readme.pdf" })
            {
                Assert.True(File.Exists(Path.Combine(installPath, file)));
            }
            Assert.Equal(new[] { "Language,5", "InchMm,True" }, File.ReadAllLines(Path.Combine(installPath, "Setting.csv")));
            // Every edn*.dll must be gone from the install folder, including edn_old.dll.
            Assert.Empty(Directory.GetFiles(installPath, "edn*.dll"));
            Assert.False(File.Exists(Path.Combine(installPath, "yzTotClientApi.dll")));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(shared, "edn.dll")));
            // yzTotClientApi.dll is expected in the shared folder after it is gone from the
            // install folder.
            Assert.True(File.Exists(Path.Combine(shared, "yzTotClientApi.dll")));
        }

        [Fact]
        public void FileCopyFailsWhenPayloadFileIsMissing()
        {
            // Renaming one payload file makes the copy fail; finally restores it so later tests
            // find the payload intact.
            File.Move("Readme.pdf", "Readme.pdf.away");
            try
            {
                Assert.False(new FileCopy((int)Constants.LANG.EN, false).FileCopyToDirectory(installPath));
            }
            finally
            {
                File.Move("Readme.pdf.away", "Readme.pdf");
            }
        }

        /// <summary>
        /// Copies as the folder page does, clicking the overwrite prompt's button that reads answer.
        /// </summary>
        private bool CopyAnswering(string answer, out string[] buttonTexts)
        {
            // seen stays null if no button with the answer's text ever appears.
            string[] seen = null;
            // A Windows Forms timer ticks on the UI thread, and it still runs while the copy waits
            // inside the prompt's modal message loop.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Every 100 ms, all open forms are searched at every depth for buttons, which
                    // include the prompt's buttons.
                    Button[] buttons = Application.OpenForms.Cast<Form>().SelectMany(f => new CommonFunctions().GetAllControls(f)).OfType<Button>().ToArray();
                    Button button = buttons.FirstOrDefault(b => b.Text == answer);
                    if (button != null)
                    {
                        timer.Stop();
                        // The captions are sorted so the check ignores the order of the buttons.
                        seen = buttons.Select(b => b.Text).OrderBy(t => t).ToArray();
                        button.PerformClick();
                    }
                };
                timer.Start();
                // The language and unit come from the language page's statics, as in the folder
                // page's install call.
                bool result = new FileCopy(LanguageSelectControl.lang, LanguageSelectControl.mmInch).FileCopyToDirectory(installPath);
                buttonTexts = seen;
                return result;
            }
        }

        [Fact]
        public void OverwritePromptAsksBeforeInstallingOverOldVersion()
        {
            // Loading Spanish makes the prompt's buttons use the Spanish yes and no texts.
            new Localize().InitLocalize("es");
            string yes = Text("es", "MCT_COM_YES_KT");
            string no = Text("es", "MCT_COM_NO_KT");
            Directory.CreateDirectory(installPath);
            // An executable already in the folder triggers the overwrite prompt.
            File.WriteAllText(Path.Combine(installPath, "MediaLibrarian.exe"), "old");

            Assert.False(CopyAnswering(no, out string[] buttons));
            // The prompt must show exactly two buttons, yes and no, with no other buttons open.
            Assert.Equal(new[] { no, yes }.OrderBy(t => t), buttons);
            // Answering no returns false, and no settings file is written.
            Assert.False(File.Exists(Path.Combine(installPath, "Setting.csv")));

            // The second call uses the same folder, and answering yes lets the install finish.
            Assert.True(CopyAnswering(yes, out buttons));
            Assert.True(File.Exists(Path.Combine(installPath, "Setting.csv")));
        }

        [Fact]
        public void WizardInstallsInChosenLanguageAndUnit()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // The folder is created so the shortcut can be written on a machine that has no
            // desktop folder.
            Directory.CreateDirectory(desktop);
            using (SetupForm form = ShowWizard("en"))
            {
                ((ComboBox)SetupForm.LanguagePanel.Controls["languageComboBox"]).SelectedIndex = (int)Constants.LANG.FR;
                ((RadioButton)SetupForm.LanguagePanel.Controls["inchRadioButton"]).Checked = true;
                // Next loads French and records the inch choice before the license page appears.
                Click(SetupForm.LanguagePanel, "nextButton");
                Click(SetupForm.EulaPanel, "agreeButton");

                Assert.True(SetupForm.SettingsPanel.Visible);
                // Every control whose Tag holds a message ID must show the French text for that
                // ID, which proves both pages were relabeled.
                foreach (Control control in SetupForm.EulaPanel.Controls.Cast<Control>().Concat(SetupForm.SettingsPanel.Controls.Cast<Control>()))
                {
                    if (control.Tag is string id)
                    {
                        Assert.Equal(Text("fr", id), control.Text);
                    }
                }
                SetupForm.SettingsPanel.Controls["textBox1"].Text = installPath;
                Click(SetupForm.SettingsPanel, "installButton");

                Assert.Equal(Text("fr", "MCT_INS_SETWZEND_MS"), SetupForm.ResultPanel.Controls["resultLabel"].Text);
                Assert.True(File.Exists(Path.Combine(installPath, "MediaLibrarian.exe")));
                // French is index 3 and inch gives False.
                Assert.Equal(new[] { "Language,3", "InchMm,False" }, File.ReadAllLines(Path.Combine(installPath, "Setting.csv")));
                // The expected line is built the same way as in the shortcut code, so the path
                // escaping matches.
                string url = "URL=" + new Uri(Path.Combine(installPath, "MediaLibrarian.exe")).AbsoluteUri;
                Assert.Contains(url, File.ReadAllLines(Path.Combine(desktop, "MediaLibrarian.url")));
            }
        }

        [Fact]
        public void DisagreeEndsWithFailureTextAndInstallsNothing()
        {
            using (SetupForm form = ShowWizard("it"))
            {
                Click(SetupForm.LanguagePanel, "nextButton");
                // The folder is set before declining, so its absence afterwards shows that
                // declining installs nothing.
                SetupForm.SettingsPanel.Controls["textBox1"].Text = installPath;
                Click(SetupForm.EulaPanel, "disagreeButton");

                Assert.True(SetupForm.ResultPanel.Visible);
                Assert.Equal(Text("it", "MCT_INS_SETWZFAIL_MS"), SetupForm.ResultPanel.Controls["resultLabel"].Text);
                Assert.False(Directory.Exists(installPath));
            }
        }
    }
}
