/*
 * Declares Windows API bindings for reading file attributes, listing the files in a drag-and-drop
 * handle, and inserting menu items.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace ShellExt
{
    public class DllImports
    {
        /// <summary>
        /// Bit flag to AND with the GetFileAttributes result to tell whether a path is a directory.
        /// </summary>
        public const uint FILE_ATTRIBUTE_DIRECTORY = 0x00000010;

        [DllImport("kernel32.dll", EntryPoint = "GetFileAttributes", CharSet = CharSet.Unicode)]
        public static extern uint GetFileAttributes([MarshalAs(UnmanagedType.LPTStr)] string lpPathName);

        /// <summary>
        /// Copies the path of file number iFile into buffer, writing at most cch characters.
        /// </summary>
        [DllImport("shell32", EntryPoint = "DragQueryFile")]
        public static extern uint DragQueryFile(nint hDrop, uint iFile, StringBuilder buffer, int cch);

        [DllImport("user32", EntryPoint = "InsertMenuItem")]
        public static extern int InsertMenuItem(uint hmenu, uint uposition, uint uflags, ref MENUITEMINFO mii);
    }
}
