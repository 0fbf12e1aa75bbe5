/*
 * Keeps a serializable most-recent-first list of at most ten distinct strings; Add moves or
 * inserts a value at the front and trims the tail, and Default returns the newest entry or "" when
 * empty.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace TeldaFen.Client.LogOnModule
{
    [Serializable]
    public class StringListStore
    {
        public void Add(string str)
        {

            // For example, adding "b" to [a,b,c] yields [b,a,c], and an eleventh new string drops
            // the oldest.
            if (_strList.Contains(str))
                _strList.Remove(str);
            _strList.Insert(0, str);
            if (_strList.Count > 10)
                _strList = _strList.GetRange(0, 10);
        }

        public string Default
        {
            get
            {
                if (_strList.Count > 0)
                    return _strList[0];
                else
                    return "";
            }
        }

        public IEnumerable<string> Items
        {
            get { return _strList; }
        }


        private List<string> _strList = new List<string>();
    }
}
