/*
 * Ordered list of search path strings stored in an ArrayList, in the order they were added.
 */
using TeldaFen.Client.SearchSettingPart;
using System.Collections;
namespace TeldaFen.Client.SearchSettingPart.Views.SearchSettingView
{
    class SearchPath:ISearchPath
    {
        ArrayList _pathlist = new ArrayList();
        /// <summary>
        /// Appends as given, with no check for null, empty or duplicate entries.
        /// </summary>
        public void AddPath(string path)
        {
            _pathlist.Add(path);
        }

        public int PathCount
        {
            get { return _pathlist.Count; }
        }

        public string GetPath(int index)
        {
            // Zero-based index; a value outside 0 to PathCount-1 makes ArrayList throw
            // ArgumentOutOfRangeException.
            return (string)_pathlist[index];
        }
    }
}
