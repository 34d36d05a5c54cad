/*
 * Tests the scene-opening module through its IOpenSenceType face, the way the host calls it. xUnit
 * builds a fresh instance for each test, so the constructor gives each test its own temporary
 * folder and a Global.Project holding one existing scene, and Dispose deletes that folder
 * afterwards. Save writes a binary project with absolute Windows paths into the folder. The tests
 * then check that opening it appends the scenes with their paths moved into the file's folder,
 * that other extensions are refused, and that an unreadable file is logged and leaves the project
 * as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GlobalPublic;
using MMProjectSenceGenerateModule;
using ModuleInterface;
using Xunit;

namespace ModuleTests
{
    /// <summary>
    /// Drives the module as the host does. It is one form shared by every call, so all its tests stay in this class.
    /// </summary>
    public class FmProjectSenceReadingProgressTests : IDisposable
    {
        /// <summary>
        /// A random name keeps each test's files apart from other tests and other runs.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly IOpenSenceType module = FmProjectSenceReadingProgress.Instance;

        public FmProjectSenceReadingProgressTests()
        {
            Directory.CreateDirectory(folder);
            Global.Project = new EProject();
            // The seeded scene shows whether loaded scenes are added after the existing ones and
            // whether a failure leaves the project untouched.
            Global.Project.Sences.Add(new ESence { ImagePath = "existing.png" });
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Two scenes, the first with two materials that each have an audio, saved Windows-style as the host saves them.
        /// </summary>
        private string Save(string name)
        {
            EProject project = new EProject();
            ESence first = new ESence { ImagePath = @"C:\old\scene1.png" };
            foreach (string number in new[] { "1", "2" })
            {
                EMaterial material = new EMaterial { ImagePath = @"C:\old\material" + number + ".png" };
                material.Audios.Add(new EAudio { AudioPath = @"C:\old\audio" + number + ".wav" });
                first.Materials.Add(material);
            }
            project.Sences.Add(first);
            project.Sences.Add(new ESence { ImagePath = @"C:\old\scene2.png" });

            string path = Path.Combine(folder, name);
            using (FileStream stream = File.Create(path))
            {
                new BinaryFormatter().Serialize(stream, project);
            }
            return path;
        }

        [Fact]
        public void OpenSenceAppendsTheScenesWithPathsInTheFilesFolder()
        {
            // The upper-case extension is expected to be accepted, so the extension check must not
            // depend on case.
            Assert.True(module.OpenSence(Save("Demo.MMTOOL")));

            var sences = Global.Project.Sences;
            // Only the file name of each old path survives: C:\old\scene1.png becomes the test
            // folder plus \Sence\scene1.png.
            Assert.Equal(new[] { "existing.png", folder + @"\Sence\scene1.png", folder + @"\Sence\scene2.png" },
                sences.Select(sence => sence.ImagePath));
            Assert.Equal(new[] { folder + @"\Material\material1.png", folder + @"\Material\material2.png" },
                sences[1].Materials.Select(material => material.ImagePath));
            Assert.Equal(new[] { folder + @"\Audio\audio1.wav", folder + @"\Audio\audio2.wav" },
                sences[1].Materials.Select(material => material.Audios.Single().AudioPath));
        }

        [Fact]
        public void FilterOffersMmtoolFiles()
        {
            Assert.Equal("|mmtool(*.mmtool)|*.mmtool", module.Filter);
        }

        [Fact]
        public void OpenSenceRefusesAnotherExtension()
        {
            // The file holds a valid project, so this refusal comes from the .txt extension alone.
            Assert.False(module.OpenSence(Save("notes.txt")));

            Assert.Equal("existing.png", Global.Project.Sences.Single().ImagePath);
        }

        [Fact]
        public void OpenSenceOfAFileThatIsNotAProjectLogsAndClosesTheDialog()
        {
            string path = Path.Combine(folder, "broken.mmtool");
            File.WriteAllText(path, "not a project");
            TextWriter standardError = Console.Error;
            StringWriter log = new StringWriter();
            // The stub log writes to standard error, so capturing it here exposes the message; the
            // finally block restores it even if OpenSence throws.
            Console.SetError(log);
            try
            {
                module.OpenSence(path);
            }
            finally
            {
                Console.SetError(standardError);
            }

            Assert.Contains("MMProjectSenceGenerateModule加载工程文件出错", log.ToString());
            Assert.False(((Form)module).Visible);
            Assert.Equal("existing.png", Global.Project.Sences.Single().ImagePath);
        }
    }
}
