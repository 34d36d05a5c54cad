// Stand-in for the host's ObjectPersistenceLib: reads an object saved with BinaryFormatter.
// A missing or corrupt file throws.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObjectPersistenceLib
{
    public static class ObjectPersistence<T>
    {
        public static T LoadFromBinary(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
