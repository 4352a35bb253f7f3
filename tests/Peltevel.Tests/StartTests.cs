using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Xunit;

namespace Peltevel.Tests
{
    /// <summary>
    /// Same collection as other form tests so they never run in parallel, since they share open
    /// forms and static settings.
    /// </summary>
    [Collection("Forms")]
    public class StartTests
    {
        private static string FileText(string code, string key)
        {
            return XDocument.Load(Path.Combine(Device.Here, "Languages", code + ".xml")).Root.Elements("string")
                .Single(e => (string)e.Attribute("key") == key).Value;
        }

        [Fact]
        public void MainShowsSelectionWindowInTheLanguageOfUserSettings()
        {
            App.Start();
            File.WriteAllLines(Path.Combine(Device.Here, "UserSettings.ini"), new[] { "UserLanguageCode=tr-TR" });
            string[] texts = null;
            // Closing the window lets the call to Main return; the texts are read first because
            // the controls go away on close.
            App.OnDialog<FrmSelectDeviceType3>(f =>
            {
                texts = new[] { f.Text }.Concat(new[] { "lblSelectDeviceType", "lblAstroRemoteControllerDescription", "lblAstroRS485Description" }
                    .Select(name => App.Get<Control>(f, name).Text)).ToArray();
                f.Close();
            });
            try
            {
                // Main is static and non-public, so it is reached by reflection; it takes no
                // arguments.
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                // Expected texts come from the tr-TR file itself, not from literals.
                Assert.Equal(new[] { "FrmSelectDeviceType_Text", "lblSelectDeviceType_Text", "lblAstroRemoteControllerDescription_Text", "lblAstroRS485Description_Text" }
                    .Select(key => FileText("tr-TR", key)), texts);
                // The keys the file lacks keep their defaults.
                Assert.Equal(new[] { 100, 500, 5 }, new[] { Program.AppUserSettings.SerialReadTimeout, Program.AppUserSettings.TCPReadTimeout, Program.AppUserSettings.QueryRetryCount });
            }
            finally
            {
                // Restart after Main so the Turkish settings do not leak into later tests.
                App.Start();
            }
        }

        [Theory]
        [InlineData("pnlAstroRS485", typeof(FrmAstroRS485App))]
        [InlineData("pnlAstroRemoteController", typeof(FrmAstroRemoteControllerApp))]
        public void EachPictureOpensItsDeviceWindowOnTheConnectionPage(string picture, Type window)
        {
            var select = App.Open<FrmSelectDeviceType3>();
            App.Click(select, picture);
            // Single fails if an earlier test left a window of this type open.
            Form device = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == window);
            try
            {
                Assert.False(select.Visible);
                Assert.True(device.Visible);
                Assert.True(App.Get<Control>(device, "rcMainRibbon").Visible);
                Assert.True(App.Get<Control>(device, "rcMainStatusBar").Visible);
                Assert.Equal(new[] { "English", "Türkçe" }, App.Get<BarSubItem>(device, "btn_statusBarDropDown_SelectLanguage")
                    .LinksPersistInfo.Select(l => l.Item.Caption));
                var tabs = App.Get<XtraTabControl>(device, "tabControlMain");
                Assert.Same(App.Get<XtraTabPage>(device, "tabPageConnection"), tabs.SelectedTabPage);
            }
            finally
            {
                device.Close();
                // Lets the close run through the message loop before the selection window's state
                // is checked.
                Application.DoEvents();
            }
            Assert.True(select.IsDisposed);
        }
    }

    [Collection("Forms")]
    public class LanguageAndFileRuleTests : IDisposable
    {
        private const string Folder = "xl_start_files";

        public LanguageAndFileRuleTests()
        {
            // Clears leftovers from a run that stopped before Dispose.
            Dispose();
            Directory.CreateDirectory(Folder + "/sub");
            foreach (string file in new[] { "a.prg", "b.prg", "c.loc", "sub/d.prg" })
            {
                File.WriteAllText(Path.Combine(Folder, file), "");
            }
        }

        public void Dispose()
        {
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
        }

        [Fact]
        public void LanguagesReloadWithoutDuplicatesAndUnknownsFallBack()
        {
            App.Start();
            LanguageHelper.LoadLanguageFiles();
            Assert.Equal(new[] { "en-US:English", "tr-TR:Türkçe" },
                LanguageHelper.GetLanguageList().Select(l => l.GetLanguageCode() + ":" + l.GetLanguageName()));
            Assert.Null(LanguageHelper.SelectLanguage("xx-XX"));
            Assert.Equal("NoSuchKey", LanguageHelper.SelectLanguage("tr-TR").GetLocalizedString("NoSuchKey"));
        }

        [Fact]
        public void GetFileNamesListsOnlyThatFoldersMatchingFiles()
        {
            // A folder that does not exist gives an empty list, not an exception.
            Assert.Empty(FileHelper.GetFileNames(Folder + "\\missing\\", "*.prg"));
            Assert.Equal(new[] { "a.prg", "b.prg" }, FileHelper.GetFileNames(Folder + "\\", "*.prg").Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void CreateAndRenameGiveFalseWhenTheyCannot()
        {
            Assert.False(FileHelper.CreateFile(Folder + "\\missing\\x.prg"));
            Assert.False(FileHelper.RenameFile(Folder + "\\none.prg", Folder + "\\e.prg"));
            // Renaming onto an existing name fails and keeps the source file.
            Assert.False(FileHelper.RenameFile(Folder + "\\a.prg", Folder + "\\b.prg"));
            Assert.True(File.Exists(Path.Combine(Folder, "a.prg")));
        }

        [Fact]
        public void DeleteFilesRemovesOnlyThatFoldersMatchingFiles()
        {
            FileHelper.DeleteFiles(Folder + "\\missing\\", "*.prg");
            FileHelper.DeleteFiles(Folder + "\\", "*.prg");
            Assert.Equal(new[] { "c.loc" }, Directory.GetFiles(Folder).Select(Path.GetFileName));
            // Matching is not recursive, so sub/d.prg stays.
            Assert.True(File.Exists(Path.Combine(Folder, "sub", "d.prg")));
        }
    }
}
