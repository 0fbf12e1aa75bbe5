/*
 * Holds the filter values for a log search: a user id, an operation type, and a start and end
 * time. Each property is a plain get/set over its field, with no validation or check that the
 * start comes before the end.
 */
using System;
using TeldaFen.Interface;

namespace TeldaFen.Client.LogStation
{
    public class LogSeekCondition
    {
        private int _userId;
        private OpCodeType _operType;
        /// <summary>
        /// Both times default to DateTime.MinValue when never assigned, while UserId and OperType
        /// keep their type defaults.
        /// </summary>
        private DateTime _startTime = DateTime.MinValue;
        private DateTime _endTime = DateTime.MinValue;

        public int UserId
        {
            set
            {
                _userId = value;
            }
            get
            {
                return _userId;
            }
        }

        public OpCodeType OperType
        {
            set
            {
                _operType = value;
            }
            get
            {
                return _operType;
            }
        }

        public DateTime StartTime
        {
            set
            {
                _startTime = value;
            }
            get
            {
                return _startTime;
            }
        }

        public DateTime EndTime
        {
            set
            {
                _endTime = value;
            }
            get
            {
                return _endTime;
            }
        }
    }
}
