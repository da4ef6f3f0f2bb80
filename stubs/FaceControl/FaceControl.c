/* Stand-in for FaceControl.dll, the program's native start-up splash window: it shows nothing.
   Face_WriteInfo (progress text) and Face_Close (close the splash) only answer success. */
int Face_Close(void)
{
    return 0;
}

int Face_WriteInfo(const char *info)
{
    (void)info;
    return 1;
}
