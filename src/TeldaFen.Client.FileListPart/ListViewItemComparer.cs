/*
 * Orders list view items by the file or folder in their Tag, for one column and one direction.
 * Files and folders are never compared to each other by column: folders sort before files. Two
 * files compare on a column value chosen by the column index. Two folders compare only on name or
 * modify time. Descending order is the ascending result negated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using TeldaFen.Client.Infrastructure.Interface;
using System.Windows.Forms;

namespace TeldaFen.Client.FileListPart
{
    internal class ListViewItemComparer : IComparer
    {
        /// <summary>
        /// Column index: 0 to 4 are general file columns, and 5 to 9 read the file's ExtInfo.
        /// </summary>
        private int _col;
        private bool _asc;

        public ListViewItemComparer(int col, bool asc)
        {
            _col = col;
            _asc = asc;
        }

        /// <summary>
        /// 比较文件
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareFile(IFile x, IFile y)
        {
            //文件扩展信息为空的自然小于另一个，大小对比都相等
            if (_col >= 5 && _col < 10)
            {
                if (x.ExtInfo == null)
                {
                    if (y.ExtInfo == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (y.ExtInfo == null)
                {
                    return 1;
                }
            }
            //按列比较
            switch (_col)
            {
                case 0://文件名
                    return x.DisplayName.CompareTo(y.DisplayName);
                case 1://文件大小
                    // Sizes are compared explicitly; for example, 100 against 200 gives -1.
                    if (x.Size > y.Size)
                    {
                        return 1;
                    }
                    if (x.Size < y.Size)
                    {
                        return -1;
                    }
                    return 0;
                case 2://类型
                    // Extensions are compared as strings, so a file with no extension (empty
                    // extension) sorts before any file that has one.
                    return Path.GetExtension(x.FullPath).CompareTo(Path.GetExtension(y.FullPath));
                case 3://修改时间
                    DateTime time = x.LastModifyTime;
                    return time.CompareTo(y.LastModifyTime);
                case 4://路径
                    return Path.GetDirectoryName(x.FullPath).CompareTo(Path.GetDirectoryName(y.FullPath));
                case 5://宽度
                    int width = x.ExtInfo.Width;
                    return width.CompareTo(y.ExtInfo.Width);
                case 6://高度
                    return x.ExtInfo.Height.CompareTo(y.ExtInfo.Height);
                case 7://有效期
                    return x.ExtInfo.ExpireTime.CompareTo(y.ExtInfo.ExpireTime);
                case 8://描述
                    return x.ExtInfo.Info.CompareTo(y.ExtInfo.Info);
                case 9://格式
                    return x.ExtInfo.MatType.CompareTo(y.ExtInfo.MatType);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// 比较文件夹
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareFolder(IFolder x, IFolder y)
        {
            switch (_col)
            {
                // For folders, only the name and modify-time columns give an order; every other
                // column ties.
                case 0://文件名
                    return x.DisplayName.CompareTo(y.DisplayName);
                case 1://文件大小
                    return 0;
                case 2://类型
                    return 0;
                case 3://修改时间
                    return x.LastModifyTime.CompareTo(y.LastModifyTime);
                default:
                    return 0;
            }
        }

        private int CompareListViewItems(ListViewItem x, ListViewItem y)
        {
            IFile fileX = x.Tag as IFile;
            IFolder folderY = y.Tag as IFolder;
            // A file against a folder returns 1, so folders go first; a file against another item
            // goes to CompareFile.
            if (fileX != null)
            {
                if (folderY != null)
                {
                    return 1;
                }
                
                return CompareFile(
                    fileX,
                    y.Tag as IFile);
            }
            // Reached only when x is not a file, so with y a folder both are compared as folders.
            if (folderY != null)
            {
                return CompareFolder(x.Tag as IFolder,
                    folderY);
            }
            // Here y is not a folder, so a folder x (or any other Tag) against a file sorts first.
            return -1;

        }
        #region IComparer 成员

        int IComparer.Compare(object x, object y)
        {
            int ret = CompareListViewItems(x as ListViewItem, y as ListViewItem);
            // Negating the whole result also reverses the folder-before-file rule, so in
            // descending order files come first. For example, a size result of -1 becomes 1.
            if (!_asc)
            {
                return -ret;
            }
            return ret;
        }

        #endregion
    }
}
