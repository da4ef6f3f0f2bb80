/* Stand-in for Project9.dll, the USB licence key (dongle) driver that DogFunction calls.
   No key is ever present: every call answers with an error code and finds no token,
   so the dongle checks refuse exactly as they do on a machine without the key. */
#define ET_NO_TOKEN 0xF0000001u

unsigned int et_FindToken(const unsigned char *pid, int *count)
{
    (void)pid;
    *count = 0;
    return ET_NO_TOKEN;
}

unsigned int et_OpenToken(unsigned int *handle, const unsigned char *pid, int index)
{
    (void)handle; (void)pid; (void)index;
    return ET_NO_TOKEN;
}

unsigned int et_CloseToken(unsigned int handle)
{
    (void)handle;
    return ET_NO_TOKEN;
}

unsigned int et_Verify(unsigned int handle, int flags, const unsigned char *pin)
{
    (void)handle; (void)flags; (void)pin;
    return ET_NO_TOKEN;
}

unsigned int et_GenPID(unsigned int handle, int seedLen, const unsigned char *seed, unsigned char *newpid)
{
    (void)handle; (void)seedLen; (void)seed; (void)newpid;
    return ET_NO_TOKEN;
}

unsigned int et_Write(unsigned int handle, unsigned short offset, int len, const unsigned char *buf)
{
    (void)handle; (void)offset; (void)len; (void)buf;
    return ET_NO_TOKEN;
}

unsigned int et_Read(unsigned int handle, unsigned short offset, int len, unsigned char *buf)
{
    (void)handle; (void)offset; (void)len; (void)buf;
    return ET_NO_TOKEN;
}

unsigned int et_GenSOPIN(unsigned int handle, int seedLen, const unsigned char *seed, unsigned char *newsopin)
{
    (void)handle; (void)seedLen; (void)seed; (void)newsopin;
    return ET_NO_TOKEN;
}

unsigned int et_GetSN(unsigned int handle, unsigned char *sn)
{
    (void)handle; (void)sn;
    return ET_NO_TOKEN;
}

unsigned int et_HMAC_MD5(unsigned int handle, int keyID, int textLen, const unsigned char *text, unsigned char *digest)
{
    (void)handle; (void)keyID; (void)textLen; (void)text; (void)digest;
    return ET_NO_TOKEN;
}
