using System;
using GlobalPublic;
using MMProjectSenceGenerateModule;
using ModuleInterface;

namespace HostExample
{
    /// <summary>
    /// Does the host's part: opens each .mmtool file given on the command line into a new, empty project
    /// through the module's IOpenSenceType, then lists the project's scenes.
    /// </summary>
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Global.Project = new EProject();
            IOpenSenceType openSenceType = FmProjectSenceReadingProgress.Instance;
            Console.WriteLine("Filter: " + openSenceType.Filter);
            foreach (string path in args)
            {
                Console.WriteLine(path + ": " + openSenceType.OpenSence(path));
            }

            foreach (ESence sence in Global.Project.Sences)
            {
                Console.WriteLine(sence.ImagePath);
                foreach (EMaterial material in sence.Materials)
                {
                    Console.WriteLine("  " + material.ImagePath);
                    foreach (EAudio audio in material.Audios)
                    {
                        Console.WriteLine("    " + audio.AudioPath);
                    }
                }
            }
        }
    }
}
