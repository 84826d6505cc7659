/*
 * Owns the open AzProject and moves it to and from a JSON file through JsonExSerializer's
 * Serializer; Save writes the current project, and Load swaps it in only after the whole file was
 * read.
 */
using System.IO;
using JsonExSerializer;

namespace SpriteTool
{
    public class DataClass
    {
        public AzProject azProject = new AzProject();

        public void Save(string path)
        {
            Serializer serializer = new Serializer(typeof(AzProject));
            File.WriteAllText(path, serializer.Serialize(azProject));
        }

        /// <summary>
        /// The open project is replaced only when the whole file was read.
        /// </summary>
        public void Load(string path)
        {
            Serializer serializer = new Serializer(typeof(AzProject));
            AzProject project = (AzProject)serializer.Deserialize(File.ReadAllText(path));
            // A file that yields no object, such as the JSON text null, throws here, so azProject
            // is never left null.
            if (project == null)
                throw new InvalidDataException(path);
            azProject = project;
        }
    }
}
