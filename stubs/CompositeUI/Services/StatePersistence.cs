// Stands in for CAB's IStatePersistenceService and FileStatePersistenceService: work item state
// kept in one file per ID, "<ID>.state" in a folder.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IStatePersistenceService
    {
        void Save(State state);

        State Load(string id);

        bool Contains(string id);
    }

    public class FileStatePersistenceService : IStatePersistenceService
    {
        private readonly string _basePath;

        public FileStatePersistenceService(string basePath)
        {
            _basePath = basePath;
        }

        public void Save(State state)
        {
            Directory.CreateDirectory(_basePath);
            using (FileStream stream = File.Create(GetPath(state.ID)))
                new BinaryFormatter().Serialize(stream, state);
        }

        public State Load(string id)
        {
            using (FileStream stream = File.OpenRead(GetPath(id)))
                return (State)new BinaryFormatter().Deserialize(stream);
        }

        public bool Contains(string id)
        {
            return File.Exists(GetPath(id));
        }

        private string GetPath(string id)
        {
            return Path.Combine(_basePath, id + ".state");
        }
    }
}
