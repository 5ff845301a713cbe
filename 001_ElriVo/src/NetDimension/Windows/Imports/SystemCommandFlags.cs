/*
 * Win32 WM_SYSCOMMAND identifiers for window menu and system actions, kept as constants in a
 * struct with no instance state.
 */
using System;

namespace NetDimension.Windows.Imports
{
    internal struct SystemCommandFlags
    {
        /// <summary>
        /// The commands step by 0x10 from 0xF000, so SC_MOVE is 0xF010. Windows uses the low four
        /// bits of wParam internally, so mask wParam with 0xFFF0 before comparing it.
        /// </summary>
        internal const Int32 SC_SIZE = 0xF000;

        internal const Int32 SC_MOVE = 0xF010;

        internal const Int32 SC_MINIMIZE = 0xF020;

        internal const Int32 SC_MAXIMIZE = 0xF030;

        internal const Int32 SC_NEXTWINDOW = 0xF040;

        internal const Int32 SC_PREVWINDOW = 0xF050;

        internal const Int32 SC_CLOSE = 0xF060;

        internal const Int32 SC_VSCROLL = 0xF070;

        internal const Int32 SC_HSCROLL = 0xF080;

        internal const Int32 SC_MOUSEMENU = 0xF090;

        internal const Int32 SC_KEYMENU = 0xF100;

        internal const Int32 SC_ARRANGE = 0xF110;

        internal const Int32 SC_RESTORE = 0xF120;

        internal const Int32 SC_TASKLIST = 0xF130;

        internal const Int32 SC_SCREENSAVE = 0xF140;

        internal const Int32 SC_HOTKEY = 0xF150;

        internal const Int32 SC_DEFAULT = 0xF160;

        internal const Int32 SC_MONITORPOWER = 0xF170;

        internal const Int32 SC_CONTEXTHELP = 0xF180;

        internal const Int32 SC_SEPARATOR = 0xF00F;

        internal const Int32 SCF_ISSECURE = 0x0001;

    }
}
