/*
 * Exchanges file lists with the system clipboard in the form file managers use: a FileDrop path
 * array plus a "Preferred DropEffect" stream whose first byte marks cut or copy. Cut and Copy
 * write both parts. State and Items read them back each time they are asked, so they also see what
 * other programs put there. A clipboard with no readable effect byte counts as Null and yields no
 * items.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using TeldaFen.Client.FileSystemServiceModule.Constants;
using TeldaFen.Client.FileSystemServiceModule.DataStruct;
using System.IO;

namespace TeldaFen.Client.FileSystemServiceModule.Services
{
    [Service(typeof(IClipBoard), AddOnDemand=true)]
    public class ClipBoardImpl : IClipBoard
    {
        #region IClipBoard 成员

        ClipBoardState IClipBoard.State
        {
            get
            {
                // Reads the clipboard each time. This needs an STA thread, as Windows Forms
                // clipboard calls do. Mono gives null for an empty clipboard, Windows an empty object.
                IDataObject data = Clipboard.GetDataObject() ?? new DataObject();
                return PickClipBoardState(data);
            }
        }

        ReadOnlyCollection<IBasicFile> IClipBoard.Items
        {
            get
            {
                List<IBasicFile> items = new List<IBasicFile>();
                IDataObject data = Clipboard.GetDataObject() ?? new DataObject();
                // A non-Null state requires FileDrop to be present, which the cast below relies
                // on.
                if (PickClipBoardState(data) != ClipBoardState.Null)
                {
                    string[] files = (string[])data.GetData(DataFormats.FileDrop);
                    foreach (string path in files)
                    {
                        // Folders are tested first; paths that no longer exist are dropped without
                        // notice.
                        if (Directory.Exists(path))
                        {
                            items.Add(new FileFolder(path));
                        }
                        else if (File.Exists(path))
                        {
                            items.Add(new RealFile(null, path));
                        }
                    }
                }
                return items.AsReadOnly();
            }
        }

        void IClipBoard.Clear()
        {
            Clipboard.Clear();
        }

        void IClipBoard.Cut(IEnumerable<IBasicFile> items)
        {
            CopyToClipboard(ToPathStringArray(items), false);
        }

        void IClipBoard.Copy(IEnumerable<IBasicFile> items)
        {
            CopyToClipboard(ToPathStringArray(items), true);
        }

        #endregion

        static ClipBoardState PickClipBoardState(IDataObject data)
        {
            if (data.GetDataPresent(DataFormats.FileDrop))
            {
                // If there is no stream, or its first byte is neither Moved nor Copied, the method
                // falls through to Null.
                MemoryStream stream = (MemoryStream)data.GetData("Preferred DropEffect", true);
                if (stream != null)
                {
                    // Mono hands back the stream that was set, not a fresh copy at its start.
                    stream.Position = 0;
                    switch ((ClipBoardState)stream.ReadByte())
                    {
                        case ClipBoardState.Moved:
                            return ClipBoardState.Moved;
                        case ClipBoardState.Copied:
                            return ClipBoardState.Copied;
                    }
                }
            }
            return ClipBoardState.Null;
        }

        static void CopyToClipboard(List<string> files, bool isCopy)
        {
            if (files != null)
            {
                IDataObject data = new DataObject(DataFormats.FileDrop, files.ToArray());

                MemoryStream stream = new MemoryStream(4);
                // Only the first of the four bytes carries the state; the rest stay zero.
                byte[] data2 = new byte[] { (byte)(isCopy ? ClipBoardState.Copied : ClipBoardState.Moved), 0, 0, 0 };
                stream.Write(data2, 0, data2.Length);
                data.SetData("Preferred DropEffect", stream);

                // The second argument keeps the data on the clipboard after this program exits.
                Clipboard.SetDataObject(data, true);
            }
        }

        static List<string> ToPathStringArray(IEnumerable<IBasicFile> items)
        {
            List<string> paths = new List<string>();
            foreach (IBasicFile item in items)
            {
                paths.Add(item.FullPath);
            }
            return paths;
        }
    }
}
