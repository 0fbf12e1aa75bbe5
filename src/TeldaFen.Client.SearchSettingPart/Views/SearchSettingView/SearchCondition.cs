/*
 * Mutable holder for the file-search criteria the view gathers and the search service receives
 * through ISearchCondition. Each time range and the size range come as a Check flag plus From and
 * To bounds. The bounds start at their type's extremes, so an untouched bound spans the full
 * range. The strings start null, all flags start false, and MatchMode starts at its enum's zero
 * value. The class only stores values and validates nothing, so From may be set later than To.
 */
using System;
using TeldaFen.Client.SearchSettingPart;
using TeldaFen.Client.Infrastructure.Interface;
namespace TeldaFen.Client.SearchSettingPart.Views.SearchSettingView
{
    /// <summary>
    /// Every property is a plain get/set over its field, with no side effects or range checks.
    /// </summary>
    internal class SearchCondition : ISearchCondition
    {
        private PatternMatchMode _matchMode;

        private String _pattern;

        private String _excludePattern;

        /// <summary>
        /// Flag paired with LastWriteTimeFrom and LastWriteTimeTo; setting the dates does not
        /// change it.
        /// </summary>
        private Boolean _lastWriteTimeCheck;

        /// <summary>
        /// DateTime.MinValue start, so an unset lower bound excludes no date.
        /// </summary>
        private DateTime _lastWriteTimeFrom = DateTime.MinValue;

        /// <summary>
        /// DateTime.MaxValue start, so an unset upper bound excludes no date.
        /// </summary>
        private DateTime _lastWriteTimeTo = DateTime.MaxValue;

        /// <summary>
        /// Same pattern as the last-write trio: a flag plus full-range bounds.
        /// </summary>
        private Boolean _lastAccessTimeCheck;

        private DateTime _lastAccessTimeFrom = DateTime.MinValue;

        private DateTime _lastAccessTimeTo = DateTime.MaxValue;

        /// <summary>
        /// Same pattern again for creation time.
        /// </summary>
        private Boolean _creationTimeCheck;

        private DateTime _creationTimeFrom = DateTime.MinValue;

        private DateTime _creationTimeTo = DateTime.MaxValue;

        /// <summary>
        /// The four attribute flags are independent booleans that start false.
        /// </summary>
        private Boolean _readOnlyCheck;

        private Boolean _hiddenCheck;

        private Boolean _systemCheck;

        private Boolean _archiveCheck;

        private Boolean _lengthCheck;

        /// <summary>
        /// long.MinValue start, so an untouched lower size bound admits every length, including 0.
        /// </summary>
        private long _lengthFrom = long.MinValue;

        /// <summary>
        /// long.MaxValue start, so any file size is at or below the untouched upper bound.
        /// </summary>
        private long _lengthTo = long.MaxValue;

        /// <summary>
        /// Starts false, so only the given folders are covered unless the view sets it.
        /// </summary>
        private bool _searchSubFolder;

        #region Property

        public PatternMatchMode MatchMode
        {
            get { return _matchMode; }
            set { _matchMode = value; }
        }

        public string Pattern
        {
            get { return _pattern; }
            set { _pattern = value; }
        }

        public string ExcludePattern
        {
            get { return _excludePattern; }
            set { _excludePattern = value; }
        }

        public bool LastWriteTimeCheck
        {
            get { return _lastWriteTimeCheck; }
            set { _lastWriteTimeCheck = value; }
        }

        public DateTime LastWriteTimeFrom
        {
            get { return _lastWriteTimeFrom; }
            set { _lastWriteTimeFrom = value; }
        }

        public DateTime LastWriteTimeTo
        {
            get { return _lastWriteTimeTo; }
            set { _lastWriteTimeTo = value; }
        }

        public bool LastAccessTimeCheck
        {
            get { return _lastAccessTimeCheck; }
            set { _lastAccessTimeCheck = value; }
        }

        public DateTime LastAccessTimeFrom
        {
            get { return _lastAccessTimeFrom; }
            set { _lastAccessTimeFrom = value; }
        }

        public DateTime LastAccessTimeTo
        {
            get { return _lastAccessTimeTo; }
            set { _lastAccessTimeTo = value; }
        }

        public bool CreationTimeCheck
        {
            get { return _creationTimeCheck; }
            set { _creationTimeCheck = value; }
        }

        public DateTime CreationTimeFrom
        {
            get { return _creationTimeFrom; }
            set { _creationTimeFrom = value; }
        }

        public DateTime CreationTimeTo
        {
            get { return _creationTimeTo; }
            set { _creationTimeTo = value; }
        }

        public bool ReadOnlyCheck
        {
            get { return _readOnlyCheck; }
            set { _readOnlyCheck = value; }
        }

        public bool HiddenCheck
        {
            get { return _hiddenCheck; }
            set { _hiddenCheck = value; }
        }

        public bool SystemCheck
        {
            get { return _systemCheck; }
            set { _systemCheck = value; }
        }

        public bool ArchiveCheck
        {
            get { return _archiveCheck; }
            set { _archiveCheck = value; }
        }

        public bool LengthCheck
        {
            get { return _lengthCheck; }
            set { _lengthCheck = value; }
        }

        public long LengthFrom
        {
            get { return _lengthFrom; }
            set { _lengthFrom = value; }
        }

        public long LengthTo
        {
            get { return _lengthTo; }
            set { _lengthTo = value; }
        }

        public bool SearchSubFolder
        {
            get { return _searchSubFolder; }
            set { _searchSubFolder = value; }
        }

        #endregion
    }
}
