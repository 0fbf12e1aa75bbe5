/*
 * Holds a message-id list, a selected-id list and a read-only flag, reachable only through
 * explicit IMsgHistoryListService members; the list properties return the fields themselves, so
 * every caller edits the same shared lists.
 */
using System.Collections.Generic;

namespace TeldaFen.Client.MsgHistoryListService.Services
{
    public class MsgHistoryListService
        : IMsgHistoryListService
    {
        List<int> _msgIdList = new List<int>();

        List<int> _selectedMsgIdList = new List<int>();

        private bool _isReadOnly = false;

        bool IMsgHistoryListService.Readonly
        {
            get => _isReadOnly;
            set => _isReadOnly = value;
        }

        List<int> IMsgHistoryListService.AllMsgIds => _msgIdList;

        List<int> IMsgHistoryListService.SelectedMsgIds => _selectedMsgIdList;
    }
}
