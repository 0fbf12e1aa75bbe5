/*
 * Hands a media file to a running external editor by sending a WM_COPYDATA message to its
 * top-level window. The window is found by class name. The payload is a UTF-16 string holding the
 * file path and a clip name taken from the file name. Nothing is sent when no such window exists
 * or the path is null.
 */
using System;
using System.Runtime.InteropServices;
using TeldaFen.Client.Infrastructure.Interface.NNI;
using TeldaFen.Client.Infrastructure.Interface;
using System.IO;

namespace TeldaFen.Client.FileListPart
{
    public class NLESender
    {
        #region Edius NLE
        /// <summary>
        /// Command codes placed in dwData of the copy-data message. The values start at 0 and go up
        /// one per member.
        /// </summary>
        enum enumEDIUS_COPYDATA
        {
            CtsEdiusBinAddWatchClipW = 0,
            CtsEdiusBinAddWatchClipA,
            CtsEdiusBinRemoveWatchClipW,
            CtsEdiusBinRemoveWatchClipA,
            CtsEdiusBinRenameClipW,
            CtsEdiusBinRenameClipA,
            CtsEdiusPlayerAddClipW,
            CtsEdiusPlayerAddClipA,
            CtsEdiusBinAddWithClipNameW,
            CtsEdiusBinAddWithClipNameA,
            CtsEdiusBinAddSequenceClipW,
            CtsEdiusBinAddSequenceClipA,
            CtsEdiusBinAddImporterClipW,
            CtsEdiusBinAddImporterClipA,
            CtsEdiusOpenProjectA,
            CtsEdiusOpenProjectW,
            CtsEdiusBinAddManyClipW,
            CtsEdiusBinAddManyClipA,
            CtsEdiusCommand_MetaDataW,
            CtsEdiusCommand_MetaDataA,
            CtsEdiusCommand_TCJump,
            CtsEdiusCommand_Close
        };

        #endregion


        public static void SendToEdiusBin(string filePath)
        {
            // Searches top-level windows by class name only.
            IntPtr hWnd = WindowsAPI.FindWindowEx(IntPtr.Zero, IntPtr.Zero, "Canopus.Edius.1", null);
            if (hWnd != IntPtr.Zero && filePath != null)
            {
                string strClipName = Path.GetFileNameWithoutExtension(filePath);

                //复合字符串，结尾加双'\0'
                string buf = filePath + "\0" + strClipName + "\0" + "\0";

                IntPtr intBuffer=Marshal.StringToHGlobalUni(buf);
                WindowsAPI.COPYDATASTRUCT cpd = new WindowsAPI.COPYDATASTRUCT();
                cpd.dwData = (IntPtr)enumEDIUS_COPYDATA.CtsEdiusBinAddWithClipNameW;
                // UTF-16 uses two bytes per char, so the 14-char example gives 28 bytes. The extra
                // terminator added by StringToHGlobalUni is not counted.
                cpd.cbData = buf.Length * 2;
                cpd.lpData = intBuffer;
                int intHandle = (int)WindowsAPI.GetCurrentWindowHandle();                
                WindowsAPI.SendMessage(hWnd,(int)WinMsg.WM_COPYDATA,intHandle, ref cpd);                
                // Freed only after SendMessage, which blocks until the target window has handled
                // the message, so the data stays valid while it is read.
                Marshal.FreeHGlobal(intBuffer);
            }
        }
    }
}
