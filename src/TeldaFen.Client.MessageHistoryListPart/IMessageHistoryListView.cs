/*
 * The presenter drives the history list through this contract: it sets read-only mode, clears the
 * list, fills it from message ids and adds a pending row.
 */
using System.Collections.Generic;

namespace TeldaFen.Client.MessageHistoryListPart
{
    public interface IMessageHistoryListView
    {
        void InitView(bool readOnly);
        void ClearItem();
        void Display(List<int> msgIdList);
        void DisplayNewMsg();
    }
}
