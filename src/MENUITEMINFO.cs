/*
 * Holds one Win32 menu item's fields, with handles and item data as native-sized integers.
 */
namespace ShellExt
{
    public struct MENUITEMINFO
    {
        public uint cbSize, fMask, fType, fState, wID;
        public nint hSubMenu, hbmpChecked, hbmpUnchecked, dwItemData;
        public string dwTypeData;
        public uint cch;
        public nint hbmpItem;
    }
}
