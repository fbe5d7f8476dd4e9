/* Stand-in for Qrlib.dll. This is NOT the readers' real QR cipher: it is this stand-in's own
 * keyed cipher, so that test QR codes can be made. Mode 0 gives the content as is; any other mode
 * gives "<mode>:" and the hex of each content byte XORed with the key (cycled) and the mode. */
#include <stdio.h>
#include <string.h>

int QRCodeEncrypt(int mode, const char *key, const char *content, char *out, int outSize)
{
    int i, len = (int)strlen(content), keyLen = (int)strlen(key), pos;
    if (mode == 0)
    {
        if (len + 1 > outSize) return -1;
        strcpy(out, content);
        return len;
    }
    pos = snprintf(out, outSize, "%d:", mode);
    if (pos + len * 2 + 1 > outSize) return -1;
    for (i = 0; i < len; i++)
    {
        unsigned char c = (unsigned char)content[i] ^ (unsigned char)mode;
        if (keyLen > 0) c ^= (unsigned char)key[i % keyLen];
        pos += sprintf(out + pos, "%02X", c);
    }
    return pos;
}
