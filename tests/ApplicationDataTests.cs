/*
 * Tests ApplicationData's file naming, XML reading and writing, and host library paths, and tests
 * ConfigAppDomain's stored settings. Each test first calls InitAppDomain with the shared product
 * name and its own tool name, so its files stay apart from the other tests' files. xUnit creates
 * one instance per test and disposes it afterwards, so Dispose deletes everything written below
 * the product folder once each test ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ac.Products;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using RalleLor.ElementExtentions.StorageClasses.CNC.DataClasses;
using RalleLor.Utilities.AppDomainUtils;
using Xunit;

namespace RalleLor.Tests
{
    /// <summary>
    /// One class, so that no two of these tests change the shared app-domain settings at once.
    /// </summary>
    public class ApplicationDataTests : IDisposable
    {
        /// <summary>
        /// This is the product name and also the folder name that Dispose removes.
        /// </summary>
        private const string Product = "RalleLorTests";

        public void Dispose()
        {
            // The tests write below both the roaming and the local application data folders, so
            // the product folder is cleared in each.
            foreach (Environment.SpecialFolder folder in new[] { Environment.SpecialFolder.ApplicationData, Environment.SpecialFolder.LocalApplicationData })
            {
                string written = Path.Combine(Environment.GetFolderPath(folder), Product);
                if (Directory.Exists(written))
                {
                    // The folder deletion is recursive because the product folder holds tool
                    // subfolders and their files.
                    Directory.Delete(written, true);
                }
            }
        }

        [Fact]
        public void FileNamesLieInTheProductFoldersAndFollowTheExistsAction()
        {
            ConfigAppDomain.InitAppDomain("en", Product, "FileNames", "");
            string toolFolder = ApplicationData.GetApplicationDataAndToolFolder();
            // With None, the call returns the plain path whether or not the file exists, so the
            // call at 849 returns it again after the file is written.
            string path = ApplicationData.GetFileName("a.txt", ApplicationData.FileExistsAction.None);
            File.WriteAllText(path, "x");

            Assert.True(File.Exists(Path.Combine(toolFolder, "a.txt")));
            Assert.Equal(path, ApplicationData.GetFileName("a.txt", ApplicationData.FileExistsAction.None));
            // With AddIndex, an existing "a.txt" leads to "a1.txt". Once that file exists as well,
            // the next call gives "a2.txt": the index goes before the extension and counts up past
            // each name already taken.
            string indexed = ApplicationData.GetFileName("a.txt", ApplicationData.FileExistsAction.AddIndex);
            Assert.Equal(Path.Combine(toolFolder, "a1.txt"), indexed);
            File.WriteAllText(indexed, "x");
            Assert.Equal(Path.Combine(toolFolder, "a2.txt"), ApplicationData.GetFileName("a.txt", ApplicationData.FileExistsAction.AddIndex));
            // With Delete, the call removes the existing file and gives the same path back, free
            // to write.
            ApplicationData.GetFileName("a.txt", ApplicationData.FileExistsAction.Delete);
            Assert.False(File.Exists(path));
            // Here ':' and '?' each become '_', so "a:b?.txt" ends as "a_b_.txt", matching the
            // rule of StringUtils.PrepareFileName.
            Assert.EndsWith("a_b_.txt", ApplicationData.GetFileName("a:b?.txt", false));
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder(toolFolder));

            // This name resolves directly into GetApplicationData(), not into the tool subfolder.
            File.WriteAllText(ApplicationData.GetFileNameInToolsFolder("t.txt", false), "x");
            Assert.True(File.Exists(Path.Combine(ApplicationData.GetApplicationData(), "t.txt")));
            // The folder is given relative to the user's local folder and starts with the product
            // name, so Dispose's local pass deletes it.
            string local = ApplicationData.GetFileNameInUserLocal(Product + "\\Local", "u.txt", ApplicationData.FileExistsAction.Delete);
            File.WriteAllText(local, "x");
            ApplicationData.GetFileNameInUserLocal(Product + "\\Local", "u.txt", ApplicationData.FileExistsAction.Delete);
            Assert.False(File.Exists(local));
        }

        [Fact]
        public void XmlFilesRoundTripAndMove()
        {
            ConfigAppDomain.InitAppDomain("en", Product, "Xml", "");
            CncCommandInfo info = new CncCommandInfo(CncCommand.None, "G01", 1.5, 20, 0.1);

            ApplicationData.SerializeXml(info, "file.xml");
            CncCommandInfo read = (CncCommandInfo)ApplicationData.DeserializeXml(typeof(CncCommandInfo), "file.xml");
            Assert.Equal("G01", read.CommandCode);
            Assert.Equal(20, read.CommandLength);
            // A missing file gives null by default, whereas the broken file at 898 throws.
            Assert.Null(ApplicationData.DeserializeXml(typeof(CncCommandInfo), "missing.xml"));

            // With an explicit product and tool, the file goes to a different folder, and reading
            // succeeds only with the same two names.
            ApplicationData.SerializeXml(info, "file.xml", Product, "Other");
            Assert.Equal(1.5, ((CncCommandInfo)ApplicationData.DeserializeXml(typeof(CncCommandInfo), "file.xml", Product, "Other")).DimensionFromStartEnd);

            ApplicationData.RenameFile("file.xml", "renamed.xml");
            Assert.False(File.Exists(ApplicationData.GetFilePath("file.xml")));
            // The source here is a full path, and the returned full path is what
            // DeserializeXmlFromPath needs.
            string copy = ApplicationData.CopyFile2IsolatedStorage(ApplicationData.GetFilePath("renamed.xml"), "copy.xml");
            Assert.Equal("G01", ((CncCommandInfo)ApplicationData.DeserializeXmlFromPath(typeof(CncCommandInfo), copy)).CommandCode);
            ApplicationData.DeleteFile("copy.xml");
            Assert.False(File.Exists(copy));
        }

        [Fact]
        public void UnreadableXmlFilesThrowOrGiveNullAsAsked()
        {
            ConfigAppDomain.InitAppDomain("en", Product, "Unreadable", "");
            File.WriteAllText(ApplicationData.GetFilePath("broken.xml"), "not xml");
            // This file is valid XML but holds a list of strings, not a CncCommandInfo, so reading
            // it fails on its type rather than on its syntax.
            ApplicationData.SerializeXml(new List<string> { "a" }, "other.xml");
            string other = ApplicationData.GetFilePath("other.xml");

            // XmlSerializer reports both kinds of failure as InvalidOperationException. Passing
            // true in the next two calls turns the failure into null.
            Assert.Throws<InvalidOperationException>(() => ApplicationData.DeserializeXml(typeof(CncCommandInfo), "broken.xml"));
            Assert.Null(ApplicationData.DeserializeXml(typeof(CncCommandInfo), "broken.xml", true));
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(CncCommandInfo), other, true));
            Assert.Throws<InvalidOperationException>(() => ApplicationData.DeserializeXmlFromPath(typeof(CncCommandInfo), other));
        }

        [Fact]
        public void LibraryPathsAreSetUnderTheT4BNameAndRemoved()
        {
            ControlledApplication host = new ControlledApplication();
            // The entries under "Doors" and "T4R Doors" both stand for the same library and should
            // be replaced. "Windows" should stay untouched.
            host.SetLibraryPaths(new Dictionary<string, string> { { "Doors", "old" }, { "T4R Doors", "older" }, { "Windows", "w" } });
            UIControlledApplication application = new UIControlledApplication(host);

            ApplicationData.SetLibraryPaths(application, "Doors", "lib");
            Assert.Equal(new Dictionary<string, string> { { "Windows", "w" }, { "T4B Doors", "lib" } }, host.GetLibraryPaths());
            // Removal by name and path drops the "T4B Doors" entry again.
            ApplicationData.RemoveLibraryPath(application, "Doors", "lib");
            Assert.Equal(new Dictionary<string, string> { { "Windows", "w" } }, host.GetLibraryPaths());
            ApplicationData.SetLibraryPaths(application, "Doors", "lib");
            // Removal by name alone also drops the prefixed entry.
            ApplicationData.RemoveFromLibraryPath(application, "Doors");
            Assert.Equal(new Dictionary<string, string> { { "Windows", "w" } }, host.GetLibraryPaths());
        }

        [Fact]
        public void ConfigAppDomainKeepsSettingsLanguageAndHelpAddress()
        {
            // The active function is set before InitAppDomain so the test can show that
            // InitAppDomain resets it to "".
            ConfigAppDomain.SetActiveFunction("running");
            ConfigAppDomain.InitAppDomain("en", Product, "Config", "help/index", "Display");
            Assert.Equal("help/index", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());

            // A blank language is ignored, and the stored "en" stays. The "none" default would
            // show if no value were stored at all.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetValue(ConfigAppDomain.DesiredLanguageDomainKey, "none"));

            Component component = new Component();
            // The help address is looked up under the component's AppGuid value followed by
            // "HelpUrl". A component without an AppGuid parameter gets "".
            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "app1" });
            ConfigAppDomain.SetValue("app1HelpUrl", "help/app1");
            Assert.Equal("help/app1", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }
    }
}
