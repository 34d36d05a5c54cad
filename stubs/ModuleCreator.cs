// Stand-in for the host's ModuleCreator: the host reloads every panel from Global.Project; this only
// writes a line with the number of scenes in Global.Project to standard output.
using System;
using GlobalPublic;

namespace ModuleCreator
{
    public class MainCreator
    {
        private static readonly MainCreator instance = new MainCreator();
        public static MainCreator Instance
        {
            get { return instance; }
        }

        public void Reload()
        {
            Console.WriteLine("Reload: " + Global.Project.Sences.Count + " sences");
        }
    }
}
