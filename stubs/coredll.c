/* Stand-in for the terminal's operating system library, coredll.dll, which is not here.
   SendMessage is used to open and close a combo box's list (CB_SHOWDROPDOWN); this stand-in
   can do nothing with a window of this machine and answers 0. */
int SendMessage(int hWnd, int msg, int wParam, void *lParam)
{
    return 0;
}
